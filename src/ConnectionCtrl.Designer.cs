namespace Welbetor.Prm.Internal.Tool
{
    partial class ConnectionCtrl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.rd_Single = new System.Windows.Forms.RadioButton();
            this.rd_Multi = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_PRMServer = new System.Windows.Forms.Label();
            this.txt_PRMServer = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bt_Remove = new System.Windows.Forms.Button();
            this.bt_Edit = new System.Windows.Forms.Button();
            this.bt_Add = new System.Windows.Forms.Button();
            this.bt_Down = new System.Windows.Forms.Button();
            this.bt_Up = new System.Windows.Forms.Button();
            this.ConnectionList = new System.Windows.Forms.ListView();
            this.col_ServerSet = new System.Windows.Forms.ColumnHeader();
            this.col_PRMServer = new System.Windows.Forms.ColumnHeader();
            this.bt_Info = new System.Windows.Forms.Button();
            this.bt_Apply = new System.Windows.Forms.Button();
            this.MultiPanel = new System.Windows.Forms.Panel();
            this.SinglePanel = new System.Windows.Forms.Panel();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MultiPanel.SuspendLayout();
            this.SinglePanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rd_Single
            // 
            this.rd_Single.AutoSize = true;
            this.rd_Single.Checked = true;
            this.rd_Single.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.rd_Single.Location = new System.Drawing.Point( 3, 3 );
            this.rd_Single.Name = "rd_Single";
            this.rd_Single.Size = new System.Drawing.Size( 123, 19 );
            this.rd_Single.TabIndex = 0;
            this.rd_Single.TabStop = true;
            this.rd_Single.Text = "Use Single Server";
            this.rd_Single.UseVisualStyleBackColor = true;
            this.rd_Single.CheckedChanged += new System.EventHandler( this.rd_Single_CheckedChanged );
            // 
            // rd_Multi
            // 
            this.rd_Multi.AutoSize = true;
            this.rd_Multi.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.rd_Multi.Location = new System.Drawing.Point( 3, 106 );
            this.rd_Multi.Name = "rd_Multi";
            this.rd_Multi.Size = new System.Drawing.Size( 138, 19 );
            this.rd_Multi.TabIndex = 2;
            this.rd_Multi.TabStop = true;
            this.rd_Multi.Text = "Use Multiple Servers";
            this.rd_Multi.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.lbl_PRMServer );
            this.groupBox1.Controls.Add( this.txt_PRMServer );
            this.groupBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.groupBox1.Location = new System.Drawing.Point( 13, 3 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 496, 59 );
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // lbl_PRMServer
            // 
            this.lbl_PRMServer.AutoSize = true;
            this.lbl_PRMServer.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lbl_PRMServer.Location = new System.Drawing.Point( 36, 25 );
            this.lbl_PRMServer.Name = "lbl_PRMServer";
            this.lbl_PRMServer.Size = new System.Drawing.Size( 73, 15 );
            this.lbl_PRMServer.TabIndex = 2;
            this.lbl_PRMServer.Text = "PRM Server";
            // 
            // txt_PRMServer
            // 
            this.txt_PRMServer.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txt_PRMServer.Location = new System.Drawing.Point( 157, 22 );
            this.txt_PRMServer.MaxLength = 15;
            this.txt_PRMServer.Name = "txt_PRMServer";
            this.txt_PRMServer.Size = new System.Drawing.Size( 303, 21 );
            this.txt_PRMServer.TabIndex = 1;
            this.txt_PRMServer.TextChanged += new System.EventHandler( this.txt_PRMServer_TextChanged );
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.bt_Remove );
            this.groupBox2.Controls.Add( this.bt_Edit );
            this.groupBox2.Controls.Add( this.bt_Add );
            this.groupBox2.Controls.Add( this.bt_Down );
            this.groupBox2.Controls.Add( this.bt_Up );
            this.groupBox2.Controls.Add( this.ConnectionList );
            this.groupBox2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.groupBox2.Location = new System.Drawing.Point( 13, 3 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size( 496, 215 );
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // bt_Remove
            // 
            this.bt_Remove.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bt_Remove.Location = new System.Drawing.Point( 412, 182 );
            this.bt_Remove.Name = "bt_Remove";
            this.bt_Remove.Size = new System.Drawing.Size( 75, 23 );
            this.bt_Remove.TabIndex = 8;
            this.bt_Remove.Text = "Remove";
            this.bt_Remove.UseVisualStyleBackColor = true;
            this.bt_Remove.Click += new System.EventHandler( this.bt_Remove_Click );
            // 
            // bt_Edit
            // 
            this.bt_Edit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bt_Edit.Location = new System.Drawing.Point( 335, 182 );
            this.bt_Edit.Name = "bt_Edit";
            this.bt_Edit.Size = new System.Drawing.Size( 75, 23 );
            this.bt_Edit.TabIndex = 7;
            this.bt_Edit.Text = "Edit";
            this.bt_Edit.UseVisualStyleBackColor = true;
            this.bt_Edit.Click += new System.EventHandler( this.bt_Edit_Click );
            // 
            // bt_Add
            // 
            this.bt_Add.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bt_Add.Location = new System.Drawing.Point( 259, 182 );
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size( 75, 23 );
            this.bt_Add.TabIndex = 6;
            this.bt_Add.Text = "Add";
            this.bt_Add.UseVisualStyleBackColor = true;
            this.bt_Add.Click += new System.EventHandler( this.bt_Add_Click );
            // 
            // bt_Down
            // 
            this.bt_Down.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bt_Down.Location = new System.Drawing.Point( 84, 182 );
            this.bt_Down.Name = "bt_Down";
            this.bt_Down.Size = new System.Drawing.Size( 75, 23 );
            this.bt_Down.TabIndex = 5;
            this.bt_Down.Text = "Down";
            this.bt_Down.UseVisualStyleBackColor = true;
            this.bt_Down.Click += new System.EventHandler( this.bt_Down_Click );
            // 
            // bt_Up
            // 
            this.bt_Up.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bt_Up.Location = new System.Drawing.Point( 7, 182 );
            this.bt_Up.Name = "bt_Up";
            this.bt_Up.Size = new System.Drawing.Size( 75, 23 );
            this.bt_Up.TabIndex = 4;
            this.bt_Up.Text = "Up";
            this.bt_Up.UseVisualStyleBackColor = true;
            this.bt_Up.Click += new System.EventHandler( this.bt_Up_Click );
            // 
            // ConnectionList
            // 
            this.ConnectionList.AllowDrop = true;
            this.ConnectionList.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.col_ServerSet,
            this.col_PRMServer} );
            this.ConnectionList.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.ConnectionList.FullRowSelect = true;
            this.ConnectionList.GridLines = true;
            this.ConnectionList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ConnectionList.HideSelection = false;
            this.ConnectionList.LabelWrap = false;
            this.ConnectionList.Location = new System.Drawing.Point( 7, 14 );
            this.ConnectionList.MultiSelect = false;
            this.ConnectionList.Name = "ConnectionList";
            this.ConnectionList.Size = new System.Drawing.Size( 482, 162 );
            this.ConnectionList.TabIndex = 3;
            this.ConnectionList.UseCompatibleStateImageBehavior = false;
            this.ConnectionList.View = System.Windows.Forms.View.Details;
            this.ConnectionList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.ConnectionList_MouseDoubleClick );
            this.ConnectionList.SelectedIndexChanged += new System.EventHandler( this.ConnectionList_SelectedIndexChanged );
            // 
            // col_ServerSet
            // 
            this.col_ServerSet.Tag = "";
            this.col_ServerSet.Text = "Server Set";
            this.col_ServerSet.Width = 199;
            // 
            // col_PRMServer
            // 
            this.col_PRMServer.Text = "PRM Server";
            this.col_PRMServer.Width = 279;
            // 
            // bt_Info
            // 
            this.bt_Info.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bt_Info.Location = new System.Drawing.Point( 281, 12 );
            this.bt_Info.Name = "bt_Info";
            this.bt_Info.Size = new System.Drawing.Size( 151, 23 );
            this.bt_Info.TabIndex = 9;
            this.bt_Info.Text = "Server Set Information";
            this.bt_Info.UseVisualStyleBackColor = true;
            this.bt_Info.Click += new System.EventHandler( this.bt_Info_Click );
            // 
            // bt_Apply
            // 
            this.bt_Apply.Enabled = false;
            this.bt_Apply.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bt_Apply.Location = new System.Drawing.Point( 434, 12 );
            this.bt_Apply.Name = "bt_Apply";
            this.bt_Apply.Size = new System.Drawing.Size( 75, 23 );
            this.bt_Apply.TabIndex = 10;
            this.bt_Apply.Text = "Apply";
            this.bt_Apply.UseVisualStyleBackColor = true;
            this.bt_Apply.Click += new System.EventHandler( this.bt_Apply_Click );
            // 
            // MultiPanel
            // 
            this.MultiPanel.Controls.Add( this.groupBox2 );
            this.MultiPanel.Location = new System.Drawing.Point( 3, 131 );
            this.MultiPanel.Name = "MultiPanel";
            this.MultiPanel.Size = new System.Drawing.Size( 524, 228 );
            this.MultiPanel.TabIndex = 11;
            // 
            // SinglePanel
            // 
            this.SinglePanel.Controls.Add( this.groupBox1 );
            this.SinglePanel.Location = new System.Drawing.Point( 3, 28 );
            this.SinglePanel.Name = "SinglePanel";
            this.SinglePanel.Size = new System.Drawing.Size( 524, 72 );
            this.SinglePanel.TabIndex = 12;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add( this.bt_Apply );
            this.ButtonPanel.Controls.Add( this.bt_Info );
            this.ButtonPanel.Location = new System.Drawing.Point( 3, 365 );
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size( 524, 47 );
            this.ButtonPanel.TabIndex = 13;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add( this.rd_Single );
            this.flowLayoutPanel1.Controls.Add( this.SinglePanel );
            this.flowLayoutPanel1.Controls.Add( this.rd_Multi );
            this.flowLayoutPanel1.Controls.Add( this.MultiPanel );
            this.flowLayoutPanel1.Controls.Add( this.ButtonPanel );
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size( 532, 418 );
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // ConnectionCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.flowLayoutPanel1 );
            this.Name = "ConnectionCtrl";
            this.Size = new System.Drawing.Size( 532, 418 );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout( false );
            this.MultiPanel.ResumeLayout( false );
            this.SinglePanel.ResumeLayout( false );
            this.ButtonPanel.ResumeLayout( false );
            this.flowLayoutPanel1.ResumeLayout( false );
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.RadioButton rd_Single;
        private System.Windows.Forms.RadioButton rd_Multi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView ConnectionList;
        private System.Windows.Forms.Label lbl_PRMServer;
        private System.Windows.Forms.TextBox txt_PRMServer;
        private System.Windows.Forms.ColumnHeader col_ServerSet;
        private System.Windows.Forms.ColumnHeader col_PRMServer;
        private System.Windows.Forms.Button bt_Remove;
        private System.Windows.Forms.Button bt_Edit;
        private System.Windows.Forms.Button bt_Add;
        private System.Windows.Forms.Button bt_Down;
        private System.Windows.Forms.Button bt_Up;
        private System.Windows.Forms.Button bt_Info;
        private System.Windows.Forms.Button bt_Apply;
        private System.Windows.Forms.Panel MultiPanel;
        private System.Windows.Forms.Panel SinglePanel;
        private System.Windows.Forms.Panel ButtonPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
