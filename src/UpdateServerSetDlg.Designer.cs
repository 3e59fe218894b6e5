namespace Welbetor.Prm.Internal.Tool
{
    partial class UpdateServerSetDlg
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.PicBox = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lb_Connecting1 = new System.Windows.Forms.Label();
            this.lb_Connecting2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // PicBox
            // 
            this.PicBox.Image = global::Welbetor.Prm.Internal.Tool.PrmSetupControlResource.Updating;
            this.PicBox.InitialImage = global::Welbetor.Prm.Internal.Tool.PrmSetupControlResource.Updating;
            this.PicBox.Location = new System.Drawing.Point(41, 30);
            this.PicBox.Name = "PicBox";
            this.PicBox.Size = new System.Drawing.Size(53, 50);
            this.PicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicBox.TabIndex = 1;
            this.PicBox.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // lb_Connecting1
            // 
            this.lb_Connecting1.AutoSize = true;
            this.lb_Connecting1.Location = new System.Drawing.Point(111, 34);
            this.lb_Connecting1.Name = "lb_Connecting1";
            this.lb_Connecting1.Size = new System.Drawing.Size(153, 13);
            this.lb_Connecting1.TabIndex = 2;
            this.lb_Connecting1.Text = "Connecting to PRM Server Set";
            // 
            // lb_Connecting2
            // 
            this.lb_Connecting2.AutoSize = true;
            this.lb_Connecting2.Location = new System.Drawing.Point(111, 60);
            this.lb_Connecting2.Name = "lb_Connecting2";
            this.lb_Connecting2.Size = new System.Drawing.Size(106, 13);
            this.lb_Connecting2.TabIndex = 3;
            this.lb_Connecting2.Text = "Please wait a while...";
            // 
            // UpdateServerSetDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 124);
            this.ControlBox = false;
            this.Controls.Add(this.lb_Connecting2);
            this.Controls.Add(this.lb_Connecting1);
            this.Controls.Add(this.PicBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateServerSetDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connecting...";
            this.Shown += new System.EventHandler(this.UpdateServerSetDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox PicBox;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lb_Connecting1;
        private System.Windows.Forms.Label lb_Connecting2;
    }
}
