/*
 * Event handlers and helpers for the main form: they fill the cartridge editor's lookup boxes and
 * grid from Dba, copy a selected grid row into the edit controls and write them back, and switch
 * application modes from menus and timers. Cartridge rows flow from Dba into
 * CartNamesDataGridView, then through CartNamesDataGridView_CellEnter into the controls, then back
 * through UpdateCartMainData on add or save. The SOFSave_ fields hold one grid's sort column,
 * direction and focused cell across a reload. CartMainDataIconChanged is set when a dropped icon
 * loads and cleared only after a successful upload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ExtensionMethods;

// Classes MainForm
//
// Main form of the application.

namespace TI_99_Asset_Cloud_Database
{
  public partial class MainForm: Form
  {
    #region Privates

    /// <summary>
    /// Rebuilds every lookup combo box from Dba and then reloads the cartridge grid, filtered by
    /// the search box text. With EraseSearchBox true that text is emptied first, so the grid is
    /// loaded with an empty filter. Passing false keeps the current filter, which lets a save
    /// redisplay the same rows.
    /// </summary>
    private void RefreshCartData(bool EraseSearchBox = true)
    {
      Cursor PreviousCursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;

      if (EraseSearchBox) CartDataSearchTextBox.Text = string.Empty;
      CartDataTabControl.SelectedTab = CartDataSubTabPageCartData;

      var stl = Dba.GetVendorNameList();
      CartDataVendorComboBox.Items.Clear();
      CartDataVendorComboBox.Items.AddRange(stl.ToArray());
      CartDataCopyrightComboBox.Items.Clear();
      CartDataCopyrightComboBox.Items.AddRange(stl.ToArray());

      stl = Dba.GetAuthorNameList();
      CartDataAuthorComboBox.Items.Clear();
      CartDataAuthorComboBox.Items.AddRange(stl.ToArray());

      CartDataCategoryComboBox.Items.Clear();
      CartDataCategoryComboBox.Items.AddRange(Dba.GetCategoryNameList().ToArray());
      CartDataConnectionComboBox.Items.Clear();
      CartDataConnectionComboBox.Items.AddRange(Dba.GetConnectionTypeNameList().ToArray());
      CartDataProductionComboBox.Items.Clear();
      CartDataProductionComboBox.Items.AddRange(Dba.GetProductionTypeNameList().ToArray());

      // One GROM name list supplies all seven memory slot boxes, GROM 3 to 7 and ROM 0 and 1.
      stl = Dba.GetGromNameList();
      CartDataGrom3ComboBox.Items.Clear();
      CartDataGrom3ComboBox.Items.AddRange(stl.ToArray());
      CartDataGrom4ComboBox.Items.Clear();
      CartDataGrom4ComboBox.Items.AddRange(stl.ToArray());
      CartDataGrom5ComboBox.Items.Clear();
      CartDataGrom5ComboBox.Items.AddRange(stl.ToArray());
      CartDataGrom6ComboBox.Items.Clear();
      CartDataGrom6ComboBox.Items.AddRange(stl.ToArray());
      CartDataGrom7ComboBox.Items.Clear();
      CartDataGrom7ComboBox.Items.AddRange(stl.ToArray());
      CartDataRom0ComboBox.Items.Clear();
      CartDataRom0ComboBox.Items.AddRange(stl.ToArray());
      CartDataRom1ComboBox.Items.Clear();
      CartDataRom1ComboBox.Items.AddRange(stl.ToArray());
      stl = Dba.GetRarityTypeList();
      CartDataRarityComboBox.Items.Clear();
      CartDataRarityComboBox.Items.AddRange(stl.ToArray());

      // Runs after the combo boxes are filled, so the row-entry handler that may fire during the
      // reload finds the lookup lists already in place.
      Dba.GetCartList(CartNamesDataGridView, CartDataSearchTextBox.Text);

      Cursor.Current = PreviousCursor;
    }

    private void RefreshDiskData()
    { }

    private void RefreshTapeData()
    { }

    private void RefreshSidecarData()
    { }

    private void RefreshPebCardData()
    { }

    private void RefreshMiscData()
    { }

    private void RefreshRequestData()
    { }

    private void RefreshUserData()
    {
      UserDataNameTextBox.Text = Usr.GetUserName();
      UserDataEmailTextBox.Text = Usr.GetUserMail();

      UserDataLanguageComboBox.Items.Clear();
      UserDataLanguageComboBox.Items.AddRange(Constants.LanguageCodes);
      // The index chosen depends on the order of Constants.LanguageCodes: 1 when SystemLanguageDE
      // is set, otherwise 0.
      UserDataLanguageComboBox.SelectedIndex = SystemLanguageDE ? 1 : 0;

      // The button's visibility follows the bool returned by EraseAutoLogin when it is called with
      // false.
      UserDataEraseAutoLogonButton.Visible = EraseAutoLogin(false);
    }

    private void RefreshMaintenanceData()
    {
      Dba.GetVendorList(VendorListDataGridView);
      Dba.GetAuthorList(AuthorListDataGridView);
      Dba.GetGromList(GromListDataGridView);

    }

    #region Save and restore Datagridview width and sort order

    /// <summary>
    /// Ticks the box only when the cell's text is exactly "Y", the same encoding UpdateCartMainData
    /// writes for the requirement flags. Any other text, including "y" or "N", leaves it unticked.
    /// </summary>
    private void CellToCheckbox(DataGridViewRow dgr, string ColName, CheckBox cb)
    {
      cb.Checked = dgr.FindCell(ColName).Value.ToString().Equals("Y");
    }

    /// <summary>
    /// Sets Text rather than SelectedItem, so a value that is missing from the box's item list is
    /// still shown.
    /// </summary>
    private void CellToComboBox(DataGridViewRow dgr, string ColName, ComboBox cb)
    {
      cb.Text = dgr.FindCell(ColName).Value.ToString();
    }

    /// <summary>
    /// Forgets the saved cell position. With ClearObjectRef true it also forgets the grid, column
    /// and direction, and first sets every column of the remembered grid to programmatic sorting.
    /// </summary>
    private void ClearSortOrderAndFocus(bool ClearObjectRef)
    {
      SOFSave_Row = -1;
      SOFSave_Col = -1;

      if (ClearObjectRef)
      {
        SOFSave_DGVCol = null;
        SOFSave_LSD = ListSortDirection.Ascending;

        if (SOFSave_DGV != null)
        {
          foreach (DataGridViewColumn dgc in SOFSave_DGV.Columns) dgc.SortMode = DataGridViewColumnSortMode.Programmatic;
        }

        SOFSave_DGV = null;
      }
    }

    /// <summary>
    /// Records the grid, its sorted column and direction, and the focused cell, for
    /// RestoreSortOrderAndFocus to reapply after the grid is reloaded.
    /// </summary>
    private void StoreSortOrderAndFocus(DataGridView Gridview)
    {
      SOFSave_DGV = Gridview;
      SOFSave_DGVCol = Gridview.SortedColumn;

      // Any state other than Ascending, including an unsorted grid, is stored as Descending.
      if (Gridview.SortOrder == SortOrder.Ascending)
        SOFSave_LSD = ListSortDirection.Ascending;
      else
        SOFSave_LSD = ListSortDirection.Descending;
      if ((Gridview != null) && (Gridview.CurrentCell != null))
      {
        SOFSave_Row = Gridview.CurrentCell.RowIndex;
        SOFSave_Col = Gridview.CurrentCell.ColumnIndex;
      }
      else
      {
        SOFSave_Row = -1;
        SOFSave_Col = -1;
      }
    }

    /// <summary>
    /// Reapplies the saved sort and selection, but only to the grid that was stored. Any other
    /// grid, or an exception while sorting or selecting, clears all saved state.
    /// </summary>
    private void RestoreSortOrderAndFocus(DataGridView Gridview)
    {
      try
      {
        if (Gridview == SOFSave_DGV)
        {
          // Looks the column up again by name because a reloaded grid can hold new column objects.
          // For example, a saved "Title" column sorted descending is found again and re-sorted the
          // same way.
          if ((SOFSave_DGVCol != null) && (SOFSave_DGVCol.Name != ""))
            Gridview.Sort(Gridview.Columns[SOFSave_DGVCol.Name], SOFSave_LSD);

          // The saved cell is selected only if it still lies inside the grid. For example, a saved
          // row 12 after a reload to 10 rows drops just the position and keeps the grid and sort.
          if ((SOFSave_Row >= 0) && (SOFSave_Col >= 0) &&
              (SOFSave_Row < Gridview.RowCount) && (SOFSave_Col < Gridview.ColumnCount))
            Gridview.Rows[SOFSave_Row].Cells[SOFSave_Col].Selected = true;
          else
            ClearSortOrderAndFocus(false);
        }
        else
          ClearSortOrderAndFocus(true);
      }
      catch
      {
        ClearSortOrderAndFocus(true);
      }
    }

    #endregion

    /// <summary>
    /// Writes the edit controls to record RecNum in up to three calls. The text and flag fields go
    /// first. The lookup names and year follow only if that call succeeded. The icon goes last,
    /// only if it succeeded too and a new icon was loaded. The result is that of the last call
    /// made, so true means every attempted step succeeded.
    /// </summary>
    private bool UpdateCartMainData(int RecNum)
    {
      bool OK;

      // Check boxes are stored as "Y" or "N", which CellToCheckbox reads back.
      var sd = new Dictionary<string,string>
      {
        { "Title", CartDataTitleTextBox.Text },
        { "Info", CartDataInfoTextBox.Text },
        { "SW-ID", CartDataSoftwareIdTextBox.Text },

        { "32kReq", CheckBox32kReq.Checked ? "Y" : "N" },
        { "SpReq", CheckBoxSpeechReq.Checked ? "Y" : "N" },
        { "MbxReq", CheckBoxMbxReq.Checked ? "Y" : "N" },
        { "JoyReq", CheckBoxJoystickReq.Checked ? "Y" : "N" }
      };
      OK = Dba.UpdateCartStringData(RecNum, sd);

      if (OK)
      {
        // Sent as display text. Dba.UpdateCartIntData receives names such as a vendor or GROM
        // name, not numbers.
        var id = new Dictionary<string, string>
        {
          { "Vendor", CartDataVendorComboBox.Text },
          { "Author", CartDataAuthorComboBox.Text },
          { "Copyr", CartDataCopyrightComboBox.Text },
          { "Year", CartDataYearTextBox.Text },

          { "Categr", CartDataCategoryComboBox.Text },
          { "Connect", CartDataConnectionComboBox.Text },
          { "Product", CartDataProductionComboBox.Text },
          { "Rarity", CartDataRarityComboBox.Text },

          { "GROM3", CartDataGrom3ComboBox.Text },
          { "GROM4", CartDataGrom4ComboBox.Text },
          { "GROM5", CartDataGrom5ComboBox.Text },
          { "GROM6", CartDataGrom6ComboBox.Text },
          { "GROM7", CartDataGrom7ComboBox.Text },
          { "ROM0", CartDataRom0ComboBox.Text },
          { "ROM1", CartDataRom1ComboBox.Text }
        };
        OK = Dba.UpdateCartIntData(RecNum, id);

        if (OK && CartMainDataIconChanged)
        {
          // The picture box image is serialized to bytes with ImageConverter before upload.
          OK = Dba.UpdateCartIcon(RecNum, (byte[])new ImageConverter().ConvertTo(CartDataIconPictureBox.Image, typeof(byte[])));

          // The flag stays set after a failed upload, so the next save tries the icon again.
          if (OK) CartMainDataIconChanged = false;
        }
      }

      return OK;
    }

    #endregion

    #region Standard event handlers

    private void MainForm_Load(object sender, EventArgs e)
    {
      // FlatButtons, a one-pixel item height and fixed sizing together collapse the tab headers.
      // Pages are then changed only through code such as SetMode, not by clicking.
      MainTabControl.Appearance = TabAppearance.FlatButtons;
      MainTabControl.ItemSize = new Size(0, 1);
      MainTabControl.SizeMode = TabSizeMode.Fixed;

      SetLanguage("");
      // Registers SetBusyIndicator with Dba, together with this form.
      Dba.SetBusyCallback(SetBusyIndicator, this);

      SetMode(Modes.AM_Disconnected);
      // ClockTimer_Tick updates the status bar time and, in data modes, checks the cache.
      ClockTimer.Enabled = true;

      // Set event driven DragDrop functions
      ExperimentalPictureBox.AllowDrop = true;
      // AllowDrop is set here in code so that the DragEnter and DragDrop handlers below receive
      // events.
      CartDataIconPictureBox.AllowDrop = true;
    }

    private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Mono validates every box before closing, not only the focused one as .NET does, and a lookup
      // box whose text is not in its list refuses; closing drops unsaved input anyway.
      e.Cancel = false;
    }

    private void ReportAndExportToolStripMenuItem_Click(object sender, EventArgs e)
    { }

    private void MainTabControl_Deselecting(object sender, TabControlCancelEventArgs e)
    {
      // Blocks leaving the current page while EnableTabChanges is false.
      e.Cancel = !EnableTabChanges;
    }

    private void MainForm_KeyDown(object sender, KeyEventArgs e)
    {
      // Escape is matched here so that it does not reach the final branch, where any key can start
      // a login.
      if (e.KeyCode == Keys.Escape)
      { }
      else if (e.KeyCode == Keys.F1)
      {
        ShowDeepContextualHelp();
        e.Handled = true;
      }
      else if (((e.KeyCode == Keys.Tab) || (e.KeyCode == Keys.Next) || (e.KeyCode == Keys.Prior)) && e.Control)
      {
        // Prevent changing TAB pages via key (also used for dialogue navigation)
        e.Handled = true;
      }
      else
      {
        // While in the connected state, any key that falls through to this branch starts the
        // login.
        if (CurrentMode == Modes.AM_Connected) Login();

        // Pass key "Enter" from DB search edit field to search
        if ((e.KeyCode == Keys.Return) && (CurrentMode == Modes.AM_Cartridge) &&
            (this.ActiveControl == CartDataSearchTextBox))
          Dba.GetCartList(CartNamesDataGridView, CartDataSearchTextBox.Text);
      }
    }

    private void CartridgesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Cartridge);
    }

    private void DisksToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Disk);
    }

    private void TapesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Tape);
    }

    private void SidecarsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Sidecar);
    }

    private void PebCardsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_PebCard);
    }

    private void MiscellanousToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Misc);
    }

    private void MyRequestsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Requests);
    }

    private void UserDataToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Userdata);
    }

    private void MaintenanceToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SetMode(Modes.AM_Maintenance);
    }

    private void LoginPictureBox_Click(object sender, EventArgs e)
    {
      Login();
    }

    /// <summary>
    /// Drives the connection states. While disconnected it polls the server on each tick until the
    /// test succeeds. It then switches to connected mode and stops. In login mode it stops and
    /// refreshes buttons and menus.
    /// </summary>
    private void StateControlTimer_Tick(object sender, EventArgs e)
    {
      switch (CurrentMode)
      {
        case Modes.AM_Disconnected:
          if (Dba.TestServerConnection())
          {
            SetMode(Modes.AM_Connected);
            StateControlTimer.Enabled = false;
          }
          break;

        case Modes.AM_Connected:
          break;

        // Login successful
        case Modes.AM_Login:
          StateControlTimer.Enabled = false;
          SetButtonsAndMenus();
          break;

        default:
          break;
      }
    }

    private void ClockTimer_Tick(object sender, EventArgs e)
    {
      SystemTimeToolStripStatusLabel.Text = Dba.GetSystemTime() + " UTC";

      // Compares by enum order, so this runs for AM_Cartridge and every mode declared after it.
      if (CurrentMode >= Modes.AM_Cartridge)
      {
        if (Dba.CheckDirtyCache())
          SetNotification(Txt.GetText(Txt.TxtID.CacheReloaded));
      }
    }

    private void MainForm_Shown(object sender, EventArgs e)
    {
      // Fills the time label as soon as the form appears instead of after the first timer
      // interval.
      ClockTimer_Tick(sender, e);
    }

    private void MainHelpToolStripButton_Click(object sender, EventArgs e)
    {
      ShowHelp(HelpForm.HelpTopic.Overview);
    }

    /// <summary>
    /// Picks the help topic that matches the visible main page. With no page selected, or a page
    /// not in the list, it falls back to Overview.
    /// </summary>
    private void CommonHelpToolStripButton_Click(object sender, EventArgs e)
    {
      var ht = HelpForm.HelpTopic.Overview;
      var ts = MainTabControl.SelectedTab;
      if (ts != null)
      {
        if (ts == LoginTabPage) ht = HelpForm.HelpTopic.Login;
        else if (ts == CartridgesTabPage) ht = HelpForm.HelpTopic.Cartridges;
        else if (ts == DisksTabPage) ht = HelpForm.HelpTopic.Disks;
        else if (ts == TapesTabPage) ht = HelpForm.HelpTopic.Tapes;
        else if (ts == SidecarsTabPage) ht = HelpForm.HelpTopic.Sidecars;
        else if (ts == PebCardsTabPage) ht = HelpForm.HelpTopic.PebCards;
        else if (ts == MiscTabPage) ht = HelpForm.HelpTopic.Miscellanous;
        else if (ts == UserDataTabPage) ht = HelpForm.HelpTopic.UserData;
        else if (ts == RequestsTabPage) ht = HelpForm.HelpTopic.Requests;
        else if (ts == MaintenanceTabPage) ht = HelpForm.HelpTopic.Maintenance;
      }

      ShowHelp(ht);
    }

    private void NotificationToolStripStatusLabel_Click(object sender, EventArgs e)
    {
    }

    private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var af = new AboutForm();
      // Centers the dialog on this form. For example, a form at X 100 with width 800 and a dialog
      // 400 wide gives X = 100 + 400 - 200 = 300.
      af.DesktopLocation = new Point(DesktopLocation.X + Width / 2 - af.Width / 2,
                                     DesktopLocation.Y + Height / 2 - af.Height / 2);
      af.ShowDialog();
    }

    private void SplitContainer_Paint(object sender, PaintEventArgs e)
    {
      var splitter = sender as SplitContainer;

      if (splitter != null)
      {
        // Paints the splitter bar dark gray so the divider stands out from the panels.
        e.Graphics.FillRectangle(Brushes.DarkGray, splitter.SplitterRectangle);
      }
    }

    #region Experimental

    private void ExperimentalPictureBox_DragDrop(object sender, DragEventArgs e)
    {
      string fl = Tools.GetDroppedFile(e);

      // Only an existing file is assigned. Setting ImageLocation starts the load that ends in
      // ExperimentalPictureBox_LoadCompleted.
      if (!string.IsNullOrEmpty(fl) && File.Exists(fl))
      {
        ExperimentalPictureBox.ImageLocation = fl;
      }
    }

    private void ExperimentalPictureBox_DragEnter(object sender, DragEventArgs e)
    {
      // Copy is offered only when Tools.CanDrop accepts the drag data. Otherwise the drop is
      // refused.
      if (Tools.CanDrop(e))
        e.Effect = DragDropEffects.Copy;
      else
        e.Effect = DragDropEffects.None;

    }
    #endregion
    #endregion

    #region Cartridge Data

    private void CartDataRefreshButton_Click(object sender, EventArgs e)
    {
      RefreshCartData(true);
    }

    private void ExperimentalPictureBox_LoadCompleted(object sender, AsyncCompletedEventArgs e)
    {
      // The list is cleared before the error check, so a failed load leaves it empty.
      ExperimentalInfoListBox.Items.Clear();
      if (e.Error != null) return;

      ExperimentalInfoListBox.Items.Add(string.Format("Size (px) x: {0}, y: {1}",
                                       ExperimentalPictureBox.Image.Width,
                                       ExperimentalPictureBox.Image.Height));

      ExperimentalInfoListBox.Items.Add(string.Format("Resolution (dpi) x: {0}, y: {1}",
                                       Math.Round(ExperimentalPictureBox.Image.HorizontalResolution, 0),
                                       Math.Round(ExperimentalPictureBox.Image.VerticalResolution, 0)));

      // Shows the byte length of the ImageConverter output next to the length after
      // Tools.ByteArrayZIP, for comparing sizes.
      var byteArray = (byte[])new ImageConverter().ConvertTo(ExperimentalPictureBox.Image, typeof(byte[]));
      ExperimentalInfoListBox.Items.Add(string.Format("Length (bytes): {0}, zip'ed: {1}",
                                       byteArray.Length, Tools.ByteArrayZIP(byteArray).Length));

    }

    /// <summary>
    /// Copies the current row of the cartridge grid into the edit controls and loads its variants.
    /// It runs on every cell entered, so moving between cells of the same row repeats the copy.
    /// Afterwards the save button is off until an icon loads, and the add and delete buttons follow
    /// the user's rights.
    /// </summary>
    private void CartNamesDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      DataGridViewRow dr = CartNamesDataGridView.CurrentRow;
      // The "#" column holds the record number. It is converted with the ToInt extension and later
      // used by delete and save.
      CurrentCartRecNum = dr.FindCell("#").Value.ToString().ToInt();
      CartDataTitleTextBox.Text = dr.FindCell("Title").Value.ToString();
      VariantsHeaderLabel.Text = "Variants of " + CartDataTitleTextBox.Text;

      CartDataYearTextBox.Text = dr.FindCell("Year").Value.ToString();
      CartDataInfoTextBox.Text = dr.FindCell("Info").Value.ToString();
      CartDataSoftwareIdTextBox.Text = dr.FindCell("SW-ID").Value.ToString();

      CartDataIconInfoLabel.Text = string.Empty;

      DataGridViewCell cv = dr.FindCell("Icon");
      // An icon value whose text has four characters or fewer is treated as no image.
      // CartNamesDataGridView_CellPainting uses the same threshold when it checks for fewer than
      // five.
      if ((cv.Value != null) && (cv.Value.ToString().Length > 4))
      {
        try
        {
          // If conversion fails the box shows no image.
          CartDataIconPictureBox.Image = (Image)new ImageConverter().ConvertFrom(cv.Value);
        }
        catch { CartDataIconPictureBox.Image = null; }
      }
      else
        CartDataIconPictureBox.Image = null;

      CellToComboBox(dr, "Vendor", CartDataVendorComboBox);
      CellToComboBox(dr, "Author", CartDataAuthorComboBox);
      CellToComboBox(dr, "Copyright", CartDataCopyrightComboBox);
      CellToComboBox(dr, "Category", CartDataCategoryComboBox);
      CellToComboBox(dr, "Connection", CartDataConnectionComboBox);
      CellToComboBox(dr, "Production", CartDataProductionComboBox);
      CellToComboBox(dr, "Rarity", CartDataRarityComboBox);

      CellToCheckbox(dr, "32K req.", CheckBox32kReq);
      CellToCheckbox(dr, "Speech req.", CheckBoxSpeechReq);
      CellToCheckbox(dr, "Joyst. req.", CheckBoxJoystickReq);
      CellToCheckbox(dr, "MBX req.", CheckBoxMbxReq);

      CellToComboBox(dr, "GROM 3", CartDataGrom3ComboBox);
      CellToComboBox(dr, "GROM 4", CartDataGrom4ComboBox);
      CellToComboBox(dr, "GROM 5", CartDataGrom5ComboBox);
      CellToComboBox(dr, "GROM 6", CartDataGrom6ComboBox);
      CellToComboBox(dr, "GROM 7", CartDataGrom7ComboBox);
      CellToComboBox(dr, "ROM 0", CartDataRom0ComboBox);
      CellToComboBox(dr, "ROM 1", CartDataRom1ComboBox);

      CartDataSaveButton.Enabled = false;

      Dba.GetCartVariantList(CartVariantsDataGridView, CurrentCartRecNum);

      CartDataAddButton.Enabled = Usr.UserCan(Usr.UserAction.AddData);
      CartDataDeleteButton.Enabled = Usr.UserCan(Usr.UserAction.DeleteData);
    }

    private void CartDataIconPictureBox_DragDrop(object sender, DragEventArgs e)
    {
      string fl = Tools.GetDroppedFile(e);

      if (!string.IsNullOrEmpty(fl) && File.Exists(fl))
      {
        PictureBox pb = sender as PictureBox;
        // Loading through ImageLocation raises CartDataIconPictureBox_LoadCompleted, which enables
        // saving and marks the icon as changed.
        pb.ImageLocation = fl;
      }
    }

    private void CartDataIconPictureBox_DragEnter(object sender, DragEventArgs e)
    {
      if (Tools.CanDrop(e))
        e.Effect = DragDropEffects.Copy;
      else
        e.Effect = DragDropEffects.None;
    }

    /// <summary>
    /// Handles a dropped icon that has finished loading. It shows width, height, resolution,
    /// serialized size and format. For example, it might read "64 x 64, 96 x 96 dpi, 5120 Bytes
    /// (Png)".
    /// </summary>
    private void CartDataIconPictureBox_LoadCompleted(object sender, AsyncCompletedEventArgs e)
    {
      // A file that did not load as an image is neither measured nor marked for upload.
      if (e.Error != null) return;

      PictureBox pb = sender as PictureBox;
      Image im = pb.Image;

      // Present image data
      CartDataIconInfoLabel.Text =
          string.Format("{0} x {1}, ", im.Width, im.Height) +
          string.Format("{0} x {1} dpi, ", Math.Round(im.HorizontalResolution, 0),
                                           Math.Round(im.VerticalResolution, 0)) +
          string.Format("{0} Bytes ({1})", ((byte[])new ImageConverter().ConvertTo(im, typeof(byte[]))).Length,
                                           new ImageFormatConverter().ConvertToString(im.RawFormat));

      // Not jpg generates warning
      if (im.RawFormat.Guid != System.Drawing.Imaging.ImageFormat.Jpeg.Guid)
        Msg.ShowMessage(Msg.MsgID.JpgPreferred);

      // The icon change is flagged whatever the user's rights, but only an edit right enables the
      // save button.
      CartDataSaveButton.Enabled = Usr.UserCan(Usr.UserAction.EditData);
      CartMainDataIconChanged = true;
    }

    private void CartDataTabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Labels the edit area after the sub-tab that is now selected.
      TabPage tp = (sender as TabControl).SelectedTab;

      if (tp != null)
      {
        if (tp == CartDataSubTabPageCartData)
          CartDataModeLabel.Text = "Cart data:";
        else if (tp == CartDataSubTabPageCartVariantData)
          CartDataModeLabel.Text = "Variant data:";
      }
    }

    private void CartDataSearchButton_Click(object sender, EventArgs e)
    {
      Dba.GetCartList(CartNamesDataGridView, CartDataSearchTextBox.Text);
    }

    /// <summary>
    /// Resets the cartridge fields to defaults: empty text, "0" for year and rarity,
    /// Constants.Unknown for lookups and Constants.NoGROM for memory slots. CurrentCartRecNum is
    /// left unchanged. The variant sub-tab has no reset action.
    /// </summary>
    private void CartDataClearFieldsButton_Click(object sender, EventArgs e)
    {
      TabPage tp = CartDataTabControl.SelectedTab;

      if (tp != null)
      {
        if (tp == CartDataSubTabPageCartData)
        {
          CartDataTitleTextBox.Text = string.Empty;
          VariantsHeaderLabel.Text = string.Empty;
          CartDataYearTextBox.Text = "0";
          CartDataIconPictureBox.Image = null;
          CartDataIconInfoLabel.Text = string.Empty;
          CartDataInfoTextBox.Text = string.Empty;
          CartDataSoftwareIdTextBox.Text = string.Empty;

          CartDataVendorComboBox.Text = Constants.Unknown;
          CartDataAuthorComboBox.Text = Constants.Unknown;
          CartDataCopyrightComboBox.Text = Constants.Unknown;
          CartDataCategoryComboBox.Text = Constants.Unknown;
          CartDataConnectionComboBox.Text = Constants.Unknown;
          CartDataProductionComboBox.Text = Constants.Unknown;
          CartDataRarityComboBox.Text = "0";

          CartDataGrom3ComboBox.Text = Constants.NoGROM;
          CartDataGrom4ComboBox.Text = Constants.NoGROM;
          CartDataGrom5ComboBox.Text = Constants.NoGROM;
          CartDataGrom6ComboBox.Text = Constants.NoGROM;
          CartDataGrom7ComboBox.Text = Constants.NoGROM;
          CartDataRom0ComboBox.Text = Constants.NoGROM;
          CartDataRom1ComboBox.Text = Constants.NoGROM;

          CheckBox32kReq.Checked = false;
          CheckBoxSpeechReq.Checked = false;
          CheckBoxJoystickReq.Checked = false;
          CheckBoxMbxReq.Checked = false;

          CartDataSaveButton.Enabled = false;
        }
        else if (tp == CartDataSubTabPageCartVariantData)
        { }
      }
    }

    /// <summary>
    /// Draws the "Icon" column by hand. Header cells have index -1 and are skipped, and other
    /// columns get default painting.
    /// </summary>
    private void CartNamesDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
      {
        DataGridView dg = sender as DataGridView;

        // Only valid for "Icon" column, others shall be inhibited
        if (dg.Columns[e.ColumnIndex].Name.Equals("Icon"))
        {
          // Shrinks the rectangle by one pixel so that the bottom and right grid lines drawn below
          // fall inside the cell.
          Rectangle rc = e.CellBounds;
          rc.Width--;
          rc.Height--;
          var pen = new Pen(dg.GridColor);

          // Values with fewer than five characters get only the cell's background color.
          if ((e.Value == null) || (e.Value.ToString().Length < 5))
          {
            // No image data for row, fill cell with cells default background color
            var sb = new SolidBrush(e.CellStyle.BackColor);
            e.Graphics.FillRectangle(sb, rc);
            sb.Dispose();
          }
          else
          {
            // Draw image from DB blob
            var im = (Image)new ImageConverter().ConvertFrom(e.Value);
            e.Graphics.DrawImage(im, rc);
            im.Dispose();
          }

          // Draw now the grid lines also for this "faked" image cell (only bottom and right)
          e.Graphics.DrawLine(pen, rc.Left, rc.Bottom, rc.Right, rc.Bottom);
          e.Graphics.DrawLine(pen, rc.Right, rc.Top, rc.Right, rc.Bottom);
          pen.Dispose();

          // Event handled
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Creates a cartridge from the title box and then finds its record number again by that title.
    /// If that number is positive, it writes the remaining fields with UpdateCartMainData and
    /// reloads the grid filtered by the title, so the new row is shown.
    /// </summary>
    private void CartDataAddButton_Click(object sender, EventArgs e)
    {
      var PreviousCursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;

      TabPage tp = CartDataTabControl.SelectedTab;
      if(tp != null)
      {
        if (tp == CartDataSubTabPageCartData)
        {
          string title = CartDataTitleTextBox.Text;

          if(Dba.AddCartridge(title))
          {
            int RecNum = Dba.GetCartRecNum(title);

            if (RecNum > 0)
            {
              // Save added data immediatedly
              UpdateCartMainData(RecNum);

              Dba.GetCartList(CartNamesDataGridView, title);
              SetNotification(Txt.GetText(Txt.TxtID.CartridgeAdded));
            }
          }
        }
      }

      Cursor.Current = PreviousCursor;
    }

    /// <summary>
    /// Deletes the current cartridge only after several checks pass in order: a record exists, the
    /// user has the delete right, the user owns the record or is an admin, the record has no
    /// variants, and the user confirms. After deletion the grid reloads unfiltered.
    /// </summary>
    private void CartDataDeleteButton_Click(object sender, EventArgs e)
    {
      if (CurrentCartRecNum > 0)
      {
        if (Usr.UserCan(Usr.UserAction.DeleteData))
        {
          var PreviousCursor = Cursor.Current;
          Cursor.Current = Cursors.WaitCursor;

          TabPage tp = CartDataTabControl.SelectedTab;

          if (tp != null)
          {
            if (tp == CartDataSubTabPageCartData)
            {
              var owner = Dba.GetCartOwner(CurrentCartRecNum);

              if( (Usr.GetUserRecNum() == owner) ||
                  (Usr.GetUserLevelEnum() == Usr.UserLevel.Admin) )
              {
                if (Dba.CountCartVariants(CurrentCartRecNum) == 0 )
                {
                  if (Msg.QuestionYN(this, Msg.MsgID.AreYouSureToDelete) == DialogResult.Yes)
                  {
                    if (Dba.DeleteCartridge(CurrentCartRecNum))
                    {
                      Dba.GetCartList(CartNamesDataGridView, "");
                      SetNotification(Txt.GetText(Txt.TxtID.CartridgeDeleted));
                    }
                  }
                }
                else
                  Msg.ShowMessage(Msg.MsgID.DeleteVariantsFirst);
              }
              else
                Msg.ShowMessage(Msg.MsgID.CannotDeleteForeignData);
            }
            else if (tp == CartDataSubTabPageCartVariantData)
            {
              // The cursor is restored before the message box so the wait cursor is not shown
              // while the message waits for the user.
              Cursor.Current = PreviousCursor;
              Msg.ShowMessage(Msg.MsgID.NotYetImplemented);
            }
          }

          Cursor.Current = PreviousCursor;
        }
        else
          Msg.ShowMessage(Msg.MsgID.NotAllowed);
      }
      else
        Msg.ShowMessage(Msg.MsgID.NoCurrentRecord);
    }

    /// <summary>
    /// Saves the current cartridge and then reloads the grid without flicker. The sort and focus
    /// are stored and redraw is turned off. The data is refreshed with the search text kept, then
    /// the sort and focus are restored and redraw is turned back on. Save and add are both disabled
    /// afterwards.
    /// </summary>
    private void CartDataSaveButton_Click(object sender, EventArgs e)
    {
      if (CurrentCartRecNum > 0)
      {
        var PreviousCursor = Cursor.Current;
        Cursor.Current = Cursors.WaitCursor;

        TabPage tp = CartDataTabControl.SelectedTab;

        if (tp != null)
        {
          if (tp == CartDataSubTabPageCartData)
          {
            UpdateCartMainData(CurrentCartRecNum);

            // The state must be captured before RefreshCartData rebuilds the grid and loses the
            // sort and selection.
            StoreSortOrderAndFocus(CartNamesDataGridView);
            Tools.DisableRedraw(CartNamesDataGridView.Handle);

            RefreshCartData(false);

            RestoreSortOrderAndFocus(CartNamesDataGridView);
            Tools.EnableRedraw(CartNamesDataGridView.Handle);
          }
          else if (tp == CartDataSubTabPageCartVariantData)
          {
            Msg.ShowMessage(Msg.MsgID.NotYetImplemented);
          }
        }

        CartDataSaveButton.Enabled = false;
        CartDataAddButton.Enabled = false;

        Cursor.Current = PreviousCursor;
      }
      else
        Msg.ShowMessage(Msg.MsgID.NoCurrentRecord);
    }

    #endregion
  }

}
