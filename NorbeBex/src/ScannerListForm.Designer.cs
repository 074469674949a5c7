namespace NorbeBex
{
    partial class ScannerListForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScannerListForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblpnl_Scanner = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Update = new System.Windows.Forms.Button();
            this.lbl_Guide1 = new System.Windows.Forms.Label();
            this.chk_Auto = new System.Windows.Forms.CheckBox();
            this.grdScanner = new System.Windows.Forms.DataGridView();
            this.Set = new System.Windows.Forms.DataGridViewImageColumn();
            this.SSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Connect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Scn_Ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Con = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Host_Ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Other = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Host_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlHelp11 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl11_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl11_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_pnl11_Control = new System.Windows.Forms.Panel();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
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
            this.tblpnl_Scanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScanner)).BeginInit();
            this.pnlHelp11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).BeginInit();
            this.pnl_pnl11_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblpnl_Scanner
            // 
            resources.ApplyResources(this.tblpnl_Scanner, "tblpnl_Scanner");
            this.tblpnl_Scanner.Controls.Add(this.btn_Update, 3, 0);
            this.tblpnl_Scanner.Controls.Add(this.lbl_Guide1, 0, 0);
            this.tblpnl_Scanner.Controls.Add(this.chk_Auto, 0, 3);
            this.tblpnl_Scanner.Controls.Add(this.grdScanner, 0, 1);
            this.tblpnl_Scanner.Name = "tblpnl_Scanner";
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Update, "btn_Update");
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.UseVisualStyleBackColor = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // lbl_Guide1
            // 
            resources.ApplyResources(this.lbl_Guide1, "lbl_Guide1");
            this.tblpnl_Scanner.SetColumnSpan(this.lbl_Guide1, 3);
            this.lbl_Guide1.Name = "lbl_Guide1";
            // 
            // chk_Auto
            // 
            resources.ApplyResources(this.chk_Auto, "chk_Auto");
            this.tblpnl_Scanner.SetColumnSpan(this.chk_Auto, 4);
            this.chk_Auto.Name = "chk_Auto";
            this.chk_Auto.UseVisualStyleBackColor = true;
            // 
            // grdScanner
            // 
            this.grdScanner.AllowUserToAddRows = false;
            this.grdScanner.AllowUserToDeleteRows = false;
            this.grdScanner.AllowUserToResizeRows = false;
            this.grdScanner.BackgroundColor = System.Drawing.Color.White;
            this.grdScanner.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.grdScanner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdScanner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Set,
            this.SSID,
            this.Connect,
            this.Scn_Ip,
            this.Status,
            this.Con,
            this.Ver,
            this.Pass,
            this.Mac,
            this.Host_Ip,
            this.Model,
            this.Other,
            this.Host_Id});
            this.tblpnl_Scanner.SetColumnSpan(this.grdScanner, 4);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.NullValue = "null";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdScanner.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.grdScanner, "grdScanner");
            this.grdScanner.MultiSelect = false;
            this.grdScanner.Name = "grdScanner";
            this.grdScanner.ReadOnly = true;
            this.grdScanner.RowHeadersVisible = false;
            this.grdScanner.RowTemplate.Height = 38;
            this.grdScanner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdScanner.StandardTab = true;
            this.grdScanner.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdScanner_CellLeave);
            this.grdScanner.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdScanner_CellDoubleClick);
            this.grdScanner.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdScanner_CellPainting);
            this.grdScanner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdScanner_KeyDown);
            this.grdScanner.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdScanner_CellContentClick);
            // 
            // Set
            // 
            this.Set.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Set.FillWeight = 12F;
            resources.ApplyResources(this.Set, "Set");
            this.Set.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Set.Name = "Set";
            this.Set.ReadOnly = true;
            this.Set.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SSID
            // 
            this.SSID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SSID.DefaultCellStyle = dataGridViewCellStyle2;
            this.SSID.FillWeight = 61F;
            resources.ApplyResources(this.SSID, "SSID");
            this.SSID.Name = "SSID";
            this.SSID.ReadOnly = true;
            this.SSID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SSID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Connect
            // 
            this.Connect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(6);
            this.Connect.DefaultCellStyle = dataGridViewCellStyle3;
            this.Connect.FillWeight = 27F;
            resources.ApplyResources(this.Connect, "Connect");
            this.Connect.Name = "Connect";
            this.Connect.ReadOnly = true;
            this.Connect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Scn_Ip
            // 
            resources.ApplyResources(this.Scn_Ip, "Scn_Ip");
            this.Scn_Ip.Name = "Scn_Ip";
            this.Scn_Ip.ReadOnly = true;
            this.Scn_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Status
            // 
            resources.ApplyResources(this.Status, "Status");
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Con
            // 
            resources.ApplyResources(this.Con, "Con");
            this.Con.Name = "Con";
            this.Con.ReadOnly = true;
            this.Con.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Ver
            // 
            resources.ApplyResources(this.Ver, "Ver");
            this.Ver.Name = "Ver";
            this.Ver.ReadOnly = true;
            this.Ver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pass
            // 
            resources.ApplyResources(this.Pass, "Pass");
            this.Pass.Name = "Pass";
            this.Pass.ReadOnly = true;
            this.Pass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Mac
            // 
            resources.ApplyResources(this.Mac, "Mac");
            this.Mac.Name = "Mac";
            this.Mac.ReadOnly = true;
            this.Mac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Host_Ip
            // 
            resources.ApplyResources(this.Host_Ip, "Host_Ip");
            this.Host_Ip.Name = "Host_Ip";
            this.Host_Ip.ReadOnly = true;
            this.Host_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Model
            // 
            resources.ApplyResources(this.Model, "Model");
            this.Model.Name = "Model";
            this.Model.ReadOnly = true;
            this.Model.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Other
            // 
            resources.ApplyResources(this.Other, "Other");
            this.Other.Name = "Other";
            this.Other.ReadOnly = true;
            this.Other.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Host_Id
            // 
            resources.ApplyResources(this.Host_Id, "Host_Id");
            this.Host_Id.Name = "Host_Id";
            this.Host_Id.ReadOnly = true;
            this.Host_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlHelp11
            // 
            this.pnlHelp11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp11, "pnlHelp11");
            this.pnlHelp11.Controls.Add(this.pic_pnl11_Help, 0, 0);
            this.pnlHelp11.Controls.Add(this.lbl_pnl11_Help, 1, 0);
            this.pnlHelp11.Name = "pnlHelp11";
            // 
            // pic_pnl11_Help
            // 
            resources.ApplyResources(this.pic_pnl11_Help, "pic_pnl11_Help");
            this.pic_pnl11_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl11_Help.Name = "pic_pnl11_Help";
            this.pic_pnl11_Help.TabStop = false;
            this.pic_pnl11_Help.Click += new System.EventHandler(this.pic_pnl11_Help_Click);
            // 
            // lbl_pnl11_Help
            // 
            resources.ApplyResources(this.lbl_pnl11_Help, "lbl_pnl11_Help");
            this.lbl_pnl11_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl11_Help.Name = "lbl_pnl11_Help";
            this.lbl_pnl11_Help.TabStop = true;
            this.lbl_pnl11_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl11_Help_LinkClicked);
            // 
            // pnl_pnl11_Control
            // 
            this.pnl_pnl11_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl11_Control.Controls.Add(this.btn_Ok);
            resources.ApplyResources(this.pnl_pnl11_Control, "pnl_pnl11_Control");
            this.pnl_pnl11_Control.Name = "pnl_pnl11_Control";
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // tmrWait
            // 
            this.tmrWait.Interval = 1000;
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // ScannerListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Ok;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_pnl11_Control);
            this.Controls.Add(this.pnlHelp11);
            this.Controls.Add(this.tblpnl_Scanner);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ScannerListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ScannerListForm_Load);
            this.Shown += new System.EventHandler(this.ScannerListForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScannerListForm_FormClosing);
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
            this.tblpnl_Scanner.ResumeLayout(false);
            this.tblpnl_Scanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScanner)).EndInit();
            this.pnlHelp11.ResumeLayout(false);
            this.pnlHelp11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).EndInit();
            this.pnl_pnl11_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tblpnl_Scanner;
        private System.Windows.Forms.TableLayoutPanel pnlHelp11;
        private System.Windows.Forms.PictureBox pic_pnl11_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl11_Help;
        private System.Windows.Forms.Panel pnl_pnl11_Control;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Label lbl_Guide1;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.CheckBox chk_Auto;
        private System.Windows.Forms.DataGridView grdScanner;
        private System.Windows.Forms.Timer tmrWait;
        private System.Windows.Forms.DataGridViewImageColumn Set;
        private System.Windows.Forms.DataGridViewTextBoxColumn SSID;
        private System.Windows.Forms.DataGridViewButtonColumn Connect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Scn_Ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Con;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ver;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pass;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Host_Ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Model;
        private System.Windows.Forms.DataGridViewTextBoxColumn Other;
        private System.Windows.Forms.DataGridViewTextBoxColumn Host_Id;
    }
}
