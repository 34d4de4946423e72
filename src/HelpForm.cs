using System.Data;
using System.Windows.Forms;

namespace TI_99_Asset_Cloud_Database
{
    /// <summary>
    /// The help window. MainForm keeps one instance for its whole life, so closing it only hides it.
    /// </summary>
    public partial class HelpForm : Form
    {
        public enum HelpTopic
        {
            Overview,
            Login,
            Cartridges,
            CartridgesMainData,
            CartridgesMainDataRarity,
            CartridgesVariantData,
            Disks,
            Tapes,
            Sidecars,
            PebCards,
            Miscellanous,
            UserData,
            Requests,
            Maintenance,
        }

        public HelpForm()
        {
            InitializeComponent();
        }

        public void ClearData()
        {
            HelpTextBox.Clear();
        }

        /// <summary> Shows the topic's text from Dba.GetHelpData </summary>
        public void ShowHelp(DataTable HelpData, HelpTopic Topic, bool German)
        {
            Text = "Help: " + Topic;
            if (HelpData.Rows.Count > 0)
            {
                HelpTextBox.Text = HelpData.Rows[0].Field<string>(German ? "TextDE" : "TextEN");
            }
        }

        private void HelpForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
