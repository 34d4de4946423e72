/*
 * Drives the main window through its event handlers and named controls against the live database,
 * and checks what each job shows and stores. The tests cover connecting, the clock, logging in and
 * auto-login, page switching, and the cartridge list with its search. They also cover filling,
 * saving, adding and clearing cartridge fields, icon drag and drop, cache reloads, user data,
 * maintenance lists, help, the About box and the German texts. Controls, handlers and fields are
 * given as name strings, so these must match the names in MainForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace TI_99_Asset_Cloud_Database.Tests
{
    /// <summary> The jobs as the main window does them </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Builds the arguments a file drop carries: a FileDrop data object with one path, no key
        /// state, position 0,0, Copy allowed and no effect chosen yet.
        /// </summary>
        private static DragEventArgs FileDrop(string file) =>
            new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);

        [Fact]
        public void StartsDisconnectedOnTheLogInPageThenConnects()
        {
            App.Run(app =>
            {
                // Before any tick, the window shows "Not connected" on the login page, with the
                // View menu off.
                Assert.Equal("Not connected", app.Get<ToolStripStatusLabel>("ConnectStateStatusLabel").Text);
                Assert.Same(app.Get<TabPage>("LoginTabPage"), app.Get<TabControl>("MainTabControl").SelectedTab);
                Assert.False(app.Get<ToolStripMenuItem>("ViewToolStripMenuMainItem").Enabled);

                // One state tick connects, and the state timer is disabled afterwards.
                app.Handle("StateControlTimer_Tick");
                Assert.Equal("Connected", app.Get<ToolStripStatusLabel>("ConnectStateStatusLabel").Text);
                Assert.False(app.Get<Timer>("StateControlTimer").Enabled);
            });
        }

        [Fact]
        public void ClockShowsTheServersUtcTime()
        {
            App.Run(app =>
            {
                app.Handle("ClockTimer_Tick");
                string text = app.Get<ToolStripStatusLabel>("SystemTimeToolStripStatusLabel").Text;
                // The label is the 19-character timestamp followed by " UTC"; the parsed part must
                // lie within two minutes of the test machine's UTC clock, which bounds the skew
                // between server and client.
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d UTC$", text);
                Assert.True(Math.Abs((DateTime.Parse(text.Substring(0, 19)) - DateTime.UtcNow).TotalMinutes) < 2);
            });
        }

        [Fact]
        public void LogInShowsTheUserStoresTheTimeCachesLookupsAndEnablesMenusByLevel()
        {
            App.Run(app =>
            {
                // LastLogin is cleared first, so the DateTime read back proves that logging in
                // wrote it again.
                Db.Exec("UPDATE users SET LastLogin = NULL WHERE UserAlias = 'tsuper'");
                app.LogIn("tsuper");
                Assert.Equal("tsuper", app.Get<ToolStripStatusLabel>("AliasToolStripStatusLabel").Text);
                Assert.Equal("Super", app.Get<ToolStripStatusLabel>("LevelToolStripStatusLabel").Text);
                Assert.NotNull(app.Get<PictureBox>("LoginPictureBox").Image);
                Assert.IsType<DateTime>(Db.Exec("SELECT LastLogin FROM users WHERE UserAlias = 'tsuper'"));
                // Constants.Unknown in the vendor list shows that the lookup cache was loaded at
                // login.
                Assert.Contains(Constants.Unknown, Dba.GetVendorNameList());
                // The super level gets the disks, miscellaneous and maintenance menus and the PEB
                // cards label.
                foreach (string item in new[] { "DisksToolStripMenuItem", "MiscellanousToolStripMenuItem", "MaintenanceToolStripMenuItem" })
                    Assert.True(app.Get<ToolStripMenuItem>(item).Enabled, item);
                Assert.True(app.Get<ToolStripLabel>("PebCardsToolStripLabel").Enabled);

                // Disconnected mode turns the View menu and the tool strip labels off again.
                app.SetMode("AM_Disconnected");
                Assert.False(app.Get<ToolStripMenuItem>("ViewToolStripMenuMainItem").Enabled);
                Assert.False(app.Get<ToolStripLabel>("PebCardsToolStripLabel").Enabled);
            });
            // A second run for a plain user: cartridges and user data are on, while disks, tapes
            // and maintenance are off.
            App.Run(app =>
            {
                app.LogIn("tuser");
                Assert.True(app.Get<ToolStripMenuItem>("CartridgesToolStripMenuItem").Enabled);
                Assert.True(app.Get<ToolStripMenuItem>("UserDataToolStripMenuItem").Enabled);
                Assert.False(app.Get<ToolStripMenuItem>("DisksToolStripMenuItem").Enabled);
                Assert.False(app.Get<ToolStripLabel>("TapesToolStripLabel").Enabled);
                Assert.False(app.Get<ToolStripMenuItem>("MaintenanceToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void AutoLogInFileLogsTheSameUserInWithoutPromptsInTheUsersLanguage()
        {
            // The auto-login file sits beside the running program; the finally deletes it,
            // restores the user's language and password and calls Txt.Init(false), so later tests
            // start from the same state.
            string file = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), "autologin.txt");
            try
            {
                App.Run(app =>
                {
                    app.LogIn("tadmin");
                    // CreateAutoLogin is called directly and must report success.
                    Assert.True((bool)app.Call("CreateAutoLogin"));
                });
                // The language changes in the database between the two runs, so the second run
                // must take it from the stored user; "Verbunden" then proves the German texts were
                // loaded.
                Db.Exec("UPDATE users SET UserLang = 'deu' WHERE UserAlias = 'tadmin'");
                App.Run(app =>
                {
                    // With the file present, connecting and clicking the login picture must log in
                    // and reach AM_Login mode without prompts.
                    app.Handle("StateControlTimer_Tick");
                    app.Handle("LoginPictureBox_Click");
                    Assert.Equal("AM_Login", app.Mode);
                    Assert.Equal("tadmin", app.Get<ToolStripStatusLabel>("AliasToolStripStatusLabel").Text);
                    Assert.Equal("Verbunden", Txt.GetText(Txt.TxtID.Connected));

                    // a changed password no longer matches the file
                    Db.Exec("UPDATE users SET UserPass = 'other' WHERE UserAlias = 'tadmin'");
                    Assert.False((bool)app.Call("AutoLogin"));
                });
            }
            finally
            {
                File.Delete(file);
                Db.Exec("UPDATE users SET UserLang = 'eng', UserPass = @p0 WHERE UserAlias = 'tadmin'", Tools.HashPass(Db.Password));
                Txt.Init(false);
            }
        }

        [Fact]
        public void MenusAndToolStripLabelsSwitchPages()
        {
            App.Run(app =>
            {
                app.LogIn("tsuper");
                var pages = app.Get<TabControl>("MainTabControl");
                // Each menu item or tool strip label is clicked and must select its tab page; the
                // pairs mix items and labels, and the cartridges page is reached both ways.
                foreach (string[] pair in new[]
                {
                    new[] { "CartridgesToolStripMenuItem", "CartridgesTabPage" }, new[] { "DisksToolStripLabel", "DisksTabPage" },
                    new[] { "TapesToolStripMenuItem", "TapesTabPage" }, new[] { "SidecarsToolStripLabel", "SidecarsTabPage" },
                    new[] { "PebCardsToolStripMenuItem", "PebCardsTabPage" }, new[] { "MiscToolStripLabel", "MiscTabPage" },
                    new[] { "CartridgesToolStripLabel", "CartridgesTabPage" }, new[] { "UserDataToolStripMenuItem", "UserDataTabPage" },
                    new[] { "MyRequestsToolStripMenuItem", "RequestsTabPage" }, new[] { "MaintenanceToolStripMenuItem", "MaintenanceTabPage" },
                })
                {
                    app.Get<ToolStripItem>(pair[0]).PerformClick();
                    Assert.Same(app.Get<TabPage>(pair[1]), pages.SelectedTab);
                }

                // pages change only through the program, not by the user
                pages.SelectedTab = app.Get<TabPage>("LoginTabPage");
                // Selecting the login page by hand is undone, so the maintenance page, the last
                // one chosen, stays selected.
                Assert.Same(app.Get<TabPage>("MaintenanceTabPage"), pages.SelectedTab);
            });
        }

        [Fact]
        public void CartridgeListLoadsLookupsSearchesRefreshesListsOwnAndPaintsIcons()
        {
            App.Run(app =>
            {
                // One cart per owner, and the other user's cart gets icon bytes from a file; the
                // paint check at the end expects its middle pixel to be red.
                Db.Cart("Test List Mine", "tsuper");
                int other = Db.Cart("Test List Other", "tadmin");
                Db.Exec("UPDATE carts SET Icon = @p1 WHERE RecNum = @p0", other, File.ReadAllBytes(Db.JpegFile(Color.Red)));
                app.LogIn("tsuper");
                app.Get<ToolStripMenuItem>("CartridgesToolStripMenuItem").PerformClick();
                var grid = app.Get<DataGridView>("CartNamesDataGridView");
                var search = app.Get<TextBox>("CartDataSearchTextBox");
                Assert.Contains(Constants.NoGROM, app.Get<ComboBox>("CartDataRom1ComboBox").Items.Cast<string>());
                Assert.Contains(Constants.Unknown, app.Get<ComboBox>("CartDataCopyrightComboBox").Items.Cast<string>());
                Assert.NotNull(app.Row("CartNamesDataGridView", "Test List Mine"));
                Assert.NotNull(app.Row("CartNamesDataGridView", "Test List Other"));

                // A search by part of a title, once by button and once by Return in the focused
                // search box, must leave exactly one row.
                search.Text = "List Oth";
                app.Handle("CartDataSearchButton_Click");
                Assert.Equal("Test List Other", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Title"].Value);

                search.Text = "List Mi";
                search.Focus();
                app.Handle("MainForm_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("Test List Mine", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Title"].Value);

                // Refresh clears the search text and lists every cart again.
                app.Handle("CartDataRefreshButton_Click");
                Assert.Equal("", search.Text);
                Assert.NotNull(app.Row("CartNamesDataGridView", "Test List Other"));

                search.Text = "Test List";
                // My-assets-only keeps the search text "Test List" and narrows to carts owned by
                // tsuper, so only "Test List Mine" remains.
                app.Handle("CartDataMyAssetsOnlyButton_Click");
                Assert.Equal("Test List Mine", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Title"].Value);

                app.Handle("CartDataRefreshButton_Click");
                var row = app.Row("CartNamesDataGridView", "Test List Other");
                var cell = row.Cells["Icon"];
                // The icon cell is painted onto a 40 by 40 bitmap; the handler must mark the event
                // handled, and the pixel at 20,20 must be strongly red (R above 200, G below 60).
                using (var bitmap = new Bitmap(40, 40))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    var e = new DataGridViewCellPaintingEventArgs(grid, graphics, new Rectangle(0, 0, 40, 40), new Rectangle(0, 0, 40, 40),
                        row.Index, cell.ColumnIndex, DataGridViewElementStates.None, cell.Value, null, "", grid.DefaultCellStyle, null, DataGridViewPaintParts.All);
                    app.Call("CartNamesDataGridView_CellPainting", grid, e);
                    Assert.True(e.Handled);
                    Color middle = bitmap.GetPixel(20, 20);
                    Assert.True(middle.R > 200 && middle.G < 60, middle.ToString());
                }
            });
        }

        [Fact]
        public void EnteringARowFillsEveryField()
        {
            App.Run(app =>
            {
                Db.Exec("INSERT INTO vendors (Name) VALUES ('Test Vendor7')");
                Db.Exec("INSERT INTO groms (Name, Info) VALUES ('Test GROM7', 'Test GROM info')");
                int recNum = Db.Cart("Test Details", "tadmin");
                Db.Exec("UPDATE carts SET Year = 1981, Info = 'An info', `SW-ID` = 'PHM 3000', `32kReq` = 'Y', MbxReq = 'Y', Icon = @p1, " +
                        "Copyr = (SELECT RecNum FROM vendors WHERE Name = 'Test Vendor7'), GROM5 = (SELECT RecNum FROM groms WHERE Name = 'Test GROM7') " +
                        "WHERE RecNum = @p0", recNum, File.ReadAllBytes(Db.JpegFile(Color.Blue)));
                Db.Exec("INSERT INTO cartvariants (Cart, Info) VALUES (@p0, 'Test variant')", recNum);
                // A plain user opens the cart, so Add and Delete must stay off.
                app.LogIn("tuser");
                app.SetMode("AM_Cartridge");
                var grid = app.Get<DataGridView>("CartNamesDataGridView");
                // Moving the current cell onto the row is the only step before the fields are
                // read.
                grid.CurrentCell = app.Row("CartNamesDataGridView", "Test Details").Cells["Title"];

                // CurrentCartRecNum must take the record number of the entered row.
                Assert.Equal(recNum, app.Get<int>("CurrentCartRecNum"));
                Assert.Equal("Test Details", app.Get<TextBox>("CartDataTitleTextBox").Text);
                Assert.Equal("1981", app.Get<TextBox>("CartDataYearTextBox").Text);
                Assert.Equal("An info", app.Get<TextBox>("CartDataInfoTextBox").Text);
                Assert.Equal("PHM 3000", app.Get<TextBox>("CartDataSoftwareIdTextBox").Text);
                Assert.Equal("Test Vendor7", app.Get<ComboBox>("CartDataCopyrightComboBox").Text);
                // Vendor was never set, so it shows Unknown, while Copyr shows the named vendor.
                Assert.Equal(Constants.Unknown, app.Get<ComboBox>("CartDataVendorComboBox").Text);
                Assert.Equal("Test GROM7", app.Get<ComboBox>("CartDataGrom5ComboBox").Text);
                Assert.Equal("Test GROM info", app.Get<TextBox>("CartDataGrom5InfoTextBox").Text);
                // Rarity was never set either; its info box shows the text for the default rating.
                Assert.Equal("Rarity not rated", app.Get<TextBox>("CartDataRarityInfoTextBox").Text);
                Assert.True(app.Get<CheckBox>("CheckBox32kReq").Checked && app.Get<CheckBox>("CheckBoxMbxReq").Checked);
                Assert.False(app.Get<CheckBox>("CheckBoxSpeechReq").Checked);
                // The icon is 8 by 6 pixels, the same size the drop and maintenance tests report.
                Assert.Equal(new Size(8, 6), app.Get<PictureBox>("CartDataIconPictureBox").Image.Size);
                Assert.Equal("Test variant", app.Get<DataGridView>("CartVariantsDataGridView").Rows[0].Cells["Info"].Value);
                // Save stays off until a field changes.
                Assert.False(app.Get<Button>("CartDataSaveButton").Enabled);
                Assert.False(app.Get<Button>("CartDataAddButton").Enabled || app.Get<Button>("CartDataDeleteButton").Enabled);
            });
        }

        [Fact]
        public void SaveWritesFieldsLookupsAndIconAndKeepsSortAndCell()
        {
            App.Run(app =>
            {
                Db.Exec("INSERT INTO authors (Name) VALUES ('Test Author8')");
                int recNum = Db.Cart("Test Save A", "tsuper");
                Db.Cart("Test Save B", "tsuper");
                app.LogIn("tsuper");
                app.SetMode("AM_Cartridge");
                app.Get<TextBox>("CartDataSearchTextBox").Text = "Test Save";
                app.Handle("CartDataSearchButton_Click");
                var grid = app.Get<DataGridView>("CartNamesDataGridView");
                // Sorting descending by Title and selecting the Year cell set up the state that
                // saving must keep.
                grid.Sort(grid.Columns["Title"], ListSortDirection.Descending);
                grid.CurrentCell = app.Row("CartNamesDataGridView", "Test Save A").Cells["Year"];
                int rowIndex = grid.CurrentCell.RowIndex;

                app.Get<TextBox>("CartDataYearTextBox").Text = "1983";
                app.Get<ComboBox>("CartDataAuthorComboBox").Text = "Test Author8";
                app.Get<CheckBox>("CheckBoxSpeechReq").Checked = true;
                var icon = app.Get<PictureBox>("CartDataIconPictureBox");
                // The image is set directly and the load-completed handler is called by hand; Save
                // must be on after that.
                icon.Image = Image.FromFile(Db.JpegFile(Color.Green));
                app.Call("CartDataIconPictureBox_LoadCompleted", icon, new AsyncCompletedEventArgs(null, false, null));
                Assert.True(app.Get<Button>("CartDataSaveButton").Enabled);
                app.Handle("CartDataSaveButton_Click");

                // The year, the speech flag, the author name through cartlist and the icon bytes
                // are read back from the database.
                Assert.Equal(1983, Convert.ToInt32(Db.Exec("SELECT Year FROM carts WHERE RecNum = @p0", recNum)));
                Assert.Equal("Y", Db.Exec("SELECT SpReq FROM carts WHERE RecNum = @p0", recNum));
                Assert.Equal("Test Author8", Db.Exec("SELECT Author FROM cartlist WHERE `#` = @p0", recNum));
                Assert.IsType<byte[]>(Db.Exec("SELECT Icon FROM carts WHERE RecNum = @p0", recNum));
                // After saving, the sort column and order, the selected cell at the same row
                // index, the search text and a disabled Save must all remain.
                Assert.Equal("Title", grid.SortedColumn.Name);
                Assert.Equal(SortOrder.Descending, grid.SortOrder);
                Assert.True(grid.Rows[rowIndex].Cells["Year"].Selected);
                Assert.Equal("Test Save A", grid.Rows[rowIndex].Cells["Title"].Value);
                Assert.Equal("Test Save", app.Get<TextBox>("CartDataSearchTextBox").Text);
                Assert.False(app.Get<Button>("CartDataSaveButton").Enabled);
            });
        }

        [Fact]
        public void AddWritesTheNewCartridgeOwnedByTheUserAndShowsIt()
        {
            App.Run(app =>
            {
                // LogIn answers the user's record number, which is compared with the new cart's
                // owner.
                uint user = app.LogIn("tsuper");
                app.SetMode("AM_Cartridge");
                // The fields are cleared first, so that Add is enabled for a fresh record.
                app.Handle("CartDataClearFieldsButton_Click");
                app.Get<TextBox>("CartDataTitleTextBox").Text = "Test Added";
                app.Get<TextBox>("CartDataYearTextBox").Text = "1984";
                app.Get<CheckBox>("CheckBoxJoystickReq").Checked = true;
                Assert.True(app.Get<Button>("CartDataAddButton").Enabled);
                app.Handle("CartDataAddButton_Click");

                int recNum = Dba.GetCartRecNum("Test Added");
                Assert.True(recNum > 0);
                Assert.Equal(user, Dba.GetCartOwner(recNum));
                Assert.Equal(1984, Convert.ToInt32(Db.Exec("SELECT Year FROM carts WHERE RecNum = @p0", recNum)));
                Assert.Equal("Y", Db.Exec("SELECT JoyReq FROM carts WHERE RecNum = @p0", recNum));
                var grid = app.Get<DataGridView>("CartNamesDataGridView");
                // The grid then holds a single row, the new title.
                Assert.Equal("Test Added", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Title"].Value);
                Assert.Equal("New cartridge added", app.Get<ToolStripStatusLabel>("NotificationToolStripStatusLabel").Text);
                // The notification is cleared on the next notification timer tick.
                app.Handle("NotificationTimer_Tick");
                Assert.Equal("", app.Get<ToolStripStatusLabel>("NotificationToolStripStatusLabel").Text);
            });
        }

        [Fact]
        public void ClearFieldsSetsEveryFieldToItsPlaceholder()
        {
            App.Run(app =>
            {
                Db.Cart("Test Clear", "tsuper");
                app.LogIn("tsuper");
                app.SetMode("AM_Cartridge");
                app.Get<DataGridView>("CartNamesDataGridView").CurrentCell = app.Row("CartNamesDataGridView", "Test Clear").Cells["Title"];
                // The checkbox is set after entering the row, so clearing has a changed value to
                // reset.
                app.Get<CheckBox>("CheckBoxMbxReq").Checked = true;
                app.Handle("CartDataClearFieldsButton_Click");

                // Text fields become empty, Year and Rarity "0", lookups Unknown or NoGROM, flags
                // off, the icon gone and Save disabled.
                Assert.Equal("", app.Get<TextBox>("CartDataTitleTextBox").Text);
                Assert.Equal("0", app.Get<TextBox>("CartDataYearTextBox").Text);
                Assert.Equal(Constants.Unknown, app.Get<ComboBox>("CartDataProductionComboBox").Text);
                Assert.Equal(Constants.NoGROM, app.Get<ComboBox>("CartDataGrom7ComboBox").Text);
                Assert.Equal("0", app.Get<ComboBox>("CartDataRarityComboBox").Text);
                Assert.False(app.Get<CheckBox>("CheckBoxMbxReq").Checked);
                Assert.Null(app.Get<PictureBox>("CartDataIconPictureBox").Image);
                Assert.False(app.Get<Button>("CartDataSaveButton").Enabled);
            });
        }

        [Fact]
        public void DroppedIconShowsItsDataEnablesSaveAndDoubleClickRemovesIt()
        {
            App.Run(app =>
            {
                app.LogIn("tsuper");
                app.SetMode("AM_Cartridge");
                var icon = app.Get<PictureBox>("CartDataIconPictureBox");
                // DragEnter with any file name must allow Copy.
                var enter = FileDrop("x.jpg");
                app.Call("CartDataIconPictureBox_DragEnter", icon, enter);
                Assert.Equal(DragDropEffects.Copy, enter.Effect);

                // After the drop, Save is expected to turn on once the image has loaded. The info
                // label must then read size, resolution, byte count and format, for example "8 x
                // 6, 96 x 96 dpi, 1234 Bytes (Jpeg)".
                app.Call("CartDataIconPictureBox_DragDrop", icon, FileDrop(Db.JpegFile(Color.Yellow)));
                App.WaitFor(() => app.Get<Button>("CartDataSaveButton").Enabled);
                Assert.Matches(@"^8 x 6, \d+ x \d+ dpi, \d+ Bytes \(Jpeg\)$", app.Get<Label>("CartDataIconInfoLabel").Text);
                Assert.True(app.Get<bool>("CartMainDataIconChanged"));

                // Save is switched off by hand, so the effect of the double-click on it can be
                // seen.
                app.Get<Button>("CartDataSaveButton").Enabled = false;
                app.Call("CartDataIconPictureBox_DoubleClick", icon, EventArgs.Empty);
                Assert.Null(icon.Image);
                Assert.True(app.Get<Button>("CartDataSaveButton").Enabled);
            });
        }

        [Fact]
        public void NewLookupEntryShowsOnTheNextCacheCheck()
        {
            App.Run(app =>
            {
                app.LogIn("tsuper");
                app.SetMode("AM_Cartridge");
                // A first tick with an unchanged cache leaves the notification empty.
                app.Handle("ClockTimer_Tick");
                Assert.Equal("", app.Get<ToolStripStatusLabel>("NotificationToolStripStatusLabel").Text);

                // another client adds an author
                Db.Exec("INSERT INTO authors (Name) VALUES ('Test Author13')");
                // After an insert made outside the program, the next clock tick finds the changed
                // checksum, reloads the cache and reports it.
                app.Handle("ClockTimer_Tick");
                Assert.Equal("Cache has been reloaded", app.Get<ToolStripStatusLabel>("NotificationToolStripStatusLabel").Text);
                Assert.Contains("Test Author13", Dba.GetAuthorNameList());
            });
        }

        [Fact]
        public void UserDataPageShowsAndSavesMailAndLanguage()
        {
            App.Run(app =>
            {
                app.LogIn("tuser");
                app.Get<ToolStripMenuItem>("UserDataToolStripMenuItem").PerformClick();
                Assert.Equal("tuser", app.Get<TextBox>("UserDataNameTextBox").Text);
                Assert.Equal("eng", app.Get<ComboBox>("UserDataLanguageComboBox").Text);
                Assert.False(app.Get<Button>("UserDataEraseAutoLogonButton").Visible);

                app.Get<TextBox>("UserDataEmailTextBox").Text = "tuser@example.org";
                // Index 1 is the German entry, stored as "deu".
                app.Get<ComboBox>("UserDataLanguageComboBox").SelectedIndex = 1;
                app.Handle("UserdataSaveButton_Click");
                Assert.Equal("tuser@example.org", Db.Exec("SELECT UserMail FROM users WHERE UserAlias = 'tuser'"));
                Assert.Equal("deu", Db.Exec("SELECT UserLang FROM users WHERE UserAlias = 'tuser'"));
                Assert.Equal("Verbunden", Txt.GetText(Txt.TxtID.Connected));
                Assert.Equal("deu", app.Get<ComboBox>("UserDataLanguageComboBox").Text);
                Assert.Equal("tuser@example.org", app.Get<TextBox>("UserDataEmailTextBox").Text);

                // Password changes through Usr are checked, then set back to the test password so
                // that the other tests can still log in.
                Assert.True(Usr.SetUserPass(Tools.HashPass("password2")));
                Assert.Equal(Tools.HashPass("password2"), Usr.GetUserPass());
                Assert.True(Usr.SetUserPass(Tools.HashPass(Db.Password)));

                // Clicking ViewPasswordPictureBox sets the mask character to '\0', which shows the
                // password as plain text.
                app.Handle("ViewPasswordPictureBox_Click");
                Assert.Equal('\0', app.Get<TextBox>("UserDataPasswordTextBox").PasswordChar);
                // The language is set back to "eng" so the later tests see the same texts.
                app.Call("SetLanguage", "eng");
            });
        }

        [Fact]
        public void MaintenancePageListsLookupsAndMeasuresADroppedImage()
        {
            App.Run(app =>
            {
                app.LogIn("tadmin");
                app.Get<ToolStripMenuItem>("MaintenanceToolStripMenuItem").PerformClick();
                // Each maintenance grid must hold its placeholder row: NoGROM for GROMs, Unknown
                // for vendors and authors.
                foreach (string grid in new[] { "VendorListDataGridView", "AuthorListDataGridView", "GromListDataGridView" })
                    Assert.Contains(app.Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>(),
                        row => row.Cells["Name"].Value.Equals(grid == "GromListDataGridView" ? Constants.NoGROM : Constants.Unknown));

                var box = app.Get<ListBox>("ExperimentalInfoListBox");
                // Dropping an image fills three lines, with the pixel size first and the byte
                // length and zipped length last.
                app.Call("ExperimentalPictureBox_DragDrop", app.Get<PictureBox>("ExperimentalPictureBox"), FileDrop(Db.JpegFile(Color.Orange)));
                App.WaitFor(() => box.Items.Count == 3);
                Assert.Equal("Size (px) x: 8, y: 6", box.Items[0]);
                Assert.Matches(@"^Length \(bytes\): \d+, zip'ed: \d+$", (string)box.Items[2]);
            });
        }

        [Fact]
        public void HelpShowsTheTopicsTextAgainAfterItWasClosed()
        {
            App.Run(app =>
            {
                // The help window is fetched once, and the same instance must survive each close.
                var help = app.Get<HelpForm>("Help");
                // HelpTextBox is the only control on HelpForm, so Controls[0].Text is the text
                // shown.
                string Shown() => help.Controls[0].Text;
                // The expected texts come straight from the help table, by topic and language
                // column.
                string Text(string topic, string column = "TextEN") => (string)Db.Exec("SELECT " + column + " FROM help WHERE Topic = @p0", topic);

                app.Handle("MainHelpToolStripButton_Click");
                Assert.True(help.Visible);
                Assert.Equal(Text("Overview"), Shown());
                // Closing only hides the window, so it stays undisposed and is reused by the next
                // request.
                help.Close();
                Assert.False(help.Visible);
                Assert.False(help.IsDisposed);

                // The common help button shows the Login topic before anyone has logged in.
                app.Handle("CommonHelpToolStripButton_Click");
                Assert.True(help.Visible);
                Assert.Equal(Text("Login"), Shown());

                app.LogIn("tsuper");
                app.SetMode("AM_Cartridge");
                // F1 on the cartridge main data tab shows that tab's topic.
                app.Handle("MainForm_KeyDown", new KeyEventArgs(Keys.F1));
                Assert.Equal(Text("CartridgesMainData"), Shown());
                help.Close();
                var rarity = app.Get<ComboBox>("CartDataRarityComboBox");
                rarity.Focus();
                // F1 handed to the focused box as the message loop hands a key press (WM_KEYDOWN); showing the help takes the focus
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(rarity, new object[] { Message.Create(rarity.Handle, 0x100, (IntPtr)Keys.F1, IntPtr.Zero) });
                // With focus in the rarity box, the more specific rarity topic is shown.
                Assert.Equal(Text("CartridgesMainDataRarity"), Shown());
                app.Get<TabControl>("CartDataTabControl").SelectedTab = app.Get<TabPage>("CartDataSubTabPageCartVariantData");
                // With the variant sub tab selected, F1 shows the variant topic.
                app.Handle("MainForm_KeyDown", new KeyEventArgs(Keys.F1));
                Assert.Equal(Text("CartridgesVariantData"), Shown());

                // In German, the common button on the cartridge page shows the TextDE column of
                // the Cartridges topic.
                app.Call("SetLanguage", "deu");
                app.Handle("CommonHelpToolStripButton_Click");
                Assert.Equal(Text("Cartridges", "TextDE"), Shown());
                app.Call("SetLanguage", "eng");
            });
        }

        [Fact]
        public void AboutBoxShowsTheProgramAndFileCloseEndsIt()
        {
            App.Run(app =>
            {
                using (var about = new AboutForm())
                {
                    string texts = string.Join("|", about.Controls[0].Controls.Cast<Control>().Select(c => c.Text));
                    Assert.Matches(@"^TI-99 Asset Cloud Database\|Version \d+\.\d+\.\d+\.\d+\|Copyright .+\|OK$", texts);
                    Assert.Equal(FormStartPosition.Manual, about.StartPosition);
                }
                // File, Close must end with the main window disposed.
                app.Get<ToolStripMenuItem>("CloseToolStripMenuItem").PerformClick();
                App.WaitFor(() => app.Form.IsDisposed);
                Assert.True(app.Form.IsDisposed);
            });
        }

        [Fact]
        public void GermanLanguageSwitchesTheTexts()
        {
            App.Run(app =>
            {
                // After switching to German, a state tick shows "Verbunden"; switching back must
                // restore the English notification text.
                app.Call("SetLanguage", "deu");
                app.Handle("StateControlTimer_Tick");
                Assert.Equal("Verbunden", app.Get<ToolStripStatusLabel>("ConnectStateStatusLabel").Text);
                app.Call("SetLanguage", "eng");
                Assert.Equal("Cache has been reloaded", Txt.GetText(Txt.TxtID.CacheReloaded));
            });
        }
    }
}
