namespace Welbetor.Prm.Internal.Tool
{
    partial class EditConnection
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
            this.bt_Ok = new System.Windows.Forms.Button();
            this.lbl_PRMServer = new System.Windows.Forms.Label();
            this.txt_ServerSet = new System.Windows.Forms.TextBox();
            this.txt_PRMServer = new System.Windows.Forms.TextBox();
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ServerSet
            // 
            this.lbl_ServerSet.AutoSize = true;
            this.lbl_ServerSet.Location = new System.Drawing.Point(24, 34);
            this.lbl_ServerSet.Name = "lbl_ServerSet";
            this.lbl_ServerSet.Size = new System.Drawing.Size(57, 13);
            this.lbl_ServerSet.TabIndex = 4;
            this.lbl_ServerSet.Text = "Server Set";
            // 
            // bt_Ok
            // 
            this.bt_Ok.Location = new System.Drawing.Point(115, 123);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(75, 23);
            this.bt_Ok.TabIndex = 2;
            this.bt_Ok.Text = "&OK";
            this.bt_Ok.UseVisualStyleBackColor = true;
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // lbl_PRMServer
            // 
            this.lbl_PRMServer.AutoSize = true;
            this.lbl_PRMServer.Location = new System.Drawing.Point(24, 76);
            this.lbl_PRMServer.Name = "lbl_PRMServer";
            this.lbl_PRMServer.Size = new System.Drawing.Size(65, 13);
            this.lbl_PRMServer.TabIndex = 5;
            this.lbl_PRMServer.Text = "PRM Server";
            // 
            // txt_ServerSet
            // 
            this.txt_ServerSet.Location = new System.Drawing.Point(152, 31);
            this.txt_ServerSet.MaxLength = 63;
            this.txt_ServerSet.Name = "txt_ServerSet";
            this.txt_ServerSet.Size = new System.Drawing.Size(233, 20);
            this.txt_ServerSet.TabIndex = 0;
            // 
            // txt_PRMServer
            // 
            this.txt_PRMServer.CausesValidation = false;
            this.txt_PRMServer.Location = new System.Drawing.Point(152, 73);
            this.txt_PRMServer.MaxLength = 15;
            this.txt_PRMServer.Name = "txt_PRMServer";
            this.txt_PRMServer.Size = new System.Drawing.Size(233, 20);
            this.txt_PRMServer.TabIndex = 1;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Location = new System.Drawing.Point(223, 123);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 3;
            this.bt_Cancel.Text = "&Cancel";
            this.bt_Cancel.UseVisualStyleBackColor = true;
            // 
            // EditConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 169);
            this.Controls.Add(this.bt_Cancel);
            this.Controls.Add(this.txt_PRMServer);
            this.Controls.Add(this.txt_ServerSet);
            this.Controls.Add(this.lbl_PRMServer);
            this.Controls.Add(this.bt_Ok);
            this.Controls.Add(this.lbl_ServerSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditConnection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_ServerSet;
        private System.Windows.Forms.Button bt_Ok;
        private System.Windows.Forms.Label lbl_PRMServer;
        private System.Windows.Forms.TextBox txt_ServerSet;
        private System.Windows.Forms.TextBox txt_PRMServer;
        private System.Windows.Forms.Button bt_Cancel;
    }
}
