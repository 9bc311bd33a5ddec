namespace RendaTo
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelDeviceId = new System.Windows.Forms.Label();
            this.textBoxDeviceId = new System.Windows.Forms.TextBox();
            this.listBoxCommandGroups = new System.Windows.Forms.ListBox();
            this.listViewCommands = new System.Windows.Forms.ListView();
            this.columnHeaderCOMCmd = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCommandName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderShortDesc = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCmdTxt = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCmdGroup = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCmdAccess = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderProtect = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSaveCmd = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // labelDeviceId
            // 
            this.labelDeviceId.AutoSize = true;
            this.labelDeviceId.Location = new System.Drawing.Point(12, 15);
            this.labelDeviceId.Name = "labelDeviceId";
            this.labelDeviceId.Text = "Device ID:";
            // 
            // textBoxDeviceId
            // 
            this.textBoxDeviceId.Location = new System.Drawing.Point(80, 12);
            this.textBoxDeviceId.Name = "textBoxDeviceId";
            this.textBoxDeviceId.Size = new System.Drawing.Size(100, 20);
            this.textBoxDeviceId.TabIndex = 0;
            this.textBoxDeviceId.TextChanged += new System.EventHandler(this.textBoxDeviceId_TextChanged);
            // 
            // listBoxCommandGroups
            // 
            this.listBoxCommandGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxCommandGroups.Location = new System.Drawing.Point(12, 44);
            this.listBoxCommandGroups.Name = "listBoxCommandGroups";
            this.listBoxCommandGroups.Size = new System.Drawing.Size(168, 394);
            this.listBoxCommandGroups.TabIndex = 1;
            this.listBoxCommandGroups.SelectedIndexChanged += new System.EventHandler(this.listBoxCommandGroups_SelectedIndexChanged);
            // 
            // listViewCommands
            // 
            this.listViewCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCOMCmd,
            this.columnHeaderCommandName,
            this.columnHeaderShortDesc,
            this.columnHeaderCmdTxt,
            this.columnHeaderCmdGroup,
            this.columnHeaderCmdAccess,
            this.columnHeaderProtect,
            this.columnHeaderSaveCmd});
            this.listViewCommands.FullRowSelect = true;
            this.listViewCommands.Location = new System.Drawing.Point(192, 44);
            this.listViewCommands.Name = "listViewCommands";
            this.listViewCommands.Size = new System.Drawing.Size(780, 394);
            this.listViewCommands.TabIndex = 2;
            this.listViewCommands.View = System.Windows.Forms.View.Details;
            // 
            // column headers
            // 
            this.columnHeaderCOMCmd.Text = "COMCmd";
            this.columnHeaderCommandName.Text = "CommandName";
            this.columnHeaderCommandName.Width = 110;
            this.columnHeaderShortDesc.Text = "ShortDesc";
            this.columnHeaderShortDesc.Width = 110;
            this.columnHeaderCmdTxt.Text = "CmdTxt";
            this.columnHeaderCmdTxt.Width = 200;
            this.columnHeaderCmdGroup.Text = "CmdGroup";
            this.columnHeaderCmdGroup.Width = 90;
            this.columnHeaderCmdAccess.Text = "CmdAccess";
            this.columnHeaderCmdAccess.Width = 70;
            this.columnHeaderProtect.Text = "Protect";
            this.columnHeaderSaveCmd.Text = "SaveCmd";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 450);
            this.Controls.Add(this.listViewCommands);
            this.Controls.Add(this.listBoxCommandGroups);
            this.Controls.Add(this.textBoxDeviceId);
            this.Controls.Add(this.labelDeviceId);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDeviceId;
        private System.Windows.Forms.TextBox textBoxDeviceId;
        private System.Windows.Forms.ListBox listBoxCommandGroups;
        private System.Windows.Forms.ListView listViewCommands;
        private System.Windows.Forms.ColumnHeader columnHeaderCOMCmd;
        private System.Windows.Forms.ColumnHeader columnHeaderCommandName;
        private System.Windows.Forms.ColumnHeader columnHeaderShortDesc;
        private System.Windows.Forms.ColumnHeader columnHeaderCmdTxt;
        private System.Windows.Forms.ColumnHeader columnHeaderCmdGroup;
        private System.Windows.Forms.ColumnHeader columnHeaderCmdAccess;
        private System.Windows.Forms.ColumnHeader columnHeaderProtect;
        private System.Windows.Forms.ColumnHeader columnHeaderSaveCmd;
    }
}
