using System;
using NorbeBex.Properties;
using System.Drawing;

namespace NorbeBex
{
    partial class DirectWifiSetForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel pnlStatus8;
        private System.Windows.Forms.Label lbl_pnl8_Status1;
        private System.Windows.Forms.Panel pnlWizard8;
        private System.Windows.Forms.CheckBox chk_pnl8_Decode;
        private System.Windows.Forms.TextBox txt_pnl8_SecurityKey;
        private System.Windows.Forms.Label lbl_pnl8_SecurityKeyTitle;
        private System.Windows.Forms.TableLayoutPanel pnlHelp8;
        private System.Windows.Forms.PictureBox pic_pnl8_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl8_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl8;
        private System.Windows.Forms.ComboBox cmb_pnl8_Encryption;
        private System.Windows.Forms.ComboBox cmb_pnl8_Security;
        private System.Windows.Forms.TextBox txt_pnl8_SSID;
        private System.Windows.Forms.Label lbl_pnl8_Guide1;
        private System.Windows.Forms.Label lbl_pnl8_SSIDTitle;
        private System.Windows.Forms.Label lbl_pnl8_EncryptionTitle;
        private System.Windows.Forms.Label lbl_pnl8_SecurityTitle;
        private System.Windows.Forms.Panel pnl_pnl8_Control;
        private System.Windows.Forms.Button btn_pnl8_Next;
        private System.Windows.Forms.Button btn_pnl8_Cancel;
        private System.Windows.Forms.ComboBox cmb_pnl8_Channel;
        private System.Windows.Forms.CheckBox chk_pnl8_SSID;
        private System.Windows.Forms.Label lbl_pnl8_ChannelTitle;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectWifiSetForm));
            this.pnlStatus8 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl8_Status1 = new System.Windows.Forms.Label();
            this.pnlWizard8 = new System.Windows.Forms.Panel();
            this.pnlHelp8 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl8_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl8_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl8 = new System.Windows.Forms.TableLayoutPanel();
            this.cmb_pnl8_Channel = new System.Windows.Forms.ComboBox();
            this.cmb_pnl8_Encryption = new System.Windows.Forms.ComboBox();
            this.cmb_pnl8_Security = new System.Windows.Forms.ComboBox();
            this.txt_pnl8_SSID = new System.Windows.Forms.TextBox();
            this.lbl_pnl8_Guide1 = new System.Windows.Forms.Label();
            this.txt_pnl8_SecurityKey = new System.Windows.Forms.TextBox();
            this.chk_pnl8_Decode = new System.Windows.Forms.CheckBox();
            this.lbl_pnl8_SSIDTitle = new System.Windows.Forms.Label();
            this.lbl_pnl8_EncryptionTitle = new System.Windows.Forms.Label();
            this.lbl_pnl8_SecurityKeyTitle = new System.Windows.Forms.Label();
            this.lbl_pnl8_SecurityTitle = new System.Windows.Forms.Label();
            this.chk_pnl8_SSID = new System.Windows.Forms.CheckBox();
            this.lbl_pnl8_ChannelTitle = new System.Windows.Forms.Label();
            this.pnl_pnl8_Control = new System.Windows.Forms.Panel();
            this.btn_pnl8_Next = new System.Windows.Forms.Button();
            this.btn_pnl8_Cancel = new System.Windows.Forms.Button();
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
            this.pnlStatus8.SuspendLayout();
            this.pnlWizard8.SuspendLayout();
            this.pnlHelp8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Help)).BeginInit();
            this.tblpnl_pnl8.SuspendLayout();
            this.pnl_pnl8_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStatus8
            // 
            this.pnlStatus8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus8, "pnlStatus8");
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status1, 0, 0);
            this.pnlStatus8.Name = "pnlStatus8";
            // 
            // lbl_pnl8_Status1
            // 
            this.lbl_pnl8_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl8_Status1, "lbl_pnl8_Status1");
            this.lbl_pnl8_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status1.Name = "lbl_pnl8_Status1";
            // 
            // pnlWizard8
            // 
            this.pnlWizard8.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard8.Controls.Add(this.pnlHelp8);
            this.pnlWizard8.Controls.Add(this.tblpnl_pnl8);
            this.pnlWizard8.Controls.Add(this.pnl_pnl8_Control);
            resources.ApplyResources(this.pnlWizard8, "pnlWizard8");
            this.pnlWizard8.Name = "pnlWizard8";
            // 
            // pnlHelp8
            // 
            this.pnlHelp8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp8, "pnlHelp8");
            this.pnlHelp8.Controls.Add(this.pic_pnl8_Help, 0, 0);
            this.pnlHelp8.Controls.Add(this.lbl_pnl8_Help, 1, 0);
            this.pnlHelp8.Name = "pnlHelp8";
            // 
            // pic_pnl8_Help
            // 
            resources.ApplyResources(this.pic_pnl8_Help, "pic_pnl8_Help");
            this.pic_pnl8_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl8_Help.Name = "pic_pnl8_Help";
            this.pic_pnl8_Help.TabStop = false;
            this.pic_pnl8_Help.Click += new System.EventHandler(this.pic_pnl8_Help_Click);
            // 
            // lbl_pnl8_Help
            // 
            resources.ApplyResources(this.lbl_pnl8_Help, "lbl_pnl8_Help");
            this.lbl_pnl8_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl8_Help.Name = "lbl_pnl8_Help";
            this.lbl_pnl8_Help.TabStop = true;
            this.lbl_pnl8_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl8_Help_LinkClicked);
            // 
            // tblpnl_pnl8
            // 
            this.tblpnl_pnl8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl8, "tblpnl_pnl8");
            this.tblpnl_pnl8.Controls.Add(this.cmb_pnl8_Channel, 3, 3);
            this.tblpnl_pnl8.Controls.Add(this.cmb_pnl8_Encryption, 3, 5);
            this.tblpnl_pnl8.Controls.Add(this.cmb_pnl8_Security, 3, 4);
            this.tblpnl_pnl8.Controls.Add(this.txt_pnl8_SSID, 3, 1);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_Guide1, 0, 0);
            this.tblpnl_pnl8.Controls.Add(this.txt_pnl8_SecurityKey, 3, 6);
            this.tblpnl_pnl8.Controls.Add(this.chk_pnl8_Decode, 0, 7);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_SSIDTitle, 0, 1);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_EncryptionTitle, 0, 5);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_SecurityKeyTitle, 0, 6);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_SecurityTitle, 0, 4);
            this.tblpnl_pnl8.Controls.Add(this.chk_pnl8_SSID, 3, 2);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_ChannelTitle, 0, 3);
            this.tblpnl_pnl8.Name = "tblpnl_pnl8";
            // 
            // cmb_pnl8_Channel
            // 
            resources.ApplyResources(this.cmb_pnl8_Channel, "cmb_pnl8_Channel");
            this.cmb_pnl8_Channel.FormattingEnabled = true;
            this.cmb_pnl8_Channel.Name = "cmb_pnl8_Channel";
            // 
            // cmb_pnl8_Encryption
            // 
            resources.ApplyResources(this.cmb_pnl8_Encryption, "cmb_pnl8_Encryption");
            this.cmb_pnl8_Encryption.FormattingEnabled = true;
            this.cmb_pnl8_Encryption.Name = "cmb_pnl8_Encryption";
            this.cmb_pnl8_Encryption.SelectedValueChanged += new System.EventHandler(this.cmb_pnl8_Encryption_SelectedValueChanged);
            // 
            // cmb_pnl8_Security
            // 
            resources.ApplyResources(this.cmb_pnl8_Security, "cmb_pnl8_Security");
            this.cmb_pnl8_Security.FormattingEnabled = true;
            this.cmb_pnl8_Security.Name = "cmb_pnl8_Security";
            this.cmb_pnl8_Security.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_Security_SelectedIndexChanged);
            // 
            // txt_pnl8_SSID
            // 
            resources.ApplyResources(this.txt_pnl8_SSID, "txt_pnl8_SSID");
            this.txt_pnl8_SSID.Name = "txt_pnl8_SSID";
            // 
            // lbl_pnl8_Guide1
            // 
            this.lbl_pnl8_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl8_Guide1, "lbl_pnl8_Guide1");
            this.lbl_pnl8_Guide1.Name = "lbl_pnl8_Guide1";
            // 
            // txt_pnl8_SecurityKey
            // 
            this.tblpnl_pnl8.SetColumnSpan(this.txt_pnl8_SecurityKey, 2);
            resources.ApplyResources(this.txt_pnl8_SecurityKey, "txt_pnl8_SecurityKey");
            this.txt_pnl8_SecurityKey.Name = "txt_pnl8_SecurityKey";
            // 
            // chk_pnl8_Decode
            // 
            resources.ApplyResources(this.chk_pnl8_Decode, "chk_pnl8_Decode");
            this.chk_pnl8_Decode.Checked = true;
            this.chk_pnl8_Decode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tblpnl_pnl8.SetColumnSpan(this.chk_pnl8_Decode, 4);
            this.chk_pnl8_Decode.Name = "chk_pnl8_Decode";
            this.chk_pnl8_Decode.UseVisualStyleBackColor = true;
            this.chk_pnl8_Decode.CheckedChanged += new System.EventHandler(this.chk_pnl8_Decode_CheckedChanged);
            // 
            // lbl_pnl8_SSIDTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SSIDTitle, "lbl_pnl8_SSIDTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_SSIDTitle, 3);
            this.lbl_pnl8_SSIDTitle.Name = "lbl_pnl8_SSIDTitle";
            // 
            // lbl_pnl8_EncryptionTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_EncryptionTitle, "lbl_pnl8_EncryptionTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_EncryptionTitle, 3);
            this.lbl_pnl8_EncryptionTitle.Name = "lbl_pnl8_EncryptionTitle";
            // 
            // lbl_pnl8_SecurityKeyTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityKeyTitle, "lbl_pnl8_SecurityKeyTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_SecurityKeyTitle, 3);
            this.lbl_pnl8_SecurityKeyTitle.Name = "lbl_pnl8_SecurityKeyTitle";
            // 
            // lbl_pnl8_SecurityTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityTitle, "lbl_pnl8_SecurityTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_SecurityTitle, 3);
            this.lbl_pnl8_SecurityTitle.Name = "lbl_pnl8_SecurityTitle";
            // 
            // chk_pnl8_SSID
            // 
            resources.ApplyResources(this.chk_pnl8_SSID, "chk_pnl8_SSID");
            this.chk_pnl8_SSID.Name = "chk_pnl8_SSID";
            this.chk_pnl8_SSID.UseVisualStyleBackColor = true;
            // 
            // lbl_pnl8_ChannelTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_ChannelTitle, "lbl_pnl8_ChannelTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_ChannelTitle, 3);
            this.lbl_pnl8_ChannelTitle.Name = "lbl_pnl8_ChannelTitle";
            // 
            // pnl_pnl8_Control
            // 
            this.pnl_pnl8_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Next);
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Cancel);
            resources.ApplyResources(this.pnl_pnl8_Control, "pnl_pnl8_Control");
            this.pnl_pnl8_Control.Name = "pnl_pnl8_Control";
            // 
            // btn_pnl8_Next
            // 
            this.btn_pnl8_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl8_Next, "btn_pnl8_Next");
            this.btn_pnl8_Next.Name = "btn_pnl8_Next";
            this.btn_pnl8_Next.UseVisualStyleBackColor = false;
            this.btn_pnl8_Next.Click += new System.EventHandler(this.btn_pnl8_Next_Click);
            // 
            // btn_pnl8_Cancel
            // 
            this.btn_pnl8_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_pnl8_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_pnl8_Cancel, "btn_pnl8_Cancel");
            this.btn_pnl8_Cancel.Name = "btn_pnl8_Cancel";
            this.btn_pnl8_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl8_Cancel.Click += new System.EventHandler(this.btn_pnl8_Cancel_Click);
            // 
            // DirectWifiSetForm
            // 
            this.AcceptButton = this.btn_pnl8_Next;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_pnl8_Cancel;
            this.Controls.Add(this.pnlWizard8);
            this.Controls.Add(this.pnlStatus8);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DirectWifiSetForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DirectWifiSetForm_FormClosing);
            this.Load += new System.EventHandler(this.DirectWifiSetForm_Load);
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
            this.pnlStatus8.ResumeLayout(false);
            this.pnlWizard8.ResumeLayout(false);
            this.pnlHelp8.ResumeLayout(false);
            this.pnlHelp8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Help)).EndInit();
            this.tblpnl_pnl8.ResumeLayout(false);
            this.tblpnl_pnl8.PerformLayout();
            this.pnl_pnl8_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
