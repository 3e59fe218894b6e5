namespace Welbetor.Prm.Internal.Tool
{
    partial class ServerSetInfoDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.lbl_ServerSet = new System.Windows.Forms.Label();
            this.cb_ServerSet = new System.Windows.Forms.ComboBox();
            this.lbl_PRMServer = new System.Windows.Forms.Label();
            this.txt_PRMServer = new System.Windows.Forms.TextBox();
            this.lv_Members = new System.Windows.Forms.ListView();
            this.col_ServerType = new System.Windows.Forms.ColumnHeader();
            this.col_ComputerName = new System.Windows.Forms.ColumnHeader();
            this.bt_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ServerSet
            // 
            this.lbl_ServerSet.AutoSize = true;
            this.lbl_ServerSet.Location = new System.Drawing.Point(24, 24);
            this.lbl_ServerSet.Name = "lbl_ServerSet";
            this.lbl_ServerSet.Size = new System.Drawing.Size(57, 13);
            this.lbl_ServerSet.TabIndex = 3;
            this.lbl_ServerSet.Text = "Server Set";
            // 
            // cb_ServerSet
            // 
            this.cb_ServerSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ServerSet.Location = new System.Drawing.Point(152, 21);
            this.cb_ServerSet.Name = "cb_ServerSet";
            this.cb_ServerSet.Size = new System.Drawing.Size(233, 21);
            this.cb_ServerSet.TabIndex = 0;
            this.cb_ServerSet.SelectedIndexChanged += new System.EventHandler(this.cb_ServerSet_SelectedIndexChanged);
            // 
            // lbl_PRMServer
            // 
            this.lbl_PRMServer.AutoSize = true;
            this.lbl_PRMServer.Location = new System.Drawing.Point(24, 56);
            this.lbl_PRMServer.Name = "lbl_PRMServer";
            this.lbl_PRMServer.Size = new System.Drawing.Size(65, 13);
            this.lbl_PRMServer.TabIndex = 4;
            this.lbl_PRMServer.Text = "PRM Server";
            // 
            // txt_PRMServer
            // 
            this.txt_PRMServer.Location = new System.Drawing.Point(152, 53);
            this.txt_PRMServer.Name = "txt_PRMServer";
            this.txt_PRMServer.ReadOnly = true;
            this.txt_PRMServer.Size = new System.Drawing.Size(233, 20);
            this.txt_PRMServer.TabIndex = 5;
            this.txt_PRMServer.TabStop = false;
            // 
            // lv_Members
            // 
            this.lv_Members.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_ServerType,
            this.col_ComputerName});
            this.lv_Members.FullRowSelect = true;
            this.lv_Members.GridLines = true;
            this.lv_Members.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Members.Location = new System.Drawing.Point(24, 88);
            this.lv_Members.MultiSelect = false;
            this.lv_Members.Name = "lv_Members";
            this.lv_Members.Size = new System.Drawing.Size(361, 120);
            this.lv_Members.TabIndex = 1;
            this.lv_Members.UseCompatibleStateImageBehavior = false;
            this.lv_Members.View = System.Windows.Forms.View.Details;
            // 
            // col_ServerType
            // 
            this.col_ServerType.Text = "Server Type";
            this.col_ServerType.Width = 180;
            // 
            // col_ComputerName
            // 
            this.col_ComputerName.Text = "Computer Name";
            this.col_ComputerName.Width = 170;
            // 
            // bt_Close
            // 
            this.bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Close.Location = new System.Drawing.Point(310, 222);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 2;
            this.bt_Close.Text = "Close";
            this.bt_Close.UseVisualStyleBackColor = true;
            // 
            // ServerSetInfoDlg
            // 
            this.AcceptButton = this.bt_Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Close;
            this.ClientSize = new System.Drawing.Size(412, 262);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.lv_Members);
            this.Controls.Add(this.txt_PRMServer);
            this.Controls.Add(this.lbl_PRMServer);
            this.Controls.Add(this.cb_ServerSet);
            this.Controls.Add(this.lbl_ServerSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerSetInfoDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Server Set Information";
            this.Shown += new System.EventHandler(this.ServerSetInfoDlg_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_ServerSet;
        private System.Windows.Forms.ComboBox cb_ServerSet;
        private System.Windows.Forms.Label lbl_PRMServer;
        private System.Windows.Forms.TextBox txt_PRMServer;
        private System.Windows.Forms.ListView lv_Members;
        private System.Windows.Forms.ColumnHeader col_ServerType;
        private System.Windows.Forms.ColumnHeader col_ComputerName;
        private System.Windows.Forms.Button bt_Close;
    }
}
