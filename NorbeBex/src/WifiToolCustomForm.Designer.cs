namespace NorbeBex
{
    partial class WifiToolCustomForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WifiToolCustomForm));
            this.pnl_Custom_Base = new System.Windows.Forms.Panel();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Back = new System.Windows.Forms.Button();
            this.pnl_CustomMenu = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_MobileCheck_Title = new System.Windows.Forms.Label();
            this.btn_Wifi = new System.Windows.Forms.Button();
            this.btn_IP = new System.Windows.Forms.Button();
            this.btn_Mobile = new System.Windows.Forms.Button();
            this.lbl_Wifi_Title = new System.Windows.Forms.Label();
            this.lbl_Wifi_Guidance = new System.Windows.Forms.Label();
            this.lbl_IP_Title = new System.Windows.Forms.Label();
            this.lbl_IP_Guidance = new System.Windows.Forms.Label();
            this.lbl_Mobile_Title = new System.Windows.Forms.Label();
            this.lbl_Mobile_Guidance = new System.Windows.Forms.Label();
            this.btn_MobileCheck = new System.Windows.Forms.Button();
            this.lbl_MainMenu = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.pnl_Custom_Base.SuspendLayout();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.pnl_CustomMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Custom_Base
            // 
            this.pnl_Custom_Base.AccessibleDescription = null;
            this.pnl_Custom_Base.AccessibleName = null;
            resources.ApplyResources(this.pnl_Custom_Base, "pnl_Custom_Base");
            this.pnl_Custom_Base.BackColor = System.Drawing.Color.White;
            this.pnl_Custom_Base.BackgroundImage = null;
            this.pnl_Custom_Base.Controls.Add(this.pnl_Help);
            this.pnl_Custom_Base.Controls.Add(this.pnl_Control);
            this.pnl_Custom_Base.Controls.Add(this.pnl_CustomMenu);
            this.pnl_Custom_Base.Font = null;
            this.pnl_Custom_Base.Name = "pnl_Custom_Base";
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
            this.pnl_Control.Controls.Add(this.btn_Back);
            this.pnl_Control.Font = null;
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Back
            // 
            this.btn_Back.AccessibleDescription = null;
            this.btn_Back.AccessibleName = null;
            resources.ApplyResources(this.btn_Back, "btn_Back");
            this.btn_Back.BackColor = System.Drawing.Color.White;
            this.btn_Back.BackgroundImage = null;
            this.btn_Back.Font = null;
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.UseVisualStyleBackColor = false;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // pnl_CustomMenu
            // 
            this.pnl_CustomMenu.AccessibleDescription = null;
            this.pnl_CustomMenu.AccessibleName = null;
            resources.ApplyResources(this.pnl_CustomMenu, "pnl_CustomMenu");
            this.pnl_CustomMenu.BackgroundImage = null;
            this.pnl_CustomMenu.Controls.Add(this.label2, 3, 10);
            this.pnl_CustomMenu.Controls.Add(this.lbl_MobileCheck_Title, 2, 9);
            this.pnl_CustomMenu.Controls.Add(this.btn_Wifi, 0, 0);
            this.pnl_CustomMenu.Controls.Add(this.btn_IP, 0, 3);
            this.pnl_CustomMenu.Controls.Add(this.btn_Mobile, 0, 6);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Wifi_Title, 2, 0);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Wifi_Guidance, 3, 1);
            this.pnl_CustomMenu.Controls.Add(this.lbl_IP_Title, 2, 3);
            this.pnl_CustomMenu.Controls.Add(this.lbl_IP_Guidance, 3, 4);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Mobile_Title, 2, 6);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Mobile_Guidance, 3, 7);
            this.pnl_CustomMenu.Controls.Add(this.btn_MobileCheck, 0, 9);
            this.pnl_CustomMenu.Font = null;
            this.pnl_CustomMenu.Name = "pnl_CustomMenu";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // lbl_MobileCheck_Title
            // 
            this.lbl_MobileCheck_Title.AccessibleDescription = null;
            this.lbl_MobileCheck_Title.AccessibleName = null;
            resources.ApplyResources(this.lbl_MobileCheck_Title, "lbl_MobileCheck_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_MobileCheck_Title, 2);
            this.lbl_MobileCheck_Title.Font = null;
            this.lbl_MobileCheck_Title.Name = "lbl_MobileCheck_Title";
            // 
            // btn_Wifi
            // 
            this.btn_Wifi.AccessibleDescription = null;
            this.btn_Wifi.AccessibleName = null;
            resources.ApplyResources(this.btn_Wifi, "btn_Wifi");
            this.btn_Wifi.BackgroundImage = null;
            this.btn_Wifi.Font = null;
            this.btn_Wifi.Name = "btn_Wifi";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Wifi, 2);
            this.btn_Wifi.UseVisualStyleBackColor = false;
            this.btn_Wifi.Click += new System.EventHandler(this.btn_Wifi_Click);
            // 
            // btn_IP
            // 
            this.btn_IP.AccessibleDescription = null;
            this.btn_IP.AccessibleName = null;
            resources.ApplyResources(this.btn_IP, "btn_IP");
            this.btn_IP.BackgroundImage = null;
            this.btn_IP.Font = null;
            this.btn_IP.Name = "btn_IP";
            this.pnl_CustomMenu.SetRowSpan(this.btn_IP, 2);
            this.btn_IP.UseVisualStyleBackColor = false;
            this.btn_IP.Click += new System.EventHandler(this.btn_IP_Click);
            // 
            // btn_Mobile
            // 
            this.btn_Mobile.AccessibleDescription = null;
            this.btn_Mobile.AccessibleName = null;
            resources.ApplyResources(this.btn_Mobile, "btn_Mobile");
            this.btn_Mobile.BackgroundImage = null;
            this.btn_Mobile.Font = null;
            this.btn_Mobile.Name = "btn_Mobile";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Mobile, 2);
            this.btn_Mobile.UseVisualStyleBackColor = false;
            this.btn_Mobile.Click += new System.EventHandler(this.btn_Mobile_Click);
            // 
            // lbl_Wifi_Title
            // 
            this.lbl_Wifi_Title.AccessibleDescription = null;
            this.lbl_Wifi_Title.AccessibleName = null;
            resources.ApplyResources(this.lbl_Wifi_Title, "lbl_Wifi_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_Wifi_Title, 2);
            this.lbl_Wifi_Title.Font = null;
            this.lbl_Wifi_Title.Name = "lbl_Wifi_Title";
            // 
            // lbl_Wifi_Guidance
            // 
            this.lbl_Wifi_Guidance.AccessibleDescription = null;
            this.lbl_Wifi_Guidance.AccessibleName = null;
            resources.ApplyResources(this.lbl_Wifi_Guidance, "lbl_Wifi_Guidance");
            this.lbl_Wifi_Guidance.Font = null;
            this.lbl_Wifi_Guidance.Name = "lbl_Wifi_Guidance";
            // 
            // lbl_IP_Title
            // 
            this.lbl_IP_Title.AccessibleDescription = null;
            this.lbl_IP_Title.AccessibleName = null;
            resources.ApplyResources(this.lbl_IP_Title, "lbl_IP_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_IP_Title, 2);
            this.lbl_IP_Title.Font = null;
            this.lbl_IP_Title.Name = "lbl_IP_Title";
            // 
            // lbl_IP_Guidance
            // 
            this.lbl_IP_Guidance.AccessibleDescription = null;
            this.lbl_IP_Guidance.AccessibleName = null;
            resources.ApplyResources(this.lbl_IP_Guidance, "lbl_IP_Guidance");
            this.lbl_IP_Guidance.Font = null;
            this.lbl_IP_Guidance.Name = "lbl_IP_Guidance";
            // 
            // lbl_Mobile_Title
            // 
            this.lbl_Mobile_Title.AccessibleDescription = null;
            this.lbl_Mobile_Title.AccessibleName = null;
            resources.ApplyResources(this.lbl_Mobile_Title, "lbl_Mobile_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_Mobile_Title, 2);
            this.lbl_Mobile_Title.Font = null;
            this.lbl_Mobile_Title.Name = "lbl_Mobile_Title";
            // 
            // lbl_Mobile_Guidance
            // 
            this.lbl_Mobile_Guidance.AccessibleDescription = null;
            this.lbl_Mobile_Guidance.AccessibleName = null;
            resources.ApplyResources(this.lbl_Mobile_Guidance, "lbl_Mobile_Guidance");
            this.lbl_Mobile_Guidance.Font = null;
            this.lbl_Mobile_Guidance.Name = "lbl_Mobile_Guidance";
            // 
            // btn_MobileCheck
            // 
            this.btn_MobileCheck.AccessibleDescription = null;
            this.btn_MobileCheck.AccessibleName = null;
            resources.ApplyResources(this.btn_MobileCheck, "btn_MobileCheck");
            this.btn_MobileCheck.BackgroundImage = null;
            this.btn_MobileCheck.Font = null;
            this.btn_MobileCheck.Name = "btn_MobileCheck";
            this.pnl_CustomMenu.SetRowSpan(this.btn_MobileCheck, 2);
            this.btn_MobileCheck.UseVisualStyleBackColor = false;
            this.btn_MobileCheck.Click += new System.EventHandler(this.btn_MobileCheck_Click);
            // 
            // lbl_MainMenu
            // 
            this.lbl_MainMenu.AccessibleDescription = null;
            this.lbl_MainMenu.AccessibleName = null;
            resources.ApplyResources(this.lbl_MainMenu, "lbl_MainMenu");
            this.lbl_MainMenu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MainMenu.Font = null;
            this.lbl_MainMenu.ForeColor = System.Drawing.Color.White;
            this.lbl_MainMenu.Name = "lbl_MainMenu";
            // 
            // lbl_Version
            // 
            this.lbl_Version.AccessibleDescription = null;
            this.lbl_Version.AccessibleName = null;
            resources.ApplyResources(this.lbl_Version, "lbl_Version");
            this.lbl_Version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Version.Font = null;
            this.lbl_Version.ForeColor = System.Drawing.Color.White;
            this.lbl_Version.Name = "lbl_Version";
            // 
            // WifiToolCustomForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_MainMenu);
            this.Controls.Add(this.pnl_Custom_Base);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WifiToolCustomForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WifiToolCustomForm_Load);
            this.pnl_Custom_Base.ResumeLayout(false);
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.pnl_CustomMenu.ResumeLayout(false);
            this.pnl_CustomMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Custom_Base;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Back;
        private System.Windows.Forms.TableLayoutPanel pnl_CustomMenu;
        private System.Windows.Forms.Button btn_Wifi;
        private System.Windows.Forms.Button btn_IP;
        private System.Windows.Forms.Button btn_Mobile;
        private System.Windows.Forms.Label lbl_Wifi_Title;
        private System.Windows.Forms.Label lbl_Wifi_Guidance;
        private System.Windows.Forms.Label lbl_IP_Title;
        private System.Windows.Forms.Label lbl_IP_Guidance;
        private System.Windows.Forms.Label lbl_Mobile_Title;
        private System.Windows.Forms.Label lbl_Mobile_Guidance;
        private System.Windows.Forms.Label lbl_MainMenu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_MobileCheck_Title;
        private System.Windows.Forms.Button btn_MobileCheck;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Label lbl_Version;
    }
}
