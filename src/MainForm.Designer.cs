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
                    _ = Msg.ShowMessage(Msg.MsgID.ChangePassword);
                    string OldPassword = string.Empty;
                    if (Tools.InputBox(this, Txt.GetText(Txt.TxtID.HdrEnterPassword), Txt.GetText(Txt.TxtID.EnterPassword), true, ref OldPassword) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (Tools.HashPass(OldPassword).Equals(Usr.GetUserPass(), System.StringComparison.Ordinal))
                        {
                            if (Usr.SetUserPass(Tools.HashPass(OldPassword)))
                            {
                                if (Usr.SetUserPass(Tools.HashPass(this.UserDataPasswordTextBox.Text)))
                                {
                                    _ = Msg.ShowMessage(Msg.MsgID.PasswordChanged);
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
            _ = Tools.AutoComplete(sender as System.Windows.Forms.ComboBox, e, true);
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
                        _ = Dba.CheckDirtyCache();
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
                        _ = Dba.CheckDirtyCache();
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
            _ = Dba.GetOwnCartList(this.CartNamesDataGridView, this.CartDataSearchTextBox.Text);
            System.Windows.Forms.Cursor.Current = SaveCursor;
        }

        private void NotificationTimer_Tick(object sender, System.EventArgs e)
        {
            this.NotificationToolStripStatusLabel.Text = string.Empty;
            this.NotificationTimer.Enabled = false;
        }
    }
}
