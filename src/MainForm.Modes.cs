/*
 * Declares the numbered set of application modes that MainForm uses privately. The modes run from
 * none and the connection states through login and the asset categories to requests, user data and
 * maintenance.
 */
using System.Windows.Forms;

namespace TI_99_Asset_Cloud_Database
{
    public partial class MainForm : Form
    {
        #region Enumerations

        /// <summary>
        /// Values run in sequence from zero, so each mode's integer equals its position, as the
        /// trailing comments record.
        /// </summary>
        private enum Modes
        {
            AM_None = 0,       // 0
            AM_Disconnected,   // 1
            AM_Connected,      // 2
            AM_Login,          // 3
            AM_Cartridge,      // 4
            AM_Disk,           // 5
            AM_Tape,           // 6
            AM_Sidecar,        // 7
            AM_PebCard,        // 8
            AM_Misc,           // 9
            AM_Requests,       // 10
            AM_Userdata,       // 11
            AM_Maintenance,    // 12
        }

        #endregion Enumerations
    }
}
