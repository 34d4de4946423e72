/*
 * Main window of the asset database: it tracks the current operating mode, and for each mode
 * change it moves the tab control to the matching page and reloads that page's data. Login only
 * proceeds once the form is in connected mode. It first tries a file-based auto-login and
 * otherwise asks for an alias and a password; success moves the form to login mode, and from there
 * menus and toolbar labels open up according to the user level. CurrentMode is the shared state
 * read by Login and SetButtonsAndMenus. SystemLanguageDE, set by SetLanguage, chooses the language
 * of messages, texts and the help window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using TI_99_Asset_Cloud_Database.Properties;
using static TI_99_Asset_Cloud_Database.HelpForm;
using ExtensionMethods;
using static TI_99_Asset_Cloud_Database.Tools;
using static TI_99_Asset_Cloud_Database.Dba;
using static TI_99_Asset_Cloud_Database.Txt;
using static TI_99_Asset_Cloud_Database.Msg;
using static TI_99_Asset_Cloud_Database.Conn;

namespace TI_99_Asset_Cloud_Database
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Starts at the enum's default value and is only changed through SetMode, which ignores
        /// requests for the mode already held.
        /// </summary>
        private Modes CurrentMode;
        /// <summary>
        /// True only during the short stretches in which SetMode itself assigns
        /// MainTabControl.SelectedTab; it is reset to false right after each assignment.
        /// </summary>
        private bool EnableTabChanges;
        /// <summary>
        /// Guards Login against being entered again while its modal input dialogs are still open.
        /// </summary>
        private bool LoggingIn;

        /// <summary>
        /// Passed by ref to the alias input box, so the alias typed last is kept and shown again on
        /// the next login attempt.
        /// </summary>
        private string CurrentUser = String.Empty;
        /// <summary>
        /// Set by SetLanguage and passed to the help window, so help text follows the same language
        /// as messages and texts.
        /// </summary>
        private bool SystemLanguageDE;

        /// <summary>
        /// One help window for the form's lifetime; ShowHelp clears and refills it rather than
        /// creating a new one per topic.
        /// </summary>
        private readonly HelpForm Help = new HelpForm();

        /// <summary>
        /// Grid, column, sort direction and cell position kept together as one saved sort/position
        /// set.
        /// </summary>
        private DataGridViewColumn SOFSave_DGVCol;
        private ListSortDirection SOFSave_LSD;
        private DataGridView SOFSave_DGV;
        /// <summary>
        /// Row and column start at -1, an index no grid row or column can have.
        /// </summary>
        private int SOFSave_Row = -1;
        private int SOFSave_Col = -1;


        private int CurrentCartRecNum;

        /// <summary>
        /// Erforderlich für iterative Änderung des Mainform-(Status-)Icon 
        /// </summary>
        private bool CartMainDataIconChanged;


        /// <summary>
        /// Only builds the designer controls; the mode, language and login state are set later
        /// through SetMode, SetLanguage and Login.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Busy-Indicator-Anzeige im Statusbar: blau = Busy, default = Idle
        /// </summary>
        public void SetBusyIndicator(bool IsBusy)
        {
            // DoEvents lets the status label repaint at once, so the colour shows even when
            // lengthy work follows on the UI thread.
            BusyStateToolStripStatusLabel.BackColor = IsBusy ? Color.Blue : DefaultBackColor;
            Application.DoEvents();
        }

        private void SetMode(Modes NewMode)
        {
            // Repeating the current mode does nothing, so for example asking for cartridge mode
            // while already in it does not reload the cartridge data.
            if (NewMode != CurrentMode)
            {

                switch (NewMode)
                {
                    case Modes.AM_Disconnected:
                        {
                            // Disconnecting forces the login page to the front and starts the
                            // state timer.
                            ConnectStateStatusLabel.Text = Txt.GetText(TxtID.NotConnected);
                            ConnectStateStatusLabel.BackColor = Color.IndianRed;
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = LoginTabPage;
                            EnableTabChanges = false;
                            // Set here, ahead of the common assignment below, so
                            // SetButtonsAndMenus already sees the disconnected mode and disables
                            // the asset menus and labels.
                            CurrentMode = NewMode;
                            SetButtonsAndMenus();
                            StateControlTimer.Enabled = true;
                            break;
                        }
                    case Modes.AM_Connected:
                        {
                            // Only the status label changes; the login itself is left to Login,
                            // which checks for this mode.
                            ConnectStateStatusLabel.Text = Txt.GetText(TxtID.Connected);
                            ConnectStateStatusLabel.BackColor = Color.LightGreen;
                            break;
                        }
                    case Modes.AM_Login:
                        {
                            // Fills the status bar from the user just logged in, records the login
                            // time and caches the lookup tables before any asset page is opened.
                            AliasToolStripStatusLabel.Text = Usr.GetUserName();
                            LevelToolStripStatusLabel.Text = Usr.GetUserLevel();
                            LoginPictureBox.Image = Resources.Title_Logged;
                            Usr.SetUserLastLogin();
                            Dba.CacheLookupTables();
                            StateControlTimer.Enabled = true;
                            break;
                        }
                    case Modes.AM_Cartridge:
                        {
                            // Every asset case follows the same pattern: open the tab switch flag,
                            // select the page, close the flag, then reload that page's data.
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = CartridgesTabPage;
                            EnableTabChanges = false;
                            RefreshCartData(true);
                            break;
                        }
                    case Modes.AM_Disk:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = DisksTabPage;
                            EnableTabChanges = false;
                            RefreshDiskData();
                            break;
                        }
                    case Modes.AM_Tape:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = TapesTabPage;
                            EnableTabChanges = false;
                            RefreshTapeData();
                            break;
                        }
                    case Modes.AM_Sidecar:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = SidecarsTabPage;
                            EnableTabChanges = false;
                            RefreshSidecarData();
                            break;
                        }
                    case Modes.AM_PebCard:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = PebCardsTabPage;
                            EnableTabChanges = false;
                            RefreshPebCardData();
                            break;
                        }
                    case Modes.AM_Misc:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = MiscTabPage;
                            EnableTabChanges = false;
                            RefreshMiscData();
                            break;
                        }
                    case Modes.AM_Userdata:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = UserDataTabPage;
                            EnableTabChanges = false;
                            RefreshUserData();
                            break;
                        }
                    case Modes.AM_Requests:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = RequestsTabPage;
                            EnableTabChanges = false;
                            RefreshRequestData();
                            break;
                        }
                    case Modes.AM_Maintenance:
                        {
                            EnableTabChanges = true;
                            MainTabControl.SelectedTab = MaintenanceTabPage;
                            EnableTabChanges = false;
                            RefreshMaintenanceData();
                            break;
                        }
                }
                // Shared by all cases, so CurrentMode holds the new value even for cases that do
                // not set it themselves.
                CurrentMode = NewMode;
            }
        }


        #region Log-In 

        /// <summary> Kapselt die Log-In Aktionen </summary>
        private void Login()   
        {
            // Modes other than disconnected and connected fall through without any action, so
            // calling Login after a successful login does nothing.
            switch (CurrentMode)
            {
                case Modes.AM_Disconnected:
                    {
                        Msg.ShowMessage(MsgID.NoConnection);
                        return;
                    }
                case Modes.AM_Connected:
                    {
                        if (!LoggingIn)
                        {
                            // Set before the first dialog and reset only at the end, so a nested
                            // call during the dialogs skips the whole block.
                            LoggingIn = true;
                            // A valid auto-login file skips every dialog and goes straight to
                            // login mode.
                            if (AutoLogin())
                            {
                                SetMode(Modes.AM_Login);
                            }
                            else
                            {
                                string TmpPass = string.Empty;


                                // Cancelling the alias box leaves the form in connected mode with
                                // no message.
                                if (Tools.InputBox(this, Txt.GetText(TxtID.HdrLogin), Txt.GetText(TxtID.EnterAlias), false, ref CurrentUser) == DialogResult.OK)
                                {
                                    // Success lets the branches below check the lock-out state and
                                    // the stored password; failure only shows the unknown-user
                                    // message.
                                    if (Usr.GetUserData(CurrentUser))
                                    {
                                        // A locked-out user closes the whole form, not just the
                                        // login attempt.
                                        if (Usr.UserIsLockedOut())
                                        {
                                            Msg.ShowMessage(MsgID.UserLockedOut);
                                            Close();
                                        }
                                        else if (string.IsNullOrEmpty(Usr.GetUserPass()))
                                        {
                                            Msg.ShowMessage(MsgID.NoPasswordSet);
                                            if (Tools.InputBox(this, Txt.GetText(TxtID.HdrDefinePassword), Txt.GetText(TxtID.DefinePassword), false, ref TmpPass) == DialogResult.OK)
                                            {
                                                // At least 8 characters are required; for example
                                                // "abc" (length 3) shows the BeSerious message and
                                                // closes the form.
                                                if (String.IsNullOrEmpty(TmpPass) || TmpPass.Length < 8)
                                                {
                                                    Msg.ShowMessage(MsgID.BeSerious);
                                                    Close();
                                                }
                                                else
                                                {
                                                    // Only the hash is handed to SetUserPass, which
                                                    // matches the hashed comparison in the password loop
                                                    // below.
                                                    TmpPass = Tools.HashPass(TmpPass);
                                                    if (Usr.SetUserPass(TmpPass))
                                                    {
                                                        SetMode(Modes.AM_Login);
                                                    }
                                                    else
                                                    {
                                                        Msg.ShowMessage(MsgID.Error);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // password entry - max. 3 tries

                                            int PassCnt = 0;
                                            // Each wrong password counts one try. After the third
                                            // wrong one the form closes, while Cancel leaves the
                                            // loop without closing: wrong, wrong, Cancel ends with
                                            // PassCnt at 2 and the form still open.
                                            while (PassCnt < 3)
                                            {
                                                if (Tools.InputBox(this, Txt.GetText(TxtID.HdrEnterPassword), Txt.GetText(TxtID.EnterPassword), true, ref TmpPass) == DialogResult.OK)
                                                {
                                                    TmpPass = Tools.HashPass(TmpPass);

                                                    // The stored value is compared with the hash of the
                                                    // input, so the plain password is never compared
                                                    // directly.
                                                    if (Usr.GetUserPass().Equals(TmpPass))
                                                    {
                                                        Msg.ShowMessage(MsgID.LoginSuccess);
                                                        SetMode(Modes.AM_Login);
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        PassCnt++;
                                                        if (PassCnt >= 3)
                                                        {
                                                            Close();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Msg.ShowMessage(MsgID.UnknownUser);
                                    }
                                }
                            }
                            // Reached on every path through the connected case, including cancel
                            // and failure, so a later Login call can run again.
                            LoggingIn = false;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns true only when the file next to the executable passes every check; the file's
        /// user language is then applied as well.
        /// </summary>
        private bool AutoLogin()
        {
            bool Ret = false;
            // Argument 0 of the command line is the program path, so the file is looked up in the
            // program's own folder.
            string autologinfile = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), "autologin.txt");

            if (File.Exists(autologinfile))
            {
                // check file's content for a) line count, b) user name tied to windows user, c) user exists and is not locked out, d) password matches
                string[] autologinfilecontent = File.ReadAllLines(autologinfile);
                if (   autologinfilecontent.Length == 3 // 0) windows user; 1) alias; 2) Pass hash
                    && autologinfilecontent[0].Equals(Tools.EncryptString(WindowsIdentity.GetCurrent().Name))
                    && Usr.GetUserData(Tools.DecryptString(autologinfilecontent[1]))
                    && !Usr.UserIsLockedOut()
                    && autologinfilecontent[2].Equals(Usr.GetUserPass()))
                {
                    Ret = true;
                    SetLanguage(Usr.GetUserLanguage());
                }
            }
            return Ret;
        }

        /// <summary>
        /// Writes the same three-line layout that AutoLogin reads; any exception is swallowed and
        /// reported only as a false result.
        /// </summary>
        private bool CreateAutoLogin()
        {
            bool Ret = false;
            try
            {
                File.WriteAllLines(Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), "autologin.txt"), new string[] { Tools.EncryptString(WindowsIdentity.GetCurrent().Name), Tools.EncryptString(Usr.GetUserName()), Usr.GetUserPass() });
                Ret = true;
            }
            catch { }
            return Ret;
        }

        /// <summary>
        /// With DoIt false the file is left alone and the result only tells whether it exists; with
        /// DoIt true the result is true only if it existed and was deleted.
        /// </summary>
        private bool EraseAutoLogin(bool DoIt = true)
        {
            bool Ret = false;
            string autologinfile = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), "autologin.txt");
            if (File.Exists(autologinfile))
            {
                if (DoIt)
                {
                    try
                    {
                        File.Delete(autologinfile);
                        Ret = true;
                        Msg.ShowMessage(MsgID.AutoLoginDeleted);
                    }
                    catch (Exception ex)
                    {
                        // A failed delete shows the exception text and returns false.
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    Ret = true;
                }
            }
            return Ret;
        }
        #endregion Log-In


        #region Help
        /// <summary>
        /// Clears the single help window before showing it, so content from the previous topic
        /// cannot remain.
        /// </summary>
        private void ShowHelp(HelpTopic Topic)
        {
            Help.ClearData();

            if (!Help.Visible)
            {
                Help.Show();
            }
            // A minimized help window is restored so that BringToFront actually shows it.
            if (Help.WindowState == FormWindowState.Minimized)
            {
                Help.WindowState = FormWindowState.Normal;
            }
            Help.BringToFront();
            // Centres the help window on the main form: a main form at X 100 and 800 wide with a
            // 400-wide help window gives X = 100 + 400 - 200 = 300.
            Help.DesktopLocation = new Point(DesktopLocation.X + Width / 2 - Help.Width / 2, DesktopLocation.Y + Height / 2 - Help.Height / 2);
            DataTable dt = Dba.GetHelpData(Topic);
            Help.ShowHelp(dt, Topic, SystemLanguageDE);
        }

        /// <summary>
        /// Picks the most specific topic for the current tab and, on the cartridge tab, its sub-tab
        /// and focused control.
        /// </summary>
        private void ShowDeepContextualHelp()
        {
            // The default for tabs and sub-tabs not named below, such as the disk page or an
            // unmatched cartridge sub-tab.
            HelpTopic HT = HelpTopic.Overview;
            TabPage TP = MainTabControl.SelectedTab;
            if (TP != null)
            {
                if (TP == LoginTabPage)
                {
                    HT = HelpTopic.Login;
                }
                else if (TP == CartridgesTabPage)
                {
                    TabPage STP = CartDataTabControl.SelectedTab;
                    if (STP != null)
                    {
                        if (STP == CartDataSubTabPageCartData)
                        {
                            // Only the rarity combo box gets its own topic; focus on any other
                            // control of the main-data sub-tab gives the general main-data topic.
                            if (CartDataRarityComboBox.Focused)
                            {
                                HT = HelpTopic.CartridgesMainDataRarity;
                            }
                            else
                            {
                                HT = HelpTopic.CartridgesMainData;
                            }

                        }
                        else if (STP == CartDataSubTabPageCartVariantData)
                        {
                            HT = HelpTopic.CartridgesVariantData;
                        }
                    }
                }
            }

            ShowHelp(HT);
        }
        #endregion Help


        #region MenüAuswahl 
        /// <summary>
        /// Prozedur aktiviert die Menüleisten-/Menüpunkte abhängig vom Betriebsmodus;
        /// einige Menüeinträge hängen zusätzlich vom User-Level ab.
        /// </summary>
        private void SetButtonsAndMenus()
        {
            // The pre-login modes leave only the File menu usable and disable exports, editing,
            // viewing and every asset label.
            if (CurrentMode.In(Modes.AM_None, Modes.AM_Connected, Modes.AM_Disconnected))
            {
                FileToolStripMenuMainItem.Enabled = true;

                ReportsExcelExportToolStripMenuItem.Enabled = false;

                EditToolStripMenuMainItem.Enabled = false;

                ViewToolStripMenuMainItem.Enabled = false;

                CartridgesToolStripLabel.Enabled  = false;
                DisksToolStripLabel.Enabled       = false;
                TapesToolStripLabel.Enabled       = false;
                SidecarsToolStripLabel.Enabled    = false;
                PebCardsToolStripLabel.Enabled    = false;
                MiscToolStripLabel.Enabled        = false;
            }
            else if (CurrentMode >= Modes.AM_Login)
            {
                ViewToolStripMenuMainItem.Enabled = true;
                CartridgesToolStripLabel.Enabled = true;
                CartridgesToolStripMenuItem.Enabled = true;
                EditToolStripMenuMainItem.Enabled   = true;
                // These two items follow single permissions checked through Usr.UserCan, not the
                // user level.
                UserDataToolStripMenuItem.Enabled = Usr.UserCan(Usr.UserAction.EditUserData);
                MyRequestsToolStripMenuItem.Enabled = Usr.UserCan(Usr.UserAction.AddRequest);

                // Disk, tape, sidecar, PEB card, misc and maintenance entries are only switched on
                // here, for users at Super level or higher.
                if (Usr.GetUserLevelEnum() >= Usr.UserLevel.Super)
                {
                    DisksToolStripMenuItem.Enabled = true;
                    DisksToolStripLabel.Enabled    = true;

                    TapesToolStripMenuItem.Enabled = true;
                    TapesToolStripLabel.Enabled = true;

                    SidecarsToolStripMenuItem.Enabled = true;
                    SidecarsToolStripLabel.Enabled = true;

                    PebCardsToolStripMenuItem.Enabled = true;
                    PebCardsToolStripLabel.Enabled = true;

                    MiscellanousToolStripMenuItem.Enabled = true;
                    MiscToolStripLabel.Enabled = true;

                    MaintenanceToolStripMenuItem.Enabled = true;
                }
            }
        }
        #endregion MenüAuswahl

        /// <summary>
        /// An empty argument uses the Windows culture; otherwise the given three-letter code
        /// decides. "deu", matched without regard to case, selects German: de-DE gives "deu" and
        /// thus true, en-US gives "eng" and thus false.
        /// </summary>
        private void SetLanguage(string ISO3L = "")
        {
            if (String.IsNullOrEmpty(ISO3L))
            {
                SystemLanguageDE = CultureInfo.CurrentCulture.ThreeLetterISOLanguageName.Equals("deu", StringComparison.InvariantCultureIgnoreCase);
            }
            else
            {
                SystemLanguageDE = ISO3L.Equals("deu", StringComparison.InvariantCultureIgnoreCase);
            }
            // Both text sources are set up again with the chosen language, so messages and texts
            // stay consistent with the help window's language flag.
            Msg.Init(SystemLanguageDE, this);
            Txt.Init(SystemLanguageDE);
        }


        /// <summary>
        /// Shows the text and starts the notification timer.
        /// </summary>
        private void SetNotification(string Info)
        {
            NotificationToolStripStatusLabel.Text = Info;
            NotificationTimer.Enabled = true;
        }
    }
}
