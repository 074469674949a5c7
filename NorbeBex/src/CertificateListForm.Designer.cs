namespace NorbeBex
{
    partial class CertificateListForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateListForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblpnl_Certificate = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.pic_Info = new System.Windows.Forms.PictureBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.btn_Register = new System.Windows.Forms.Button();
            this.tab_Certificate = new System.Windows.Forms.TabControl();
            this.Client = new System.Windows.Forms.TabPage();
            this.grd_Client = new System.Windows.Forms.DataGridView();
            this.Cl_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cl_Issue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cl_End = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cl_File = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CA = new System.Windows.Forms.TabPage();
            this.grd_Ca = new System.Windows.Forms.DataGridView();
            this.Ca_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ca_Issue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ca_End = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ca_File = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlHelp3 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl3_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SeqTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChnlTable)).BeginInit();
            this.tblpnl_Certificate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Info)).BeginInit();
            this.tab_Certificate.SuspendLayout();
            this.Client.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Client)).BeginInit();
            this.CA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Ca)).BeginInit();
            this.pnlHelp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblpnl_Certificate
            // 
            resources.ApplyResources(this.tblpnl_Certificate, "tblpnl_Certificate");
            this.tblpnl_Certificate.Controls.Add(this.lbl_Info, 2, 2);
            this.tblpnl_Certificate.Controls.Add(this.pic_Info, 1, 2);
            this.tblpnl_Certificate.Controls.Add(this.lbl_Title, 0, 0);
            this.tblpnl_Certificate.Controls.Add(this.btn_Remove, 5, 3);
            this.tblpnl_Certificate.Controls.Add(this.btn_Browse, 4, 3);
            this.tblpnl_Certificate.Controls.Add(this.btn_Register, 3, 3);
            this.tblpnl_Certificate.Controls.Add(this.tab_Certificate, 0, 1);
            this.tblpnl_Certificate.Name = "tblpnl_Certificate";
            // 
            // lbl_Info
            // 
            resources.ApplyResources(this.lbl_Info, "lbl_Info");
            this.tblpnl_Certificate.SetColumnSpan(this.lbl_Info, 4);
            this.lbl_Info.Name = "lbl_Info";
            // 
            // pic_Info
            // 
            this.pic_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_Info, "pic_Info");
            this.pic_Info.Name = "pic_Info";
            this.pic_Info.TabStop = false;
            // 
            // lbl_Title
            // 
            resources.ApplyResources(this.lbl_Title, "lbl_Title");
            this.tblpnl_Certificate.SetColumnSpan(this.lbl_Title, 6);
            this.lbl_Title.Name = "lbl_Title";
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Remove, "btn_Remove");
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.UseVisualStyleBackColor = false;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Browse
            // 
            this.btn_Browse.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Browse, "btn_Browse");
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.UseVisualStyleBackColor = false;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // btn_Register
            // 
            this.btn_Register.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Register, "btn_Register");
            this.btn_Register.Name = "btn_Register";
            this.btn_Register.UseVisualStyleBackColor = false;
            this.btn_Register.Click += new System.EventHandler(this.btn_Register_Click);
            // 
            // tab_Certificate
            // 
            this.tblpnl_Certificate.SetColumnSpan(this.tab_Certificate, 6);
            this.tab_Certificate.Controls.Add(this.Client);
            this.tab_Certificate.Controls.Add(this.CA);
            resources.ApplyResources(this.tab_Certificate, "tab_Certificate");
            this.tab_Certificate.Name = "tab_Certificate";
            this.tab_Certificate.SelectedIndex = 0;
            this.tab_Certificate.SelectedIndexChanged += new System.EventHandler(this.tab_Certificate_SelectedIndexChanged);
            // 
            // Client
            // 
            this.Client.Controls.Add(this.grd_Client);
            resources.ApplyResources(this.Client, "Client");
            this.Client.Name = "Client";
            this.Client.UseVisualStyleBackColor = true;
            // 
            // grd_Client
            // 
            this.grd_Client.AllowUserToAddRows = false;
            this.grd_Client.AllowUserToDeleteRows = false;
            this.grd_Client.AllowUserToResizeRows = false;
            this.grd_Client.BackgroundColor = System.Drawing.Color.White;
            this.grd_Client.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grd_Client.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_Client.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd_Client.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Client.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cl_Name,
            this.Cl_Issue,
            this.Cl_End,
            this.Cl_File});
            resources.ApplyResources(this.grd_Client, "grd_Client");
            this.grd_Client.MultiSelect = false;
            this.grd_Client.Name = "grd_Client";
            this.grd_Client.ReadOnly = true;
            this.grd_Client.RowHeadersVisible = false;
            this.grd_Client.RowTemplate.Height = 21;
            this.grd_Client.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_Client.StandardTab = true;
            this.grd_Client.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_Client_CellDoubleClick);
            // 
            // Cl_Name
            // 
            this.Cl_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cl_Name.FillWeight = 34F;
            resources.ApplyResources(this.Cl_Name, "Cl_Name");
            this.Cl_Name.Name = "Cl_Name";
            this.Cl_Name.ReadOnly = true;
            // 
            // Cl_Issue
            // 
            this.Cl_Issue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cl_Issue.FillWeight = 33F;
            resources.ApplyResources(this.Cl_Issue, "Cl_Issue");
            this.Cl_Issue.Name = "Cl_Issue";
            this.Cl_Issue.ReadOnly = true;
            // 
            // Cl_End
            // 
            this.Cl_End.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cl_End.FillWeight = 33F;
            resources.ApplyResources(this.Cl_End, "Cl_End");
            this.Cl_End.Name = "Cl_End";
            this.Cl_End.ReadOnly = true;
            // 
            // Cl_File
            // 
            resources.ApplyResources(this.Cl_File, "Cl_File");
            this.Cl_File.Name = "Cl_File";
            this.Cl_File.ReadOnly = true;
            // 
            // CA
            // 
            this.CA.Controls.Add(this.grd_Ca);
            resources.ApplyResources(this.CA, "CA");
            this.CA.Name = "CA";
            this.CA.UseVisualStyleBackColor = true;
            // 
            // grd_Ca
            // 
            this.grd_Ca.AllowUserToAddRows = false;
            this.grd_Ca.AllowUserToDeleteRows = false;
            this.grd_Ca.AllowUserToResizeRows = false;
            this.grd_Ca.BackgroundColor = System.Drawing.Color.White;
            this.grd_Ca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grd_Ca.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_Ca.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grd_Ca.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Ca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ca_Name,
            this.Ca_Issue,
            this.Ca_End,
            this.Ca_File});
            resources.ApplyResources(this.grd_Ca, "grd_Ca");
            this.grd_Ca.MultiSelect = false;
            this.grd_Ca.Name = "grd_Ca";
            this.grd_Ca.ReadOnly = true;
            this.grd_Ca.RowHeadersVisible = false;
            this.grd_Ca.RowTemplate.Height = 21;
            this.grd_Ca.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_Ca.StandardTab = true;
            this.grd_Ca.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_Ca_CellDoubleClick);
            // 
            // Ca_Name
            // 
            this.Ca_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ca_Name.FillWeight = 34F;
            resources.ApplyResources(this.Ca_Name, "Ca_Name");
            this.Ca_Name.Name = "Ca_Name";
            this.Ca_Name.ReadOnly = true;
            // 
            // Ca_Issue
            // 
            this.Ca_Issue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ca_Issue.FillWeight = 33F;
            resources.ApplyResources(this.Ca_Issue, "Ca_Issue");
            this.Ca_Issue.Name = "Ca_Issue";
            this.Ca_Issue.ReadOnly = true;
            // 
            // Ca_End
            // 
            this.Ca_End.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ca_End.FillWeight = 33F;
            resources.ApplyResources(this.Ca_End, "Ca_End");
            this.Ca_End.Name = "Ca_End";
            this.Ca_End.ReadOnly = true;
            // 
            // Ca_File
            // 
            resources.ApplyResources(this.Ca_File, "Ca_File");
            this.Ca_File.Name = "Ca_File";
            this.Ca_File.ReadOnly = true;
            // 
            // pnlHelp3
            // 
            this.pnlHelp3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp3, "pnlHelp3");
            this.pnlHelp3.Controls.Add(this.pic_pnl3_Help, 0, 0);
            this.pnlHelp3.Controls.Add(this.lbl_Help, 1, 0);
            this.pnlHelp3.Name = "pnlHelp3";
            // 
            // pic_pnl3_Help
            // 
            resources.ApplyResources(this.pic_pnl3_Help, "pic_pnl3_Help");
            this.pic_pnl3_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl3_Help.Name = "pic_pnl3_Help";
            this.pic_pnl3_Help.TabStop = false;
            this.pic_pnl3_Help.Click += new System.EventHandler(this.pic_pnl3_Help_Click);
            // 
            // lbl_Help
            // 
            resources.ApplyResources(this.lbl_Help, "lbl_Help");
            this.lbl_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.TabStop = true;
            this.lbl_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Help_LinkClicked);
            // 
            // pnl_Control
            // 
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.Controls.Add(this.btn_Ok);
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // CertificateListForm
            // 
            this.AcceptButton = this.btn_Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnlHelp3);
            this.Controls.Add(this.tblpnl_Certificate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CertificateListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CertificateListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SeqTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChnlTable)).EndInit();
            this.tblpnl_Certificate.ResumeLayout(false);
            this.tblpnl_Certificate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Info)).EndInit();
            this.tab_Certificate.ResumeLayout(false);
            this.Client.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Client)).EndInit();
            this.CA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Ca)).EndInit();
            this.pnlHelp3.ResumeLayout(false);
            this.pnlHelp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
 
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblpnl_Certificate;
        private System.Windows.Forms.TableLayoutPanel pnlHelp3;
        private System.Windows.Forms.PictureBox pic_pnl3_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Button btn_Register;
        private System.Windows.Forms.TabControl tab_Certificate;
        private System.Windows.Forms.TabPage Client;
        private System.Windows.Forms.TabPage CA;
        private System.Windows.Forms.DataGridView grd_Client;
        private System.Windows.Forms.DataGridView grd_Ca;
        private System.Windows.Forms.PictureBox pic_Info;
        private System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cl_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cl_Issue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cl_End;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cl_File;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ca_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ca_Issue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ca_End;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ca_File;
    }
}
