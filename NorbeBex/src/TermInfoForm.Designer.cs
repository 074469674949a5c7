namespace NorbeBex
{
    partial class TermInfoForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TermInfoForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblpnl_Info = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Guide = new System.Windows.Forms.Label();
            this.lbl_TerminalInfoTitle = new System.Windows.Forms.Label();
            this.lbl_SettingInfoTitle = new System.Windows.Forms.Label();
            this.lbl_MobileTitle = new System.Windows.Forms.Label();
            this.grd_TerminalInfo = new System.Windows.Forms.DataGridView();
            this.grd_SettingInfo = new System.Windows.Forms.DataGridView();
            this.grd_MobileInfo = new System.Windows.Forms.DataGridView();
            this.Item_Terminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Strength_Terminal = new System.Windows.Forms.DataGridViewImageColumn();
            this.Info_Terminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Setting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info_Setting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.tblpnl_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TerminalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_SettingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MobileInfo)).BeginInit();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblpnl_Info
            // 
            this.tblpnl_Info.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_Info, "tblpnl_Info");
            this.tblpnl_Info.Controls.Add(this.lbl_Guide, 0, 0);
            this.tblpnl_Info.Controls.Add(this.lbl_TerminalInfoTitle, 0, 1);
            this.tblpnl_Info.Controls.Add(this.grd_TerminalInfo, 1, 1);
            this.tblpnl_Info.Controls.Add(this.lbl_SettingInfoTitle, 0, 3);
            this.tblpnl_Info.Controls.Add(this.grd_SettingInfo, 1, 3);
            this.tblpnl_Info.Controls.Add(this.lbl_MobileTitle, 0, 5);
            this.tblpnl_Info.Controls.Add(this.grd_MobileInfo, 1, 5);
            this.tblpnl_Info.Name = "tblpnl_Info";
            // 
            // lbl_Guide
            // 
            this.lbl_Guide.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_Info.SetColumnSpan(this.lbl_Guide, 2);
            resources.ApplyResources(this.lbl_Guide, "lbl_Guide");
            this.lbl_Guide.Name = "lbl_Guide";
            // 
            // lbl_TerminalInfoTitle
            // 
            resources.ApplyResources(this.lbl_TerminalInfoTitle, "lbl_TerminalInfoTitle");
            this.lbl_TerminalInfoTitle.Name = "lbl_TerminalInfoTitle";
            // 
            // lbl_SettingInfoTitle
            // 
            resources.ApplyResources(this.lbl_SettingInfoTitle, "lbl_SettingInfoTitle");
            this.lbl_SettingInfoTitle.Name = "lbl_SettingInfoTitle";
            // 
            // lbl_MobileTitle
            // 
            resources.ApplyResources(this.lbl_MobileTitle, "lbl_MobileTitle");
            this.lbl_MobileTitle.Name = "lbl_MobileTitle";
            // 
            // grd_TerminalInfo
            // 
            this.grd_TerminalInfo.AllowUserToAddRows = false;
            this.grd_TerminalInfo.AllowUserToDeleteRows = false;
            this.grd_TerminalInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_TerminalInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grd_TerminalInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_TerminalInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_TerminalInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_TerminalInfo.ColumnHeadersVisible = false;
            this.grd_TerminalInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Terminal,
            this.Strength_Terminal,
            this.Info_Terminal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_TerminalInfo.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.grd_TerminalInfo, "grd_TerminalInfo");
            this.grd_TerminalInfo.MultiSelect = false;
            this.grd_TerminalInfo.Name = "grd_TerminalInfo";
            this.grd_TerminalInfo.ReadOnly = true;
            this.grd_TerminalInfo.RowHeadersVisible = false;
            this.grd_TerminalInfo.RowTemplate.Height = 21;
            this.grd_TerminalInfo.RowTemplate.ReadOnly = true;
            this.grd_TerminalInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tblpnl_Info.SetRowSpan(this.grd_TerminalInfo, 2);
            this.grd_TerminalInfo.ShowCellErrors = false;
            this.grd_TerminalInfo.TabStop = false;
            this.grd_TerminalInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_TerminalInfo_CellPainting);
            // 
            // Item_Terminal
            // 
            this.Item_Terminal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Item_Terminal.FillWeight = 50F;
            resources.ApplyResources(this.Item_Terminal, "Item_Terminal");
            this.Item_Terminal.Name = "Item_Terminal";
            this.Item_Terminal.ReadOnly = true;
            this.Item_Terminal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Strength_Terminal
            // 
            this.Strength_Terminal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Strength_Terminal.FillWeight = 10F;
            resources.ApplyResources(this.Strength_Terminal, "Strength_Terminal");
            this.Strength_Terminal.Name = "Strength_Terminal";
            this.Strength_Terminal.ReadOnly = true;
            // 
            // Info_Terminal
            // 
            this.Info_Terminal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info_Terminal.FillWeight = 40F;
            resources.ApplyResources(this.Info_Terminal, "Info_Terminal");
            this.Info_Terminal.Name = "Info_Terminal";
            this.Info_Terminal.ReadOnly = true;
            this.Info_Terminal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grd_SettingInfo
            // 
            this.grd_SettingInfo.AllowUserToAddRows = false;
            this.grd_SettingInfo.AllowUserToDeleteRows = false;
            this.grd_SettingInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_SettingInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grd_SettingInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_SettingInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_SettingInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_SettingInfo.ColumnHeadersVisible = false;
            this.grd_SettingInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Setting,
            this.Info_Setting});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_SettingInfo.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.grd_SettingInfo, "grd_SettingInfo");
            this.grd_SettingInfo.MultiSelect = false;
            this.grd_SettingInfo.Name = "grd_SettingInfo";
            this.grd_SettingInfo.ReadOnly = true;
            this.grd_SettingInfo.RowHeadersVisible = false;
            this.grd_SettingInfo.RowTemplate.Height = 21;
            this.grd_SettingInfo.RowTemplate.ReadOnly = true;
            this.grd_SettingInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tblpnl_Info.SetRowSpan(this.grd_SettingInfo, 2);
            this.grd_SettingInfo.ShowCellErrors = false;
            this.grd_SettingInfo.TabStop = false;
            this.grd_SettingInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_Info_CellPainting);
            // 
            // Item_Setting
            // 
            this.Item_Setting.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Item_Setting.FillWeight = 50F;
            resources.ApplyResources(this.Item_Setting, "Item_Setting");
            this.Item_Setting.Name = "Item_Setting";
            this.Item_Setting.ReadOnly = true;
            this.Item_Setting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Info_Setting
            // 
            this.Info_Setting.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info_Setting.FillWeight = 50F;
            resources.ApplyResources(this.Info_Setting, "Info_Setting");
            this.Info_Setting.Name = "Info_Setting";
            this.Info_Setting.ReadOnly = true;
            this.Info_Setting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grd_MobileInfo
            // 
            this.grd_MobileInfo.AllowUserToAddRows = false;
            this.grd_MobileInfo.AllowUserToDeleteRows = false;
            this.grd_MobileInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_MobileInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grd_MobileInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_MobileInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_MobileInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_MobileInfo.ColumnHeadersVisible = false;
            this.grd_MobileInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Mobile,
            this.Info_Mobile});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_MobileInfo.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.grd_MobileInfo, "grd_MobileInfo");
            this.grd_MobileInfo.MultiSelect = false;
            this.grd_MobileInfo.Name = "grd_MobileInfo";
            this.grd_MobileInfo.ReadOnly = true;
            this.grd_MobileInfo.RowHeadersVisible = false;
            this.grd_MobileInfo.RowTemplate.Height = 21;
            this.grd_MobileInfo.RowTemplate.ReadOnly = true;
            this.grd_MobileInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_MobileInfo.ShowCellErrors = false;
            this.grd_MobileInfo.TabStop = false;
            this.grd_MobileInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_Info_CellPainting);
            // 
            // Item_Mobile
            // 
            this.Item_Mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Item_Mobile.FillWeight = 50F;
            resources.ApplyResources(this.Item_Mobile, "Item_Mobile");
            this.Item_Mobile.Name = "Item_Mobile";
            this.Item_Mobile.ReadOnly = true;
            this.Item_Mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Info_Mobile
            // 
            this.Info_Mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info_Mobile.FillWeight = 50F;
            resources.ApplyResources(this.Info_Mobile, "Info_Mobile");
            this.Info_Mobile.Name = "Info_Mobile";
            this.Info_Mobile.ReadOnly = true;
            this.Info_Mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnl_Help
            // 
            resources.ApplyResources(this.pnl_Help, "pnl_Help");
            this.pnl_Help.Controls.Add(this.pic_Help, 0, 0);
            this.pnl_Help.Controls.Add(this.lbl_Help, 1, 0);
            this.pnl_Help.Name = "pnl_Help";
            // 
            // pic_Help
            // 
            resources.ApplyResources(this.pic_Help, "pic_Help");
            this.pic_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_Help.Name = "pic_Help";
            this.pic_Help.TabStop = false;
            this.pic_Help.Click += new System.EventHandler(this.pic_Help_Click);
            // 
            // lbl_Help
            // 
            resources.ApplyResources(this.lbl_Help, "lbl_Help");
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
            // TermInfoForm
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Ok;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.tblpnl_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TermInfoForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TermInfoForm_Load);
            this.tblpnl_Info.ResumeLayout(false);
            this.tblpnl_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TerminalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_SettingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MobileInfo)).EndInit();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblpnl_Info;
        private System.Windows.Forms.Label lbl_Guide;
        private System.Windows.Forms.Label lbl_TerminalInfoTitle;
        private System.Windows.Forms.Label lbl_SettingInfoTitle;
        private System.Windows.Forms.Label lbl_MobileTitle;
        private System.Windows.Forms.DataGridView grd_TerminalInfo;
        private System.Windows.Forms.DataGridView grd_SettingInfo;
        private System.Windows.Forms.DataGridView grd_MobileInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Terminal;
        private System.Windows.Forms.DataGridViewImageColumn Strength_Terminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info_Terminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Setting;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info_Setting;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info_Mobile;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Ok;
    }
}
