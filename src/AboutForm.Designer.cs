namespace TI_99_Asset_Cloud_Database
{
    partial class AboutForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.AboutFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.AboutFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // AboutFlowLayoutPanel
            //
            this.AboutFlowLayoutPanel.Controls.Add(this.ProductLabel);
            this.AboutFlowLayoutPanel.Controls.Add(this.VersionLabel);
            this.AboutFlowLayoutPanel.Controls.Add(this.CopyrightLabel);
            this.AboutFlowLayoutPanel.Controls.Add(this.OkButton);
            this.AboutFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AboutFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.AboutFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(12);
            //
            // ProductLabel, VersionLabel, CopyrightLabel
            //
            this.ProductLabel.AutoSize = true;
            this.VersionLabel.AutoSize = true;
            this.CopyrightLabel.AutoSize = true;
            //
            // OkButton
            //
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Text = "OK";
            //
            // AboutForm
            //
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.OkButton;
            this.ClientSize = new System.Drawing.Size(320, 140);
            this.Controls.Add(this.AboutFlowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "About";
            this.AboutFlowLayoutPanel.ResumeLayout(false);
            this.AboutFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel AboutFlowLayoutPanel;
        private System.Windows.Forms.Label ProductLabel;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Label CopyrightLabel;
        private System.Windows.Forms.Button OkButton;
    }
}
