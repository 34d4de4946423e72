namespace TI_99_Asset_Cloud_Database
{
    partial class MainForm
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainFormMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuMainItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditToolStripMenuMainItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewToolStripMenuMainItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuMainItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsExcelExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MyRequestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CartridgesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SidecarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PebCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MiscellanousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.CartridgesToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.DisksToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.TapesToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.SidecarsToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.PebCardsToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.MiscToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.MainHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CommonHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.ConnectStateStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.AliasToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.LevelToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.BusyStateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SystemTimeToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.NotificationToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.LoginTabPage = new System.Windows.Forms.TabPage();
            this.CartridgesTabPage = new System.Windows.Forms.TabPage();
            this.DisksTabPage = new System.Windows.Forms.TabPage();
            this.TapesTabPage = new System.Windows.Forms.TabPage();
            this.SidecarsTabPage = new System.Windows.Forms.TabPage();
            this.PebCardsTabPage = new System.Windows.Forms.TabPage();
            this.MiscTabPage = new System.Windows.Forms.TabPage();
            this.RequestsTabPage = new System.Windows.Forms.TabPage();
            this.UserDataTabPage = new System.Windows.Forms.TabPage();
            this.MaintenanceTabPage = new System.Windows.Forms.TabPage();
            this.LoginPictureBox = new System.Windows.Forms.PictureBox();
            this.CartSplitContainer = new System.Windows.Forms.SplitContainer();
            this.CartNamesDataGridView = new System.Windows.Forms.DataGridView();
            this.CartSearchFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CartDataSearchTextBox = new System.Windows.Forms.TextBox();
            this.CartDataSearchButton = new System.Windows.Forms.Button();
            this.CartDataRefreshButton = new System.Windows.Forms.Button();
            this.CartDataMyAssetsOnlyButton = new System.Windows.Forms.Button();
            this.CartDataModeLabel = new System.Windows.Forms.Label();
            this.CartDataButtonsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CartDataAddButton = new System.Windows.Forms.Button();
            this.CartDataSaveButton = new System.Windows.Forms.Button();
            this.CartDataDeleteButton = new System.Windows.Forms.Button();
            this.CartDataClearFieldsButton = new System.Windows.Forms.Button();
            this.CartDataTabControl = new System.Windows.Forms.TabControl();
            this.CartDataSubTabPageCartData = new System.Windows.Forms.TabPage();
            this.CartDataSubTabPageCartVariantData = new System.Windows.Forms.TabPage();
            this.CartVariantsDataGridView = new System.Windows.Forms.DataGridView();
            this.VariantsHeaderLabel = new System.Windows.Forms.Label();
            this.CartDataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CartDataTitleLabel = new System.Windows.Forms.Label();
            this.CartDataTitleTextBox = new System.Windows.Forms.TextBox();
            this.CartDataYearLabel = new System.Windows.Forms.Label();
            this.CartDataYearTextBox = new System.Windows.Forms.TextBox();
            this.CartDataInfoLabel = new System.Windows.Forms.Label();
            this.CartDataInfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataSoftwareIdLabel = new System.Windows.Forms.Label();
            this.CartDataSoftwareIdTextBox = new System.Windows.Forms.TextBox();
            this.CartDataVendorLabel = new System.Windows.Forms.Label();
            this.CartDataVendorComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataAuthorLabel = new System.Windows.Forms.Label();
            this.CartDataAuthorComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataCopyrightLabel = new System.Windows.Forms.Label();
            this.CartDataCopyrightComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataCategoryLabel = new System.Windows.Forms.Label();
            this.CartDataCategoryComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataConnectionLabel = new System.Windows.Forms.Label();
            this.CartDataConnectionComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataProductionLabel = new System.Windows.Forms.Label();
            this.CartDataProductionComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataRarityLabel = new System.Windows.Forms.Label();
            this.CartDataRarityComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataRarityInfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataGrom3Label = new System.Windows.Forms.Label();
            this.CartDataGrom3ComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataGrom3InfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataGrom4Label = new System.Windows.Forms.Label();
            this.CartDataGrom4ComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataGrom4InfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataGrom5Label = new System.Windows.Forms.Label();
            this.CartDataGrom5ComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataGrom5InfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataGrom6Label = new System.Windows.Forms.Label();
            this.CartDataGrom6ComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataGrom6InfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataGrom7Label = new System.Windows.Forms.Label();
            this.CartDataGrom7ComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataGrom7InfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataRom0Label = new System.Windows.Forms.Label();
            this.CartDataRom0ComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataRom0InfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataRom1Label = new System.Windows.Forms.Label();
            this.CartDataRom1ComboBox = new System.Windows.Forms.ComboBox();
            this.CartDataRom1InfoTextBox = new System.Windows.Forms.TextBox();
            this.CartDataRequirementsLabel = new System.Windows.Forms.Label();
            this.CartDataRequirementsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckBox32kReq = new System.Windows.Forms.CheckBox();
            this.CheckBoxSpeechReq = new System.Windows.Forms.CheckBox();
            this.CheckBoxJoystickReq = new System.Windows.Forms.CheckBox();
            this.CheckBoxMbxReq = new System.Windows.Forms.CheckBox();
            this.CartDataIconLabel = new System.Windows.Forms.Label();
            this.CartDataIconPictureBox = new System.Windows.Forms.PictureBox();
            this.CartDataIconInfoLabel = new System.Windows.Forms.Label();
            this.UserDataTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UserDataNameLabel = new System.Windows.Forms.Label();
            this.UserDataEmailLabel = new System.Windows.Forms.Label();
            this.UserDataLanguageLabel = new System.Windows.Forms.Label();
            this.UserDataPasswordLabel = new System.Windows.Forms.Label();
            this.UserDataNameTextBox = new System.Windows.Forms.TextBox();
            this.UserDataEmailTextBox = new System.Windows.Forms.TextBox();
            this.UserDataLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.UserDataPasswordTextBox = new System.Windows.Forms.TextBox();
            this.ViewPasswordPictureBox = new System.Windows.Forms.PictureBox();
            this.UserDataButtonsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UserdataSaveButton = new System.Windows.Forms.Button();
            this.UserdataReloadButton = new System.Windows.Forms.Button();
            this.UserDataEraseAutoLogonButton = new System.Windows.Forms.Button();
            this.MaintenanceTabControl = new System.Windows.Forms.TabControl();
            this.VendorsTabPage = new System.Windows.Forms.TabPage();
            this.AuthorsTabPage = new System.Windows.Forms.TabPage();
            this.GromsTabPage = new System.Windows.Forms.TabPage();
            this.ExperimentalTabPage = new System.Windows.Forms.TabPage();
            this.VendorListDataGridView = new System.Windows.Forms.DataGridView();
            this.AuthorListDataGridView = new System.Windows.Forms.DataGridView();
            this.GromListDataGridView = new System.Windows.Forms.DataGridView();
            this.ExperimentalPictureBox = new System.Windows.Forms.PictureBox();
            this.ExperimentalInfoListBox = new System.Windows.Forms.ListBox();
            this.StateControlTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.NotificationTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // MainFormMenuStrip
            //
            this.MainFormMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FileToolStripMenuMainItem, this.EditToolStripMenuMainItem, this.ViewToolStripMenuMainItem, this.HelpToolStripMenuMainItem });
            //
            // FileToolStripMenuMainItem
            //
            this.FileToolStripMenuMainItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ReportsExcelExportToolStripMenuItem, this.CloseToolStripMenuItem });
            this.FileToolStripMenuMainItem.Text = "&File";
            //
            // EditToolStripMenuMainItem
            //
            this.EditToolStripMenuMainItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.UserDataToolStripMenuItem, this.MyRequestsToolStripMenuItem, this.MaintenanceToolStripMenuItem });
            this.EditToolStripMenuMainItem.Text = "&Edit";
            //
            // ViewToolStripMenuMainItem
            //
            this.ViewToolStripMenuMainItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CartridgesToolStripMenuItem, this.DisksToolStripMenuItem, this.TapesToolStripMenuItem, this.SidecarsToolStripMenuItem, this.PebCardsToolStripMenuItem, this.MiscellanousToolStripMenuItem });
            this.ViewToolStripMenuMainItem.Text = "&View";
            //
            // HelpToolStripMenuMainItem
            //
            this.HelpToolStripMenuMainItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AboutToolStripMenuItem });
            this.HelpToolStripMenuMainItem.Text = "&Help";
            //
            // ReportsExcelExportToolStripMenuItem
            //
            this.ReportsExcelExportToolStripMenuItem.Text = "&Reports / Export";
            this.ReportsExcelExportToolStripMenuItem.Click += new System.EventHandler(this.ReportAndExportToolStripMenuItem_Click);
            //
            // CloseToolStripMenuItem
            //
            this.CloseToolStripMenuItem.Text = "&Close";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            //
            // UserDataToolStripMenuItem
            //
            this.UserDataToolStripMenuItem.Text = "&User data";
            this.UserDataToolStripMenuItem.Click += new System.EventHandler(this.UserDataToolStripMenuItem_Click);
            //
            // MyRequestsToolStripMenuItem
            //
            this.MyRequestsToolStripMenuItem.Text = "My &requests";
            this.MyRequestsToolStripMenuItem.Click += new System.EventHandler(this.MyRequestsToolStripMenuItem_Click);
            //
            // MaintenanceToolStripMenuItem
            //
            this.MaintenanceToolStripMenuItem.Enabled = false;
            this.MaintenanceToolStripMenuItem.Text = "&Maintenance";
            this.MaintenanceToolStripMenuItem.Click += new System.EventHandler(this.MaintenanceToolStripMenuItem_Click);
            //
            // CartridgesToolStripMenuItem
            //
            this.CartridgesToolStripMenuItem.Text = "&Cartridges";
            this.CartridgesToolStripMenuItem.Click += new System.EventHandler(this.CartridgesToolStripMenuItem_Click);
            //
            // DisksToolStripMenuItem
            //
            this.DisksToolStripMenuItem.Enabled = false;
            this.DisksToolStripMenuItem.Text = "&Disks";
            this.DisksToolStripMenuItem.Click += new System.EventHandler(this.DisksToolStripMenuItem_Click);
            //
            // TapesToolStripMenuItem
            //
            this.TapesToolStripMenuItem.Enabled = false;
            this.TapesToolStripMenuItem.Text = "&Tapes";
            this.TapesToolStripMenuItem.Click += new System.EventHandler(this.TapesToolStripMenuItem_Click);
            //
            // SidecarsToolStripMenuItem
            //
            this.SidecarsToolStripMenuItem.Enabled = false;
            this.SidecarsToolStripMenuItem.Text = "&Sidecars";
            this.SidecarsToolStripMenuItem.Click += new System.EventHandler(this.SidecarsToolStripMenuItem_Click);
            //
            // PebCardsToolStripMenuItem
            //
            this.PebCardsToolStripMenuItem.Enabled = false;
            this.PebCardsToolStripMenuItem.Text = "&PEB cards";
            this.PebCardsToolStripMenuItem.Click += new System.EventHandler(this.PebCardsToolStripMenuItem_Click);
            //
            // MiscellanousToolStripMenuItem
            //
            this.MiscellanousToolStripMenuItem.Enabled = false;
            this.MiscellanousToolStripMenuItem.Text = "&Miscellaneous";
            this.MiscellanousToolStripMenuItem.Click += new System.EventHandler(this.MiscellanousToolStripMenuItem_Click);
            //
            // AboutToolStripMenuItem
            //
            this.AboutToolStripMenuItem.Text = "&About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            //
            // MainToolStrip
            //
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CartridgesToolStripLabel, this.DisksToolStripLabel, this.TapesToolStripLabel, this.SidecarsToolStripLabel, this.PebCardsToolStripLabel, this.MiscToolStripLabel, this.MainHelpToolStripButton, this.CommonHelpToolStripButton });
            //
            // CartridgesToolStripLabel
            //
            this.CartridgesToolStripLabel.Text = "Cartridges";
            this.CartridgesToolStripLabel.Click += new System.EventHandler(this.CartridgesToolStripMenuItem_Click);
            //
            // DisksToolStripLabel
            //
            this.DisksToolStripLabel.Text = "Disks";
            this.DisksToolStripLabel.Click += new System.EventHandler(this.DisksToolStripMenuItem_Click);
            //
            // TapesToolStripLabel
            //
            this.TapesToolStripLabel.Text = "Tapes";
            this.TapesToolStripLabel.Click += new System.EventHandler(this.TapesToolStripMenuItem_Click);
            //
            // SidecarsToolStripLabel
            //
            this.SidecarsToolStripLabel.Text = "Sidecars";
            this.SidecarsToolStripLabel.Click += new System.EventHandler(this.SidecarsToolStripMenuItem_Click);
            //
            // PebCardsToolStripLabel
            //
            this.PebCardsToolStripLabel.Text = "PEB cards";
            this.PebCardsToolStripLabel.Click += new System.EventHandler(this.PebCardsToolStripMenuItem_Click);
            //
            // MiscToolStripLabel
            //
            this.MiscToolStripLabel.Text = "Misc";
            this.MiscToolStripLabel.Click += new System.EventHandler(this.MiscellanousToolStripMenuItem_Click);
            //
            // MainHelpToolStripButton
            //
            this.MainHelpToolStripButton.Text = "Help";
            this.MainHelpToolStripButton.Click += new System.EventHandler(this.MainHelpToolStripButton_Click);
            //
            // CommonHelpToolStripButton
            //
            this.CommonHelpToolStripButton.Text = "Page help";
            this.CommonHelpToolStripButton.Click += new System.EventHandler(this.CommonHelpToolStripButton_Click);
            //
            // MainStatusStrip
            //
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ConnectStateStatusLabel, this.AliasToolStripStatusLabel, this.LevelToolStripStatusLabel, this.BusyStateToolStripStatusLabel, this.SystemTimeToolStripStatusLabel, this.NotificationToolStripStatusLabel });
            //
            // BusyStateToolStripStatusLabel
            //
            this.BusyStateToolStripStatusLabel.Text = "    ";
            //
            // NotificationToolStripStatusLabel
            //
            this.NotificationToolStripStatusLabel.Spring = true;
            this.NotificationToolStripStatusLabel.Click += new System.EventHandler(this.NotificationToolStripStatusLabel_Click);
            //
            // MainTabControl
            //
            this.MainTabControl.Controls.Add(this.LoginTabPage);
            this.MainTabControl.Controls.Add(this.CartridgesTabPage);
            this.MainTabControl.Controls.Add(this.DisksTabPage);
            this.MainTabControl.Controls.Add(this.TapesTabPage);
            this.MainTabControl.Controls.Add(this.SidecarsTabPage);
            this.MainTabControl.Controls.Add(this.PebCardsTabPage);
            this.MainTabControl.Controls.Add(this.MiscTabPage);
            this.MainTabControl.Controls.Add(this.RequestsTabPage);
            this.MainTabControl.Controls.Add(this.UserDataTabPage);
            this.MainTabControl.Controls.Add(this.MaintenanceTabPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControl_Deselecting);
            //
            // LoginTabPage
            //
            this.LoginTabPage.Controls.Add(this.LoginPictureBox);
            this.LoginTabPage.Text = "Log-in";
            //
            // CartridgesTabPage
            //
            this.CartridgesTabPage.Controls.Add(this.CartSplitContainer);
            this.CartridgesTabPage.Controls.Add(this.CartSearchFlowLayoutPanel);
            this.CartridgesTabPage.Size = new System.Drawing.Size(1092, 620);
            this.CartridgesTabPage.Text = "Cartridges";
            //
            // DisksTabPage
            //
            this.DisksTabPage.Text = "Disks";
            //
            // TapesTabPage
            //
            this.TapesTabPage.Text = "Tapes";
            //
            // SidecarsTabPage
            //
            this.SidecarsTabPage.Text = "Sidecars";
            //
            // PebCardsTabPage
            //
            this.PebCardsTabPage.Text = "PEB cards";
            //
            // MiscTabPage
            //
            this.MiscTabPage.Text = "Misc";
            //
            // RequestsTabPage
            //
            this.RequestsTabPage.Text = "Requests";
            //
            // UserDataTabPage
            //
            this.UserDataTabPage.Controls.Add(this.UserDataTableLayoutPanel);
            this.UserDataTabPage.Text = "User data";
            //
            // MaintenanceTabPage
            //
            this.MaintenanceTabPage.Controls.Add(this.MaintenanceTabControl);
            this.MaintenanceTabPage.Text = "Maintenance";
            //
            // LoginPictureBox
            //
            this.LoginPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoginPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LoginPictureBox.Click += new System.EventHandler(this.LoginPictureBox_Click);
            //
            // CartSplitContainer
            //
            this.CartSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartSplitContainer.Panel1.Controls.Add(this.CartNamesDataGridView);
            this.CartSplitContainer.Panel2.Controls.Add(this.CartDataTabControl);
            this.CartSplitContainer.Panel2.Controls.Add(this.CartDataModeLabel);
            this.CartSplitContainer.Panel2.Controls.Add(this.CartDataButtonsFlowLayoutPanel);
            this.CartSplitContainer.SplitterDistance = 560;
            this.CartSplitContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.SplitContainer_Paint);
            //
            // CartNamesDataGridView
            //
            this.CartNamesDataGridView.AllowUserToAddRows = false;
            this.CartNamesDataGridView.AllowUserToDeleteRows = false;
            this.CartNamesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartNamesDataGridView.ReadOnly = true;
            this.CartNamesDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CartNamesDataGridView_CellEnter);
            this.CartNamesDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CartNamesDataGridView_CellPainting);
            //
            // CartSearchFlowLayoutPanel
            //
            this.CartSearchFlowLayoutPanel.AutoSize = true;
            this.CartSearchFlowLayoutPanel.Controls.Add(this.CartDataSearchTextBox);
            this.CartSearchFlowLayoutPanel.Controls.Add(this.CartDataSearchButton);
            this.CartSearchFlowLayoutPanel.Controls.Add(this.CartDataRefreshButton);
            this.CartSearchFlowLayoutPanel.Controls.Add(this.CartDataMyAssetsOnlyButton);
            this.CartSearchFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            //
            // CartDataSearchTextBox
            //
            this.CartDataSearchTextBox.Width = 160;
            //
            // CartDataSearchButton
            //
            this.CartDataSearchButton.AutoSize = true;
            this.CartDataSearchButton.Text = "Search";
            this.CartDataSearchButton.Click += new System.EventHandler(this.CartDataSearchButton_Click);
            //
            // CartDataRefreshButton
            //
            this.CartDataRefreshButton.AutoSize = true;
            this.CartDataRefreshButton.Text = "Refresh";
            this.CartDataRefreshButton.Click += new System.EventHandler(this.CartDataRefreshButton_Click);
            //
            // CartDataMyAssetsOnlyButton
            //
            this.CartDataMyAssetsOnlyButton.AutoSize = true;
            this.CartDataMyAssetsOnlyButton.Text = "My assets only";
            this.CartDataMyAssetsOnlyButton.Click += new System.EventHandler(this.CartDataMyAssetsOnlyButton_Click);
            //
            // CartDataModeLabel
            //
            this.CartDataModeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CartDataModeLabel.Text = "Cart data:";
            //
            // CartDataButtonsFlowLayoutPanel
            //
            this.CartDataButtonsFlowLayoutPanel.AutoSize = true;
            this.CartDataButtonsFlowLayoutPanel.Controls.Add(this.CartDataAddButton);
            this.CartDataButtonsFlowLayoutPanel.Controls.Add(this.CartDataSaveButton);
            this.CartDataButtonsFlowLayoutPanel.Controls.Add(this.CartDataDeleteButton);
            this.CartDataButtonsFlowLayoutPanel.Controls.Add(this.CartDataClearFieldsButton);
            this.CartDataButtonsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            //
            // CartDataAddButton
            //
            this.CartDataAddButton.AutoSize = true;
            this.CartDataAddButton.Enabled = false;
            this.CartDataAddButton.Text = "Add";
            this.CartDataAddButton.Click += new System.EventHandler(this.CartDataAddButton_Click);
            //
            // CartDataSaveButton
            //
            this.CartDataSaveButton.AutoSize = true;
            this.CartDataSaveButton.Enabled = false;
            this.CartDataSaveButton.Text = "Save";
            this.CartDataSaveButton.Click += new System.EventHandler(this.CartDataSaveButton_Click);
            //
            // CartDataDeleteButton
            //
            this.CartDataDeleteButton.AutoSize = true;
            this.CartDataDeleteButton.Enabled = false;
            this.CartDataDeleteButton.Text = "Delete";
            this.CartDataDeleteButton.Click += new System.EventHandler(this.CartDataDeleteButton_Click);
            //
            // CartDataClearFieldsButton
            //
            this.CartDataClearFieldsButton.AutoSize = true;
            this.CartDataClearFieldsButton.Text = "Clear fields";
            this.CartDataClearFieldsButton.Click += new System.EventHandler(this.CartDataClearFieldsButton_Click);
            //
            // CartDataTabControl
            //
            this.CartDataTabControl.Controls.Add(this.CartDataSubTabPageCartData);
            this.CartDataTabControl.Controls.Add(this.CartDataSubTabPageCartVariantData);
            this.CartDataTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataTabControl.SelectedIndexChanged += new System.EventHandler(this.CartDataTabControl_SelectedIndexChanged);
            //
            // CartDataSubTabPageCartData
            //
            this.CartDataSubTabPageCartData.Controls.Add(this.CartDataTableLayoutPanel);
            this.CartDataSubTabPageCartData.Text = "Cart data";
            //
            // CartDataSubTabPageCartVariantData
            //
            this.CartDataSubTabPageCartVariantData.Controls.Add(this.CartVariantsDataGridView);
            this.CartDataSubTabPageCartVariantData.Controls.Add(this.VariantsHeaderLabel);
            this.CartDataSubTabPageCartVariantData.Text = "Variant data";
            //
            // CartVariantsDataGridView
            //
            this.CartVariantsDataGridView.AllowUserToAddRows = false;
            this.CartVariantsDataGridView.AllowUserToDeleteRows = false;
            this.CartVariantsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartVariantsDataGridView.ReadOnly = true;
            //
            // VariantsHeaderLabel
            //
            this.VariantsHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
            //
            // CartDataTableLayoutPanel
            //
            this.CartDataTableLayoutPanel.ColumnCount = 3;
            this.CartDataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CartDataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CartDataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataTitleLabel, 0, 0);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataTitleTextBox, 1, 0);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataYearLabel, 0, 1);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataYearTextBox, 1, 1);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataInfoLabel, 0, 2);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataInfoTextBox, 1, 2);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataSoftwareIdLabel, 0, 3);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataSoftwareIdTextBox, 1, 3);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataVendorLabel, 0, 4);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataVendorComboBox, 1, 4);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataAuthorLabel, 0, 5);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataAuthorComboBox, 1, 5);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataCopyrightLabel, 0, 6);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataCopyrightComboBox, 1, 6);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataCategoryLabel, 0, 7);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataCategoryComboBox, 1, 7);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataConnectionLabel, 0, 8);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataConnectionComboBox, 1, 8);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataProductionLabel, 0, 9);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataProductionComboBox, 1, 9);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRarityLabel, 0, 10);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRarityComboBox, 1, 10);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRarityInfoTextBox, 2, 10);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom3Label, 0, 11);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom3ComboBox, 1, 11);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom3InfoTextBox, 2, 11);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom4Label, 0, 12);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom4ComboBox, 1, 12);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom4InfoTextBox, 2, 12);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom5Label, 0, 13);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom5ComboBox, 1, 13);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom5InfoTextBox, 2, 13);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom6Label, 0, 14);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom6ComboBox, 1, 14);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom6InfoTextBox, 2, 14);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom7Label, 0, 15);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom7ComboBox, 1, 15);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataGrom7InfoTextBox, 2, 15);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRom0Label, 0, 16);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRom0ComboBox, 1, 16);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRom0InfoTextBox, 2, 16);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRom1Label, 0, 17);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRom1ComboBox, 1, 17);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRom1InfoTextBox, 2, 17);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRequirementsLabel, 0, 18);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataRequirementsFlowLayoutPanel, 1, 18);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataIconLabel, 0, 19);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataIconPictureBox, 1, 19);
            this.CartDataTableLayoutPanel.Controls.Add(this.CartDataIconInfoLabel, 2, 19);
            this.CartDataTableLayoutPanel.AutoScroll = true;
            this.CartDataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataTableLayoutPanel.RowCount = 20;
            //
            // CartDataTitleLabel
            //
            this.CartDataTitleLabel.AutoSize = true;
            this.CartDataTitleLabel.Text = "Title:";
            //
            // CartDataTitleTextBox
            //
            this.CartDataTitleTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataTitleTextBox.TextChanged += new System.EventHandler(this.CartDataTextBox_TextChanged);
            //
            // CartDataYearLabel
            //
            this.CartDataYearLabel.AutoSize = true;
            this.CartDataYearLabel.Text = "Year:";
            //
            // CartDataYearTextBox
            //
            this.CartDataYearTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataYearTextBox.TextChanged += new System.EventHandler(this.CartDataTextBox_TextChanged);
            //
            // CartDataInfoLabel
            //
            this.CartDataInfoLabel.AutoSize = true;
            this.CartDataInfoLabel.Text = "Info:";
            //
            // CartDataInfoTextBox
            //
            this.CartDataInfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataInfoTextBox.TextChanged += new System.EventHandler(this.CartDataTextBox_TextChanged);
            //
            // CartDataSoftwareIdLabel
            //
            this.CartDataSoftwareIdLabel.AutoSize = true;
            this.CartDataSoftwareIdLabel.Text = "SW-ID:";
            //
            // CartDataSoftwareIdTextBox
            //
            this.CartDataSoftwareIdTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataSoftwareIdTextBox.TextChanged += new System.EventHandler(this.CartDataTextBox_TextChanged);
            //
            // CartDataVendorLabel
            //
            this.CartDataVendorLabel.AutoSize = true;
            this.CartDataVendorLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CartDataVendorLabel.Text = "Vendor:";
            this.CartDataVendorLabel.Click += new System.EventHandler(this.VendorAndCopyrightLabel_Click);
            //
            // CartDataVendorComboBox
            //
            this.CartDataVendorComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataVendorComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataMainComboBox_SelectedIndexChanged);
            this.CartDataVendorComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataVendorComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataAuthorLabel
            //
            this.CartDataAuthorLabel.AutoSize = true;
            this.CartDataAuthorLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CartDataAuthorLabel.Text = "Author:";
            this.CartDataAuthorLabel.Click += new System.EventHandler(this.AuthorLabel_Click);
            //
            // CartDataAuthorComboBox
            //
            this.CartDataAuthorComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataAuthorComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataMainComboBox_SelectedIndexChanged);
            this.CartDataAuthorComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataAuthorComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataCopyrightLabel
            //
            this.CartDataCopyrightLabel.AutoSize = true;
            this.CartDataCopyrightLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CartDataCopyrightLabel.Text = "Copyright:";
            this.CartDataCopyrightLabel.Click += new System.EventHandler(this.VendorAndCopyrightLabel_Click);
            //
            // CartDataCopyrightComboBox
            //
            this.CartDataCopyrightComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataCopyrightComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataMainComboBox_SelectedIndexChanged);
            this.CartDataCopyrightComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataCopyrightComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataCategoryLabel
            //
            this.CartDataCategoryLabel.AutoSize = true;
            this.CartDataCategoryLabel.Text = "Category:";
            //
            // CartDataCategoryComboBox
            //
            this.CartDataCategoryComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataMainComboBox_SelectedIndexChanged);
            this.CartDataCategoryComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataCategoryComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataConnectionLabel
            //
            this.CartDataConnectionLabel.AutoSize = true;
            this.CartDataConnectionLabel.Text = "Connection:";
            //
            // CartDataConnectionComboBox
            //
            this.CartDataConnectionComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataConnectionComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataMainComboBox_SelectedIndexChanged);
            this.CartDataConnectionComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataConnectionComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataProductionLabel
            //
            this.CartDataProductionLabel.AutoSize = true;
            this.CartDataProductionLabel.Text = "Production:";
            //
            // CartDataProductionComboBox
            //
            this.CartDataProductionComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataProductionComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataMainComboBox_SelectedIndexChanged);
            this.CartDataProductionComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataProductionComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataRarityLabel
            //
            this.CartDataRarityLabel.AutoSize = true;
            this.CartDataRarityLabel.Text = "Rarity:";
            //
            // CartDataRarityComboBox
            //
            this.CartDataRarityComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataRarityComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataRarityComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataRarityComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataRarityInfoTextBox
            //
            this.CartDataRarityInfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataRarityInfoTextBox.ReadOnly = true;
            //
            // CartDataGrom3Label
            //
            this.CartDataGrom3Label.AutoSize = true;
            this.CartDataGrom3Label.Text = "GROM 3:";
            //
            // CartDataGrom3ComboBox
            //
            this.CartDataGrom3ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom3ComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataGrom3ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataGrom3ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataGrom3InfoTextBox
            //
            this.CartDataGrom3InfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom3InfoTextBox.ReadOnly = true;
            //
            // CartDataGrom4Label
            //
            this.CartDataGrom4Label.AutoSize = true;
            this.CartDataGrom4Label.Text = "GROM 4:";
            //
            // CartDataGrom4ComboBox
            //
            this.CartDataGrom4ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom4ComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataGrom4ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataGrom4ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataGrom4InfoTextBox
            //
            this.CartDataGrom4InfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom4InfoTextBox.ReadOnly = true;
            //
            // CartDataGrom5Label
            //
            this.CartDataGrom5Label.AutoSize = true;
            this.CartDataGrom5Label.Text = "GROM 5:";
            //
            // CartDataGrom5ComboBox
            //
            this.CartDataGrom5ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom5ComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataGrom5ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataGrom5ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataGrom5InfoTextBox
            //
            this.CartDataGrom5InfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom5InfoTextBox.ReadOnly = true;
            //
            // CartDataGrom6Label
            //
            this.CartDataGrom6Label.AutoSize = true;
            this.CartDataGrom6Label.Text = "GROM 6:";
            //
            // CartDataGrom6ComboBox
            //
            this.CartDataGrom6ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom6ComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataGrom6ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataGrom6ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataGrom6InfoTextBox
            //
            this.CartDataGrom6InfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom6InfoTextBox.ReadOnly = true;
            //
            // CartDataGrom7Label
            //
            this.CartDataGrom7Label.AutoSize = true;
            this.CartDataGrom7Label.Text = "GROM 7:";
            //
            // CartDataGrom7ComboBox
            //
            this.CartDataGrom7ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom7ComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataGrom7ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataGrom7ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataGrom7InfoTextBox
            //
            this.CartDataGrom7InfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataGrom7InfoTextBox.ReadOnly = true;
            //
            // CartDataRom0Label
            //
            this.CartDataRom0Label.AutoSize = true;
            this.CartDataRom0Label.Text = "ROM 0:";
            //
            // CartDataRom0ComboBox
            //
            this.CartDataRom0ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataRom0ComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataRom0ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataRom0ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataRom0InfoTextBox
            //
            this.CartDataRom0InfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataRom0InfoTextBox.ReadOnly = true;
            //
            // CartDataRom1Label
            //
            this.CartDataRom1Label.AutoSize = true;
            this.CartDataRom1Label.Text = "ROM 1:";
            //
            // CartDataRom1ComboBox
            //
            this.CartDataRom1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataRom1ComboBox.SelectedIndexChanged += new System.EventHandler(this.CartDataGromComboBox_SelectedIndexChanged);
            this.CartDataRom1ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AutoCompleteComboBox_KeyPress);
            this.CartDataRom1ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.AutoCompleteComboBox_Validating);
            //
            // CartDataRom1InfoTextBox
            //
            this.CartDataRom1InfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartDataRom1InfoTextBox.ReadOnly = true;
            //
            // CartDataRequirementsLabel
            //
            this.CartDataRequirementsLabel.AutoSize = true;
            this.CartDataRequirementsLabel.Text = "Requires:";
            //
            // CartDataRequirementsFlowLayoutPanel
            //
            this.CartDataRequirementsFlowLayoutPanel.AutoSize = true;
            this.CartDataRequirementsFlowLayoutPanel.Controls.Add(this.CheckBox32kReq);
            this.CartDataRequirementsFlowLayoutPanel.Controls.Add(this.CheckBoxSpeechReq);
            this.CartDataRequirementsFlowLayoutPanel.Controls.Add(this.CheckBoxJoystickReq);
            this.CartDataRequirementsFlowLayoutPanel.Controls.Add(this.CheckBoxMbxReq);
            //
            // CheckBox32kReq
            //
            this.CheckBox32kReq.AutoSize = true;
            this.CheckBox32kReq.Text = "32K";
            //
            // CheckBoxSpeechReq
            //
            this.CheckBoxSpeechReq.AutoSize = true;
            this.CheckBoxSpeechReq.Text = "Speech";
            //
            // CheckBoxJoystickReq
            //
            this.CheckBoxJoystickReq.AutoSize = true;
            this.CheckBoxJoystickReq.Text = "Joystick";
            //
            // CheckBoxMbxReq
            //
            this.CheckBoxMbxReq.AutoSize = true;
            this.CheckBoxMbxReq.Text = "MBX";
            //
            // CartDataIconLabel
            //
            this.CartDataIconLabel.AutoSize = true;
            this.CartDataIconLabel.Text = "Icon:";
            //
            // CartDataIconPictureBox
            //
            this.CartDataIconPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CartDataIconPictureBox.Size = new System.Drawing.Size(96, 96);
            this.CartDataIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.CartDataIconPictureBox.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.CartDataIconPictureBox_LoadCompleted);
            this.CartDataIconPictureBox.DoubleClick += new System.EventHandler(this.CartDataIconPictureBox_DoubleClick);
            this.CartDataIconPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.CartDataIconPictureBox_DragDrop);
            this.CartDataIconPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.CartDataIconPictureBox_DragEnter);
            //
            // CartDataIconInfoLabel
            //
            this.CartDataIconInfoLabel.AutoSize = true;
            //
            // UserDataTableLayoutPanel
            //
            this.UserDataTableLayoutPanel.ColumnCount = 3;
            this.UserDataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.UserDataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.UserDataTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataNameLabel, 0, 0);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataNameTextBox, 1, 0);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataEmailLabel, 0, 1);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataEmailTextBox, 1, 1);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataLanguageLabel, 0, 2);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataLanguageComboBox, 1, 2);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataPasswordLabel, 0, 3);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataPasswordTextBox, 1, 3);
            this.UserDataTableLayoutPanel.Controls.Add(this.ViewPasswordPictureBox, 2, 3);
            this.UserDataTableLayoutPanel.Controls.Add(this.UserDataButtonsFlowLayoutPanel, 1, 4);
            this.UserDataTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserDataTableLayoutPanel.RowCount = 5;
            //
            // UserDataNameLabel
            //
            this.UserDataNameLabel.AutoSize = true;
            this.UserDataNameLabel.Text = "Name:";
            //
            // UserDataEmailLabel
            //
            this.UserDataEmailLabel.AutoSize = true;
            this.UserDataEmailLabel.Text = "E-mail:";
            //
            // UserDataLanguageLabel
            //
            this.UserDataLanguageLabel.AutoSize = true;
            this.UserDataLanguageLabel.Text = "Language:";
            //
            // UserDataPasswordLabel
            //
            this.UserDataPasswordLabel.AutoSize = true;
            this.UserDataPasswordLabel.Text = "Password:";
            //
            // UserDataNameTextBox
            //
            this.UserDataNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserDataNameTextBox.ReadOnly = true;
            //
            // UserDataEmailTextBox
            //
            this.UserDataEmailTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // UserDataLanguageComboBox
            //
            this.UserDataLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // UserDataPasswordTextBox
            //
            this.UserDataPasswordTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserDataPasswordTextBox.PasswordChar = '*';
            //
            // ViewPasswordPictureBox
            //
            this.ViewPasswordPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ViewPasswordPictureBox.Size = new System.Drawing.Size(20, 20);
            this.ViewPasswordPictureBox.Click += new System.EventHandler(this.ViewPasswordPictureBox_Click);
            //
            // UserDataButtonsFlowLayoutPanel
            //
            this.UserDataButtonsFlowLayoutPanel.AutoSize = true;
            this.UserDataButtonsFlowLayoutPanel.Controls.Add(this.UserdataSaveButton);
            this.UserDataButtonsFlowLayoutPanel.Controls.Add(this.UserdataReloadButton);
            this.UserDataButtonsFlowLayoutPanel.Controls.Add(this.UserDataEraseAutoLogonButton);
            //
            // UserdataSaveButton
            //
            this.UserdataSaveButton.AutoSize = true;
            this.UserdataSaveButton.Text = "Save";
            this.UserdataSaveButton.Click += new System.EventHandler(this.UserdataSaveButton_Click);
            //
            // UserdataReloadButton
            //
            this.UserdataReloadButton.AutoSize = true;
            this.UserdataReloadButton.Text = "Reload";
            this.UserdataReloadButton.Click += new System.EventHandler(this.UserdataReloadButton_Click);
            //
            // UserDataEraseAutoLogonButton
            //
            this.UserDataEraseAutoLogonButton.AutoSize = true;
            this.UserDataEraseAutoLogonButton.Text = "Erase auto log-in";
            this.UserDataEraseAutoLogonButton.Click += new System.EventHandler(this.UserDataEraseAutoLogonButton_Click);
            //
            // MaintenanceTabControl
            //
            this.MaintenanceTabControl.Controls.Add(this.VendorsTabPage);
            this.MaintenanceTabControl.Controls.Add(this.AuthorsTabPage);
            this.MaintenanceTabControl.Controls.Add(this.GromsTabPage);
            this.MaintenanceTabControl.Controls.Add(this.ExperimentalTabPage);
            this.MaintenanceTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaintenanceTabControl.SelectedIndexChanged += new System.EventHandler(this.MaintenanceTabControl_SelectedIndexChanged);
            //
            // VendorsTabPage
            //
            this.VendorsTabPage.Controls.Add(this.VendorListDataGridView);
            this.VendorsTabPage.Text = "Vendors";
            //
            // AuthorsTabPage
            //
            this.AuthorsTabPage.Controls.Add(this.AuthorListDataGridView);
            this.AuthorsTabPage.Text = "Authors";
            //
            // GromsTabPage
            //
            this.GromsTabPage.Controls.Add(this.GromListDataGridView);
            this.GromsTabPage.Text = "GROMs";
            //
            // ExperimentalTabPage
            //
            this.ExperimentalTabPage.Controls.Add(this.ExperimentalPictureBox);
            this.ExperimentalTabPage.Controls.Add(this.ExperimentalInfoListBox);
            this.ExperimentalTabPage.Text = "Experimental";
            //
            // VendorListDataGridView
            //
            this.VendorListDataGridView.AllowUserToAddRows = false;
            this.VendorListDataGridView.AllowUserToDeleteRows = false;
            this.VendorListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VendorListDataGridView.ReadOnly = true;
            //
            // AuthorListDataGridView
            //
            this.AuthorListDataGridView.AllowUserToAddRows = false;
            this.AuthorListDataGridView.AllowUserToDeleteRows = false;
            this.AuthorListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthorListDataGridView.ReadOnly = true;
            //
            // GromListDataGridView
            //
            this.GromListDataGridView.AllowUserToAddRows = false;
            this.GromListDataGridView.AllowUserToDeleteRows = false;
            this.GromListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GromListDataGridView.ReadOnly = true;
            //
            // ExperimentalPictureBox
            //
            this.ExperimentalPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExperimentalPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExperimentalPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ExperimentalPictureBox.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.ExperimentalPictureBox_LoadCompleted);
            this.ExperimentalPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ExperimentalPictureBox_DragDrop);
            this.ExperimentalPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ExperimentalPictureBox_DragEnter);
            //
            // ExperimentalInfoListBox
            //
            this.ExperimentalInfoListBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExperimentalInfoListBox.Width = 320;
            //
            // StateControlTimer
            //
            this.StateControlTimer.Interval = 1000;
            this.StateControlTimer.Tick += new System.EventHandler(this.StateControlTimer_Tick);
            //
            // ClockTimer
            //
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            //
            // NotificationTimer
            //
            this.NotificationTimer.Interval = 5000;
            this.NotificationTimer.Tick += new System.EventHandler(this.NotificationTimer_Tick);
            //
            // MainForm
            //
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.MainFormMenuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainFormMenuStrip;
            this.Text = "TI-99 Asset Cloud Database";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void CartDataGromComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox Cbo = sender as System.Windows.Forms.ComboBox;
            if (Cbo != null)
            {
                if (Cbo == this.CartDataGrom3ComboBox)
                {
                    this.CartDataGrom3InfoTextBox.Text = Dba.GetGromInfo(Cbo.Text);
                }
                else if (Cbo == this.CartDataGrom4ComboBox)
                {
                    this.CartDataGrom4InfoTextBox.Text = Dba.GetGromInfo(Cbo.Text);
                }
                else if (Cbo == this.CartDataGrom5ComboBox)
                {
                    this.CartDataGrom5InfoTextBox.Text = Dba.GetGromInfo(Cbo.Text);
                }
                else if (Cbo == this.CartDataGrom6ComboBox)
                {
                    this.CartDataGrom6InfoTextBox.Text = Dba.GetGromInfo(Cbo.Text);
                }
                else if (Cbo == this.CartDataGrom7ComboBox)
                {
                    this.CartDataGrom7InfoTextBox.Text = Dba.GetGromInfo(Cbo.Text);
                }
                else if (Cbo == this.CartDataRom0ComboBox)
                {
                    this.CartDataRom0InfoTextBox.Text = Dba.GetGromInfo(Cbo.Text);
                }
                else if (Cbo == this.CartDataRom1ComboBox)
                {
                    this.CartDataRom1InfoTextBox.Text = Dba.GetGromInfo(Cbo.Text);
                }
                else if (Cbo == this.CartDataRarityComboBox)
                {
                    this.CartDataRarityInfoTextBox.Text = Dba.GetRarityInfo(Cbo.Text);
                }
            }
            this.CartDataSaveButton.Enabled = Usr.UserCan(Usr.UserAction.EditData);
            this.CartDataAddButton.Enabled = Usr.UserCan(Usr.UserAction.AddData);
        }

        private void CartDataIconPictureBox_DoubleClick(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.PictureBox).Image = null;
            this.CartDataSaveButton.Enabled = Usr.UserCan(Usr.UserAction.EditData);
        }

        private void CartDataMainComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CartDataSaveButton.Enabled = Usr.UserCan(Usr.UserAction.EditData);
        }

        private void CartDataTextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.CartDataSaveButton.Enabled = Usr.UserCan(Usr.UserAction.EditData);
        }

        private void ViewPasswordPictureBox_Click(object sender, System.EventArgs e)
        {
            if (this.UserDataPasswordTextBox.PasswordChar == '*')
            {
                this.UserDataPasswordTextBox.PasswordChar = '\0';
            }
            else
            {
                this.UserDataPasswordTextBox.PasswordChar = '*';
            }
        }

        private void UserdataReloadButton_Click(object sender, System.EventArgs e)
        {
            this.RefreshUserData();
        }

        private void UserdataSaveButton_Click(object sender, System.EventArgs e)
        {
            Usr.SetUserMail(this.UserDataEmailTextBox.Text);
            Usr.SetUserLang(Constants.LanguageCodes[this.UserDataLanguageComboBox.SelectedIndex]);
            this.SetLanguage(Constants.LanguageCodes[this.UserDataLanguageComboBox.SelectedIndex]);
            if (!string.IsNullOrWhiteSpace(this.UserDataPasswordTextBox.Text))
            {
                if (Tools.HashPass(this.UserDataPasswordTextBox.Text) == Usr.GetUserPass())
                {
                    _ = this.CreateAutoLogin() ? Msg.ShowMessage(Msg.MsgID.AutoLoginSet) : Msg.ShowMessage(Msg.MsgID.Error);
                }
                else
                {
                    Msg.ShowMessage(Msg.MsgID.ChangePassword);
                    string OldPassword = string.Empty;
                    if (Tools.InputBox(this, Txt.GetText(Txt.TxtID.HdrEnterPassword), Txt.GetText(Txt.TxtID.EnterPassword), true, ref OldPassword) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (Tools.HashPass(OldPassword).Equals(Usr.GetUserPass(), System.StringComparison.Ordinal))
                        {
                            if (Usr.SetUserPass(Tools.HashPass(OldPassword)))
                            {
                                if (Usr.SetUserPass(Tools.HashPass(this.UserDataPasswordTextBox.Text)))
                                {
                                    Msg.ShowMessage(Msg.MsgID.PasswordChanged);
                                    this.EraseAutoLogin(true);
                                }
                            }
                        }
                    }
                }
            }
            this.RefreshUserData();
        }

        private void UserDataEraseAutoLogonButton_Click(object sender, System.EventArgs e)
        {
            this.EraseAutoLogin(true);
            this.RefreshUserData();
        }

        private void MaintenanceTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _ = (sender as System.Windows.Forms.TabControl).SelectedTab;
        }

        private void AutoCompleteComboBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Tools.AutoComplete(sender as System.Windows.Forms.ComboBox, e, true);
        }

        private void AutoCompleteComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((sender as System.Windows.Forms.ComboBox).Items.IndexOf((sender as System.Windows.Forms.ComboBox).Text) < 0)
            {
                e.Cancel = true;
            }
        }

        private void VendorAndCopyrightLabel_Click(object sender, System.EventArgs e)
        {
            if (Usr.UserCan(Usr.UserAction.PerformMaintenance))
            {
                string NewVendor = string.Empty;
                if (Tools.InputBox(this, Txt.GetText(Txt.TxtID.AddVendorCprTitle), Txt.GetText(Txt.TxtID.AddNewLookupEntryPrompt), false, ref NewVendor) == System.Windows.Forms.DialogResult.OK)
                {
                    if (Dba.AddVendor(NewVendor))
                    {
                        Dba.CheckDirtyCache();
                        System.Collections.Generic.List<string> VendorList = Dba.GetVendorNameList();
                        string ExistingVendor = this.CartDataVendorComboBox.Text;
                        this.CartDataVendorComboBox.Items.Clear();
                        this.CartDataVendorComboBox.Items.AddRange(VendorList.ToArray());
                        this.CartDataVendorComboBox.Text = ExistingVendor;
                        string ExistingCopyright = this.CartDataCopyrightComboBox.Text;
                        this.CartDataCopyrightComboBox.Items.Clear();
                        this.CartDataCopyrightComboBox.Items.AddRange(VendorList.ToArray());
                        this.CartDataCopyrightComboBox.Text = ExistingCopyright;
                        if ((sender as System.Windows.Forms.Label) == this.CartDataVendorLabel)
                        {
                            this.CartDataVendorComboBox.Text = NewVendor;
                        }
                        else
                        {
                            this.CartDataCopyrightComboBox.Text = NewVendor;
                        }
                        this.SetNotification(Txt.GetText(Txt.TxtID.NewLookupEntryAdded));
                    }
                }
            }
        }

        private void AuthorLabel_Click(object sender, System.EventArgs e)
        {
            if (Usr.UserCan(Usr.UserAction.PerformMaintenance))
            {
                string NewAuthor = string.Empty;
                if (Tools.InputBox(this, Txt.GetText(Txt.TxtID.AddAuthorNameTitle), Txt.GetText(Txt.TxtID.AddNewLookupEntryPrompt), false, ref NewAuthor) == System.Windows.Forms.DialogResult.OK)
                {
                    if (Dba.AddAuthor(NewAuthor))
                    {
                        Dba.CheckDirtyCache();
                        this.CartDataAuthorComboBox.Items.Clear();
                        this.CartDataAuthorComboBox.Items.AddRange(Dba.GetAuthorNameList().ToArray());
                        this.CartDataAuthorComboBox.Text = NewAuthor;
                        this.SetNotification(Txt.GetText(Txt.TxtID.NewLookupEntryAdded));
                    }
                }
            }
        }

        private void CartDataMyAssetsOnlyButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor SaveCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Dba.GetOwnCartList(this.CartNamesDataGridView, this.CartDataSearchTextBox.Text);
            System.Windows.Forms.Cursor.Current = SaveCursor;
        }

        private void NotificationTimer_Tick(object sender, System.EventArgs e)
        {
            this.NotificationToolStripStatusLabel.Text = string.Empty;
            this.NotificationTimer.Enabled = false;
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip MainFormMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuMainItem;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuMainItem;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuMainItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuMainItem;
        private System.Windows.Forms.ToolStripMenuItem ReportsExcelExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UserDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MyRequestsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MaintenanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CartridgesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SidecarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PebCardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MiscellanousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripLabel CartridgesToolStripLabel;
        private System.Windows.Forms.ToolStripLabel DisksToolStripLabel;
        private System.Windows.Forms.ToolStripLabel TapesToolStripLabel;
        private System.Windows.Forms.ToolStripLabel SidecarsToolStripLabel;
        private System.Windows.Forms.ToolStripLabel PebCardsToolStripLabel;
        private System.Windows.Forms.ToolStripLabel MiscToolStripLabel;
        private System.Windows.Forms.ToolStripButton MainHelpToolStripButton;
        private System.Windows.Forms.ToolStripButton CommonHelpToolStripButton;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel ConnectStateStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel AliasToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel LevelToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel BusyStateToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel SystemTimeToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel NotificationToolStripStatusLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage LoginTabPage;
        private System.Windows.Forms.TabPage CartridgesTabPage;
        private System.Windows.Forms.TabPage DisksTabPage;
        private System.Windows.Forms.TabPage TapesTabPage;
        private System.Windows.Forms.TabPage SidecarsTabPage;
        private System.Windows.Forms.TabPage PebCardsTabPage;
        private System.Windows.Forms.TabPage MiscTabPage;
        private System.Windows.Forms.TabPage RequestsTabPage;
        private System.Windows.Forms.TabPage UserDataTabPage;
        private System.Windows.Forms.TabPage MaintenanceTabPage;
        private System.Windows.Forms.PictureBox LoginPictureBox;
        private System.Windows.Forms.SplitContainer CartSplitContainer;
        private System.Windows.Forms.DataGridView CartNamesDataGridView;
        private System.Windows.Forms.FlowLayoutPanel CartSearchFlowLayoutPanel;
        private System.Windows.Forms.TextBox CartDataSearchTextBox;
        private System.Windows.Forms.Button CartDataSearchButton;
        private System.Windows.Forms.Button CartDataRefreshButton;
        private System.Windows.Forms.Button CartDataMyAssetsOnlyButton;
        private System.Windows.Forms.Label CartDataModeLabel;
        private System.Windows.Forms.FlowLayoutPanel CartDataButtonsFlowLayoutPanel;
        private System.Windows.Forms.Button CartDataAddButton;
        private System.Windows.Forms.Button CartDataSaveButton;
        private System.Windows.Forms.Button CartDataDeleteButton;
        private System.Windows.Forms.Button CartDataClearFieldsButton;
        private System.Windows.Forms.TabControl CartDataTabControl;
        private System.Windows.Forms.TabPage CartDataSubTabPageCartData;
        private System.Windows.Forms.TabPage CartDataSubTabPageCartVariantData;
        private System.Windows.Forms.DataGridView CartVariantsDataGridView;
        private System.Windows.Forms.Label VariantsHeaderLabel;
        private System.Windows.Forms.TableLayoutPanel CartDataTableLayoutPanel;
        private System.Windows.Forms.Label CartDataTitleLabel;
        private System.Windows.Forms.TextBox CartDataTitleTextBox;
        private System.Windows.Forms.Label CartDataYearLabel;
        private System.Windows.Forms.TextBox CartDataYearTextBox;
        private System.Windows.Forms.Label CartDataInfoLabel;
        private System.Windows.Forms.TextBox CartDataInfoTextBox;
        private System.Windows.Forms.Label CartDataSoftwareIdLabel;
        private System.Windows.Forms.TextBox CartDataSoftwareIdTextBox;
        private System.Windows.Forms.Label CartDataVendorLabel;
        private System.Windows.Forms.ComboBox CartDataVendorComboBox;
        private System.Windows.Forms.Label CartDataAuthorLabel;
        private System.Windows.Forms.ComboBox CartDataAuthorComboBox;
        private System.Windows.Forms.Label CartDataCopyrightLabel;
        private System.Windows.Forms.ComboBox CartDataCopyrightComboBox;
        private System.Windows.Forms.Label CartDataCategoryLabel;
        private System.Windows.Forms.ComboBox CartDataCategoryComboBox;
        private System.Windows.Forms.Label CartDataConnectionLabel;
        private System.Windows.Forms.ComboBox CartDataConnectionComboBox;
        private System.Windows.Forms.Label CartDataProductionLabel;
        private System.Windows.Forms.ComboBox CartDataProductionComboBox;
        private System.Windows.Forms.Label CartDataRarityLabel;
        private System.Windows.Forms.ComboBox CartDataRarityComboBox;
        private System.Windows.Forms.TextBox CartDataRarityInfoTextBox;
        private System.Windows.Forms.Label CartDataGrom3Label;
        private System.Windows.Forms.ComboBox CartDataGrom3ComboBox;
        private System.Windows.Forms.TextBox CartDataGrom3InfoTextBox;
        private System.Windows.Forms.Label CartDataGrom4Label;
        private System.Windows.Forms.ComboBox CartDataGrom4ComboBox;
        private System.Windows.Forms.TextBox CartDataGrom4InfoTextBox;
        private System.Windows.Forms.Label CartDataGrom5Label;
        private System.Windows.Forms.ComboBox CartDataGrom5ComboBox;
        private System.Windows.Forms.TextBox CartDataGrom5InfoTextBox;
        private System.Windows.Forms.Label CartDataGrom6Label;
        private System.Windows.Forms.ComboBox CartDataGrom6ComboBox;
        private System.Windows.Forms.TextBox CartDataGrom6InfoTextBox;
        private System.Windows.Forms.Label CartDataGrom7Label;
        private System.Windows.Forms.ComboBox CartDataGrom7ComboBox;
        private System.Windows.Forms.TextBox CartDataGrom7InfoTextBox;
        private System.Windows.Forms.Label CartDataRom0Label;
        private System.Windows.Forms.ComboBox CartDataRom0ComboBox;
        private System.Windows.Forms.TextBox CartDataRom0InfoTextBox;
        private System.Windows.Forms.Label CartDataRom1Label;
        private System.Windows.Forms.ComboBox CartDataRom1ComboBox;
        private System.Windows.Forms.TextBox CartDataRom1InfoTextBox;
        private System.Windows.Forms.Label CartDataRequirementsLabel;
        private System.Windows.Forms.FlowLayoutPanel CartDataRequirementsFlowLayoutPanel;
        private System.Windows.Forms.CheckBox CheckBox32kReq;
        private System.Windows.Forms.CheckBox CheckBoxSpeechReq;
        private System.Windows.Forms.CheckBox CheckBoxJoystickReq;
        private System.Windows.Forms.CheckBox CheckBoxMbxReq;
        private System.Windows.Forms.Label CartDataIconLabel;
        private System.Windows.Forms.PictureBox CartDataIconPictureBox;
        private System.Windows.Forms.Label CartDataIconInfoLabel;
        private System.Windows.Forms.TableLayoutPanel UserDataTableLayoutPanel;
        private System.Windows.Forms.Label UserDataNameLabel;
        private System.Windows.Forms.Label UserDataEmailLabel;
        private System.Windows.Forms.Label UserDataLanguageLabel;
        private System.Windows.Forms.Label UserDataPasswordLabel;
        private System.Windows.Forms.TextBox UserDataNameTextBox;
        private System.Windows.Forms.TextBox UserDataEmailTextBox;
        private System.Windows.Forms.ComboBox UserDataLanguageComboBox;
        private System.Windows.Forms.TextBox UserDataPasswordTextBox;
        private System.Windows.Forms.PictureBox ViewPasswordPictureBox;
        private System.Windows.Forms.FlowLayoutPanel UserDataButtonsFlowLayoutPanel;
        private System.Windows.Forms.Button UserdataSaveButton;
        private System.Windows.Forms.Button UserdataReloadButton;
        private System.Windows.Forms.Button UserDataEraseAutoLogonButton;
        private System.Windows.Forms.TabControl MaintenanceTabControl;
        private System.Windows.Forms.TabPage VendorsTabPage;
        private System.Windows.Forms.TabPage AuthorsTabPage;
        private System.Windows.Forms.TabPage GromsTabPage;
        private System.Windows.Forms.TabPage ExperimentalTabPage;
        private System.Windows.Forms.DataGridView VendorListDataGridView;
        private System.Windows.Forms.DataGridView AuthorListDataGridView;
        private System.Windows.Forms.DataGridView GromListDataGridView;
        private System.Windows.Forms.PictureBox ExperimentalPictureBox;
        private System.Windows.Forms.ListBox ExperimentalInfoListBox;
        private System.Windows.Forms.Timer StateControlTimer;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.Timer NotificationTimer;
    }
}
