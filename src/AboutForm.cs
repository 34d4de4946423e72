using System.Reflection;
using System.Windows.Forms;

namespace TI_99_Asset_Cloud_Database
{
    /// <summary>
    /// The About box: the program's name, version and copyright, from its assembly.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            Assembly Program = Assembly.GetExecutingAssembly();
            ProductLabel.Text = Program.GetCustomAttribute<AssemblyProductAttribute>().Product;
            VersionLabel.Text = "Version " + Program.GetName().Version;
            CopyrightLabel.Text = Program.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
        }
    }
}
