namespace NorbeBex {
	public partial class UnderExecForm {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnderExecForm));
            this.lblWait = new System.Windows.Forms.Label();
            this.pic_Wait = new System.Windows.Forms.PictureBox();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnl_Base = new System.Windows.Forms.Panel();
            this.pnl_Layout = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lblExtend = new System.Windows.Forms.Label();
            this.pic_Info = new System.Windows.Forms.PictureBox();
            this.lblExtend2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wait)).BeginInit();
            this.pnl_Base.SuspendLayout();
            this.pnl_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Info)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWait
            // 
            resources.ApplyResources(this.lblWait, "lblWait");
            this.pnl_Layout.SetColumnSpan(this.lblWait, 3);
            this.lblWait.Name = "lblWait";
            // 
            // pic_Wait
            // 
            resources.ApplyResources(this.pic_Wait, "pic_Wait");
            this.pnl_Layout.SetColumnSpan(this.pic_Wait, 3);
            this.pic_Wait.Image = global::NorbeBex.Properties.Resources.ico_wait;
            this.pic_Wait.Name = "pic_Wait";
            this.pic_Wait.TabStop = false;
            // 
            // tmrWait
            // 
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // pnl_Base
            // 
            this.pnl_Base.BackColor = System.Drawing.Color.White;
            this.pnl_Base.Controls.Add(this.pnl_Layout);
            resources.ApplyResources(this.pnl_Base, "pnl_Base");
            this.pnl_Base.Name = "pnl_Base";
            // 
            // pnl_Layout
            // 
            resources.ApplyResources(this.pnl_Layout, "pnl_Layout");
            this.pnl_Layout.Controls.Add(this.pic_Wait, 0, 2);
            this.pnl_Layout.Controls.Add(this.lblWait, 0, 0);
            this.pnl_Layout.Controls.Add(this.btn_Cancel, 1, 5);
            this.pnl_Layout.Controls.Add(this.lblExtend, 0, 1);
            this.pnl_Layout.Controls.Add(this.pic_Info, 0, 4);
            this.pnl_Layout.Controls.Add(this.lblExtend2, 1, 4);
            this.pnl_Layout.Name = "pnl_Layout";
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lblExtend
            // 
            this.lblExtend.AutoEllipsis = true;
            resources.ApplyResources(this.lblExtend, "lblExtend");
            this.pnl_Layout.SetColumnSpan(this.lblExtend, 3);
            this.lblExtend.Name = "lblExtend";
            // 
            // pic_Info
            // 
            this.pic_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_Info, "pic_Info");
            this.pic_Info.Name = "pic_Info";
            this.pic_Info.TabStop = false;
            // 
            // lblExtend2
            // 
            resources.ApplyResources(this.lblExtend2, "lblExtend2");
            this.pnl_Layout.SetColumnSpan(this.lblExtend2, 2);
            this.lblExtend2.Name = "lblExtend2";
            // 
            // UnderExecForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Base);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnderExecForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UnderExecForm_FormClosing);
            this.Load += new System.EventHandler(this.UnderExecForm_Load);
            this.Shown += new System.EventHandler(this.UnderExecForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wait)).EndInit();
            this.pnl_Base.ResumeLayout(false);
            this.pnl_Layout.ResumeLayout(false);
            this.pnl_Layout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Info)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label lblWait;
		private System.Windows.Forms.PictureBox pic_Wait;
		private System.Windows.Forms.Timer tmrWait;
		private System.Windows.Forms.Panel pnl_Base;
		private System.Windows.Forms.TableLayoutPanel pnl_Layout;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Label lblExtend;
		private System.Windows.Forms.PictureBox pic_Info;
		private System.Windows.Forms.Label lblExtend2;
	}
}
