namespace RenriLor.FirmwareUpdate
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btn_Next;
		private RenriLor.Page.SideBar.SideMenuPanel leftSideBar;
		private System.Windows.Forms.Button btn_Finish;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Panel panelPage;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.btn_Next = new System.Windows.Forms.Button();
			this.btn_Finish = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.panelPage = new System.Windows.Forms.Panel();
			this.leftSideBar = new RenriLor.Page.SideBar.SideMenuPanel();
			this.SuspendLayout();
			// 
			// btn_Next
			// 
			this.btn_Next.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_Next.AutoSize = true;
			this.btn_Next.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Next.ForeColor = System.Drawing.Color.Black;
			this.btn_Next.Location = new System.Drawing.Point(619, 468);
			this.btn_Next.Name = "btn_Next";
			this.btn_Next.Size = new System.Drawing.Size(95, 25);
			this.btn_Next.TabIndex = 3;
			this.btn_Next.Text = "&Next";
			this.btn_Next.UseVisualStyleBackColor = false;
			this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
			// 
			// btn_Finish
			// 
			this.btn_Finish.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_Finish.AutoSize = true;
			this.btn_Finish.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Finish.ForeColor = System.Drawing.Color.Black;
			this.btn_Finish.Location = new System.Drawing.Point(619, 468);
			this.btn_Finish.Name = "btn_Finish";
			this.btn_Finish.Size = new System.Drawing.Size(95, 25);
			this.btn_Finish.TabIndex = 4;
			this.btn_Finish.Text = "&Finish";
			this.btn_Finish.UseVisualStyleBackColor = false;
			this.btn_Finish.Click += new System.EventHandler(this.btn_Finish_Click);
			// 
			// btnBack
			// 
			this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnBack.AutoSize = true;
			this.btnBack.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBack.ForeColor = System.Drawing.Color.Black;
			this.btnBack.Location = new System.Drawing.Point(509, 468);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(95, 25);
			this.btnBack.TabIndex = 2;
			this.btnBack.Text = "&Back";
			this.btnBack.UseVisualStyleBackColor = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// panelPage
			// 
			this.panelPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panelPage.BackColor = System.Drawing.Color.White;
			this.panelPage.Location = new System.Drawing.Point(161, 1);
			this.panelPage.Name = "panelPage";
			this.panelPage.Size = new System.Drawing.Size(570, 450);
			this.panelPage.TabIndex = 1;
			// 
			// leftSideBar
			// 
			this.leftSideBar.BackColor = System.Drawing.Color.SteelBlue;
			this.leftSideBar.BackgroundImage = Properties.Resources.Img_BaseVertivcal;
			this.leftSideBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.leftSideBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.leftSideBar.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.leftSideBar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.leftSideBar.Location = new System.Drawing.Point(0, 0);
			this.leftSideBar.Name = "leftSideBar";
			this.leftSideBar.Size = new System.Drawing.Size(160, 507);
			this.leftSideBar.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(734, 507);
			this.Controls.Add(this.panelPage);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btn_Finish);
			this.Controls.Add(this.leftSideBar);
			this.Controls.Add(this.btn_Next);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ScanSnap - Firmware Update";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
