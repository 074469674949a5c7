namespace NorbeBex
{
    partial class WifiToolDirectForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WifiToolDirectForm));
            this.lbl_MainMenu = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.pnl_CustomMenu = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_MobileCheck = new System.Windows.Forms.Label();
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
            this.pnl_Direct_Base = new System.Windows.Forms.Panel();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Back = new System.Windows.Forms.Button();
            this.pnl_DirectMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Wifi_AP = new System.Windows.Forms.Button();
            this.btn_IP_AP = new System.Windows.Forms.Button();
            this.btn_WPS_AP = new System.Windows.Forms.Button();
            this.lbl_Wifi_AP_Title = new System.Windows.Forms.Label();
            this.lbl_Wifi_AP_Guidance = new System.Windows.Forms.Label();
            this.lbl_IP_AP_Title = new System.Windows.Forms.Label();
            this.lbl_IP_AP_Guidance = new System.Windows.Forms.Label();
            this.lbl_WPS_Title = new System.Windows.Forms.Label();
            this.lbl_WPS_Guidance = new System.Windows.Forms.Label();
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
            this.pnl_CustomMenu.SuspendLayout();
            this.pnl_Direct_Base.SuspendLayout();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.pnl_DirectMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_MainMenu
            // 
            resources.ApplyResources(this.lbl_MainMenu, "lbl_MainMenu");
            this.lbl_MainMenu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MainMenu.ForeColor = System.Drawing.Color.White;
            this.lbl_MainMenu.Name = "lbl_MainMenu";
            // 
            // lbl_Version
            // 
            resources.ApplyResources(this.lbl_Version, "lbl_Version");
            this.lbl_Version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Version.ForeColor = System.Drawing.Color.White;
            this.lbl_Version.Name = "lbl_Version";
            // 
            // pnl_CustomMenu
            // 
            resources.ApplyResources(this.pnl_CustomMenu, "pnl_CustomMenu");
            this.pnl_CustomMenu.Controls.Add(this.lbl_MobileCheck, 3, 10);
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
            this.pnl_CustomMenu.Name = "pnl_CustomMenu";
            // 
            // lbl_MobileCheck
            // 
            resources.ApplyResources(this.lbl_MobileCheck, "lbl_MobileCheck");
            this.lbl_MobileCheck.Name = "lbl_MobileCheck";
            // 
            // lbl_MobileCheck_Title
            // 
            resources.ApplyResources(this.lbl_MobileCheck_Title, "lbl_MobileCheck_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_MobileCheck_Title, 2);
            this.lbl_MobileCheck_Title.Name = "lbl_MobileCheck_Title";
            // 
            // btn_Wifi
            // 
            resources.ApplyResources(this.btn_Wifi, "btn_Wifi");
            this.btn_Wifi.Name = "btn_Wifi";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Wifi, 2);
            this.btn_Wifi.UseVisualStyleBackColor = false;
            // 
            // btn_IP
            // 
            resources.ApplyResources(this.btn_IP, "btn_IP");
            this.btn_IP.Name = "btn_IP";
            this.pnl_CustomMenu.SetRowSpan(this.btn_IP, 2);
            this.btn_IP.UseVisualStyleBackColor = false;
            // 
            // btn_Mobile
            // 
            resources.ApplyResources(this.btn_Mobile, "btn_Mobile");
            this.btn_Mobile.Name = "btn_Mobile";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Mobile, 2);
            this.btn_Mobile.UseVisualStyleBackColor = false;
            // 
            // lbl_Wifi_Title
            // 
            resources.ApplyResources(this.lbl_Wifi_Title, "lbl_Wifi_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_Wifi_Title, 2);
            this.lbl_Wifi_Title.Name = "lbl_Wifi_Title";
            // 
            // lbl_Wifi_Guidance
            // 
            resources.ApplyResources(this.lbl_Wifi_Guidance, "lbl_Wifi_Guidance");
            this.lbl_Wifi_Guidance.Name = "lbl_Wifi_Guidance";
            // 
            // lbl_IP_Title
            // 
            resources.ApplyResources(this.lbl_IP_Title, "lbl_IP_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_IP_Title, 2);
            this.lbl_IP_Title.Name = "lbl_IP_Title";
            // 
            // lbl_IP_Guidance
            // 
            resources.ApplyResources(this.lbl_IP_Guidance, "lbl_IP_Guidance");
            this.lbl_IP_Guidance.Name = "lbl_IP_Guidance";
            // 
            // lbl_Mobile_Title
            // 
            resources.ApplyResources(this.lbl_Mobile_Title, "lbl_Mobile_Title");
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_Mobile_Title, 2);
            this.lbl_Mobile_Title.Name = "lbl_Mobile_Title";
            // 
            // lbl_Mobile_Guidance
            // 
            resources.ApplyResources(this.lbl_Mobile_Guidance, "lbl_Mobile_Guidance");
            this.lbl_Mobile_Guidance.Name = "lbl_Mobile_Guidance";
            // 
            // btn_MobileCheck
            // 
            resources.ApplyResources(this.btn_MobileCheck, "btn_MobileCheck");
            this.btn_MobileCheck.Name = "btn_MobileCheck";
            this.btn_MobileCheck.UseVisualStyleBackColor = false;
            // 
            // pnl_Direct_Base
            // 
            this.pnl_Direct_Base.BackColor = System.Drawing.Color.White;
            this.pnl_Direct_Base.Controls.Add(this.pnl_Help);
            this.pnl_Direct_Base.Controls.Add(this.pnl_Control);
            this.pnl_Direct_Base.Controls.Add(this.pnl_DirectMenu);
            resources.ApplyResources(this.pnl_Direct_Base, "pnl_Direct_Base");
            this.pnl_Direct_Base.Name = "pnl_Direct_Base";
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
            this.pnl_Control.Controls.Add(this.btn_Back);
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Back
            // 
            this.btn_Back.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Back, "btn_Back");
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.UseVisualStyleBackColor = false;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // pnl_DirectMenu
            // 
            resources.ApplyResources(this.pnl_DirectMenu, "pnl_DirectMenu");
            this.pnl_DirectMenu.Controls.Add(this.btn_Wifi_AP, 0, 0);
            this.pnl_DirectMenu.Controls.Add(this.btn_IP_AP, 0, 3);
            this.pnl_DirectMenu.Controls.Add(this.btn_WPS_AP, 0, 6);
            this.pnl_DirectMenu.Controls.Add(this.lbl_Wifi_AP_Title, 2, 0);
            this.pnl_DirectMenu.Controls.Add(this.lbl_Wifi_AP_Guidance, 3, 1);
            this.pnl_DirectMenu.Controls.Add(this.lbl_IP_AP_Title, 2, 3);
            this.pnl_DirectMenu.Controls.Add(this.lbl_IP_AP_Guidance, 3, 4);
            this.pnl_DirectMenu.Controls.Add(this.lbl_WPS_Title, 2, 6);
            this.pnl_DirectMenu.Controls.Add(this.lbl_WPS_Guidance, 3, 7);
            this.pnl_DirectMenu.Name = "pnl_DirectMenu";
            // 
            // btn_Wifi_AP
            // 
            resources.ApplyResources(this.btn_Wifi_AP, "btn_Wifi_AP");
            this.btn_Wifi_AP.Image = global::NorbeBex.Properties.Resources.btn_D_Wifi_100;
            this.btn_Wifi_AP.Name = "btn_Wifi_AP";
            this.pnl_DirectMenu.SetRowSpan(this.btn_Wifi_AP, 2);
            this.btn_Wifi_AP.UseVisualStyleBackColor = false;
            this.btn_Wifi_AP.Click += new System.EventHandler(this.btn_Wifi_AP_Click);
            // 
            // btn_IP_AP
            // 
            resources.ApplyResources(this.btn_IP_AP, "btn_IP_AP");
            this.btn_IP_AP.Image = global::NorbeBex.Properties.Resources.btn_D_Ip_100;
            this.btn_IP_AP.Name = "btn_IP_AP";
            this.pnl_DirectMenu.SetRowSpan(this.btn_IP_AP, 2);
            this.btn_IP_AP.UseVisualStyleBackColor = false;
            this.btn_IP_AP.Click += new System.EventHandler(this.btn_IP_AP_Click);
            // 
            // btn_WPS_AP
            // 
            resources.ApplyResources(this.btn_WPS_AP, "btn_WPS_AP");
            this.btn_WPS_AP.Image = global::NorbeBex.Properties.Resources.btn_D_Wps_100;
            this.btn_WPS_AP.Name = "btn_WPS_AP";
            this.pnl_DirectMenu.SetRowSpan(this.btn_WPS_AP, 2);
            this.btn_WPS_AP.UseVisualStyleBackColor = false;
            this.btn_WPS_AP.Click += new System.EventHandler(this.btn_WPS_Click);
            // 
            // lbl_Wifi_AP_Title
            // 
            resources.ApplyResources(this.lbl_Wifi_AP_Title, "lbl_Wifi_AP_Title");
            this.lbl_Wifi_AP_Title.BackColor = System.Drawing.Color.White;
            this.pnl_DirectMenu.SetColumnSpan(this.lbl_Wifi_AP_Title, 2);
            this.lbl_Wifi_AP_Title.Name = "lbl_Wifi_AP_Title";
            // 
            // lbl_Wifi_AP_Guidance
            // 
            resources.ApplyResources(this.lbl_Wifi_AP_Guidance, "lbl_Wifi_AP_Guidance");
            this.lbl_Wifi_AP_Guidance.Name = "lbl_Wifi_AP_Guidance";
            this.pnl_DirectMenu.SetRowSpan(this.lbl_Wifi_AP_Guidance, 2);
            // 
            // lbl_IP_AP_Title
            // 
            resources.ApplyResources(this.lbl_IP_AP_Title, "lbl_IP_AP_Title");
            this.lbl_IP_AP_Title.BackColor = System.Drawing.Color.White;
            this.pnl_DirectMenu.SetColumnSpan(this.lbl_IP_AP_Title, 2);
            this.lbl_IP_AP_Title.Name = "lbl_IP_AP_Title";
            // 
            // lbl_IP_AP_Guidance
            // 
            resources.ApplyResources(this.lbl_IP_AP_Guidance, "lbl_IP_AP_Guidance");
            this.lbl_IP_AP_Guidance.Name = "lbl_IP_AP_Guidance";
            // 
            // lbl_WPS_Title
            // 
            resources.ApplyResources(this.lbl_WPS_Title, "lbl_WPS_Title");
            this.lbl_WPS_Title.BackColor = System.Drawing.Color.White;
            this.pnl_DirectMenu.SetColumnSpan(this.lbl_WPS_Title, 2);
            this.lbl_WPS_Title.Name = "lbl_WPS_Title";
            // 
            // lbl_WPS_Guidance
            // 
            resources.ApplyResources(this.lbl_WPS_Guidance, "lbl_WPS_Guidance");
            this.lbl_WPS_Guidance.Name = "lbl_WPS_Guidance";
            // 
            // WifiToolDirectForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_Direct_Base);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_MainMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WifiToolDirectForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WifiToolDirectForm_Load);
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
            this.pnl_CustomMenu.ResumeLayout(false);
            this.pnl_CustomMenu.PerformLayout();
            this.pnl_Direct_Base.ResumeLayout(false);
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.pnl_DirectMenu.ResumeLayout(false);
            this.pnl_DirectMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_MainMenu;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.TableLayoutPanel pnl_CustomMenu;
        private System.Windows.Forms.Label lbl_MobileCheck;
        private System.Windows.Forms.Label lbl_MobileCheck_Title;
        private System.Windows.Forms.Button btn_Wifi;
        private System.Windows.Forms.Button btn_IP;
        private System.Windows.Forms.Button btn_Mobile;
        private System.Windows.Forms.Label lbl_Wifi_Title;
        private System.Windows.Forms.Label lbl_Wifi_Guidance;
        private System.Windows.Forms.Label lbl_IP_Title;
        private System.Windows.Forms.Label lbl_IP_Guidance;
        private System.Windows.Forms.Label lbl_Mobile_Title;
        private System.Windows.Forms.Label lbl_Mobile_Guidance;
        private System.Windows.Forms.Button btn_MobileCheck;
        private System.Windows.Forms.Panel pnl_Direct_Base;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Back;
        private System.Windows.Forms.TableLayoutPanel pnl_DirectMenu;
        private System.Windows.Forms.Button btn_Wifi_AP;
        private System.Windows.Forms.Button btn_IP_AP;
        private System.Windows.Forms.Button btn_WPS_AP;
        private System.Windows.Forms.Label lbl_Wifi_AP_Title;
        private System.Windows.Forms.Label lbl_Wifi_AP_Guidance;
        private System.Windows.Forms.Label lbl_IP_AP_Title;
        private System.Windows.Forms.Label lbl_IP_AP_Guidance;
        private System.Windows.Forms.Label lbl_WPS_Title;
        private System.Windows.Forms.Label lbl_WPS_Guidance;
    }
}
