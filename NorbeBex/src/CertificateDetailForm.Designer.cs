namespace NorbeBex
{
    partial class CertificateDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateDetailForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.grd_DetailInfo = new System.Windows.Forms.DataGridView();
            this.Item_Certificate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info_Certificate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_DetailInfo)).BeginInit();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.AccessibleDescription = null;
            this.pnl_Message.AccessibleName = null;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Message.BackgroundImage = null;
            this.pnl_Message.Controls.Add(this.lbl_Title, 0, 0);
            this.pnl_Message.Controls.Add(this.grd_DetailInfo, 0, 1);
            this.pnl_Message.Font = null;
            this.pnl_Message.Name = "pnl_Message";
            // 
            // lbl_Title
            // 
            this.lbl_Title.AccessibleDescription = null;
            this.lbl_Title.AccessibleName = null;
            resources.ApplyResources(this.lbl_Title, "lbl_Title");
            this.pnl_Message.SetColumnSpan(this.lbl_Title, 2);
            this.lbl_Title.Font = null;
            this.lbl_Title.Name = "lbl_Title";
            // 
            // grd_DetailInfo
            // 
            this.grd_DetailInfo.AccessibleDescription = null;
            this.grd_DetailInfo.AccessibleName = null;
            this.grd_DetailInfo.AllowUserToAddRows = false;
            this.grd_DetailInfo.AllowUserToDeleteRows = false;
            this.grd_DetailInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_DetailInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.grd_DetailInfo, "grd_DetailInfo");
            this.grd_DetailInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_DetailInfo.BackgroundImage = null;
            this.grd_DetailInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_DetailInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_DetailInfo.ColumnHeadersVisible = false;
            this.grd_DetailInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Certificate,
            this.Info_Certificate});
            this.pnl_Message.SetColumnSpan(this.grd_DetailInfo, 2);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_DetailInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd_DetailInfo.Font = null;
            this.grd_DetailInfo.MultiSelect = false;
            this.grd_DetailInfo.Name = "grd_DetailInfo";
            this.grd_DetailInfo.ReadOnly = true;
            this.grd_DetailInfo.RowHeadersVisible = false;
            this.grd_DetailInfo.RowTemplate.Height = 21;
            this.grd_DetailInfo.RowTemplate.ReadOnly = true;
            this.grd_DetailInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_DetailInfo.ShowCellErrors = false;
            this.grd_DetailInfo.TabStop = false;
            // 
            // Item_Certificate
            // 
            this.Item_Certificate.FillWeight = 30F;
            this.Item_Certificate.Frozen = true;
            resources.ApplyResources(this.Item_Certificate, "Item_Certificate");
            this.Item_Certificate.Name = "Item_Certificate";
            this.Item_Certificate.ReadOnly = true;
            this.Item_Certificate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Item_Certificate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Info_Certificate
            // 
            this.Info_Certificate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Info_Certificate.FillWeight = 70F;
            resources.ApplyResources(this.Info_Certificate, "Info_Certificate");
            this.Info_Certificate.Name = "Info_Certificate";
            this.Info_Certificate.ReadOnly = true;
            this.Info_Certificate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnl_Help
            // 
            this.pnl_Help.AccessibleDescription = null;
            this.pnl_Help.AccessibleName = null;
            resources.ApplyResources(this.pnl_Help, "pnl_Help");
            this.pnl_Help.BackgroundImage = null;
            this.pnl_Help.Controls.Add(this.pic_Help, 0, 0);
            this.pnl_Help.Controls.Add(this.lbl_Help, 1, 0);
            this.pnl_Help.Font = null;
            this.pnl_Help.Name = "pnl_Help";
            // 
            // pic_Help
            // 
            this.pic_Help.AccessibleDescription = null;
            this.pic_Help.AccessibleName = null;
            resources.ApplyResources(this.pic_Help, "pic_Help");
            this.pic_Help.BackgroundImage = null;
            this.pic_Help.Font = null;
            this.pic_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_Help.ImageLocation = null;
            this.pic_Help.Name = "pic_Help";
            this.pic_Help.TabStop = false;
            this.pic_Help.Click += new System.EventHandler(this.pic_Help_Click);
            // 
            // lbl_Help
            // 
            this.lbl_Help.AccessibleDescription = null;
            this.lbl_Help.AccessibleName = null;
            resources.ApplyResources(this.lbl_Help, "lbl_Help");
            this.lbl_Help.Font = null;
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.TabStop = true;
            this.lbl_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Help_LinkClicked);
            // 
            // pnl_Control
            // 
            this.pnl_Control.AccessibleDescription = null;
            this.pnl_Control.AccessibleName = null;
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.BackgroundImage = null;
            this.pnl_Control.Controls.Add(this.btn_Ok);
            this.pnl_Control.Font = null;
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleDescription = null;
            this.btn_Ok.AccessibleName = null;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.BackgroundImage = null;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Font = null;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            // 
            // CertificateDetailForm
            // 
            this.AcceptButton = this.btn_Ok;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertificateDetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.CertificateDetailForm_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_DetailInfo)).EndInit();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.DataGridView grd_DetailInfo;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Certificate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info_Certificate;
    }
}
