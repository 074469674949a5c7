/*
 * Lays out the warning dialog: a table panel with the message, icon, two radio options and help
 * link, and a bottom panel with the OK button, which is the AcceptButton and closes the dialog
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using NorbeBex.Properties;


namespace NorbeBex
{
    partial class Message9Form
    {
        /// <summary>
        /// K v ȃfUCi[ϐ
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// No components container is created here, so components stays null and only base.Dispose
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // fUCER[҂ 
        // ύXꍇ ApplyResourcesɃR[obNǉ
        #region Windows t[mR[hɂȂ
        /// <summary>
        /// fUCT|[gɕKvȃ\bh 
        /// \bh̓e ύXȂŉB
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message9Form));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Message1 = new System.Windows.Forms.Label();
            this.pic_Message = new System.Windows.Forms.PictureBox();
            this.rdo_Select1 = new System.Windows.Forms.RadioButton();
            this.rdo_Select2 = new System.Windows.Forms.RadioButton();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).BeginInit();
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
            this.pnl_Message.Controls.Add(this.lbl_Message1, 1, 0);
            this.pnl_Message.Controls.Add(this.pic_Message, 0, 0);
            this.pnl_Message.Controls.Add(this.rdo_Select1, 1, 2);
            this.pnl_Message.Controls.Add(this.rdo_Select2, 1, 3);
            this.pnl_Message.Controls.Add(this.lbl_Help, 1, 1);
            this.pnl_Message.Font = null;
            this.pnl_Message.Name = "pnl_Message";
            // 
            // lbl_Message1
            // 
            this.lbl_Message1.AccessibleDescription = null;
            this.lbl_Message1.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message1, "lbl_Message1");
            this.pnl_Message.SetColumnSpan(this.lbl_Message1, 2);
            this.lbl_Message1.Font = null;
            this.lbl_Message1.Name = "lbl_Message1";
            // 
            // pic_Message
            // 
            this.pic_Message.AccessibleDescription = null;
            this.pic_Message.AccessibleName = null;
            resources.ApplyResources(this.pic_Message, "pic_Message");
            this.pic_Message.BackgroundImage = null;
            this.pic_Message.Font = null;
            this.pic_Message.ImageLocation = null;
            this.pic_Message.InitialImage = null;
            this.pic_Message.Name = "pic_Message";
            this.pic_Message.TabStop = false;
            // 
            // rdo_Select1
            // 
            this.rdo_Select1.AccessibleDescription = null;
            this.rdo_Select1.AccessibleName = null;
            resources.ApplyResources(this.rdo_Select1, "rdo_Select1");
            this.rdo_Select1.BackgroundImage = null;
            this.pnl_Message.SetColumnSpan(this.rdo_Select1, 2);
            this.rdo_Select1.Font = null;
            this.rdo_Select1.Name = "rdo_Select1";
            this.rdo_Select1.TabStop = true;
            this.rdo_Select1.UseVisualStyleBackColor = true;
            // 
            // rdo_Select2
            // 
            this.rdo_Select2.AccessibleDescription = null;
            this.rdo_Select2.AccessibleName = null;
            resources.ApplyResources(this.rdo_Select2, "rdo_Select2");
            this.rdo_Select2.BackgroundImage = null;
            this.pnl_Message.SetColumnSpan(this.rdo_Select2, 2);
            this.rdo_Select2.Font = null;
            this.rdo_Select2.Name = "rdo_Select2";
            this.rdo_Select2.TabStop = true;
            this.rdo_Select2.UseVisualStyleBackColor = true;
            // 
            // lbl_Help
            // 
            this.lbl_Help.AccessibleDescription = null;
            this.lbl_Help.AccessibleName = null;
            resources.ApplyResources(this.lbl_Help, "lbl_Help");
            this.pnl_Message.SetColumnSpan(this.lbl_Help, 2);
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
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // Message9Form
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
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Message9Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Message9Form_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.Label lbl_Message1;
        private System.Windows.Forms.PictureBox pic_Message;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.RadioButton rdo_Select1;
        private System.Windows.Forms.RadioButton rdo_Select2;
        private System.Windows.Forms.LinkLabel lbl_Help;


        #endregion
    }
}
