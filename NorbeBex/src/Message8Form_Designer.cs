/*
 * Builds the dialog's controls: a table panel holding the message, info icon, info label and WiFi
 * link, a bottom panel with the Cancel button, and the 500 ms timer, with text and layout read
 * from the form's resources.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using NorbeBex.Properties;


namespace NorbeBex
{
    partial class Message8Form
    {
        /// <summary>
        /// K v ȃfUCi[ϐ
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The timer was created with components as its container, so disposing components releases
        /// it.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message8Form));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_WiFi = new System.Windows.Forms.LinkLabel();
            this.pic_Info = new System.Windows.Forms.PictureBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.lbl_Info1 = new System.Windows.Forms.Label();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Info)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.Controls.Add(this.lbl_WiFi, 2, 2);
            this.pnl_Message.Controls.Add(this.pic_Info, 0, 1);
            this.pnl_Message.Controls.Add(this.lbl_Message, 0, 0);
            this.pnl_Message.Controls.Add(this.lbl_Info1, 1, 1);
            this.pnl_Message.Name = "pnl_Message";
            // 
            // lbl_WiFi
            // 
            resources.ApplyResources(this.lbl_WiFi, "lbl_WiFi");
            this.lbl_WiFi.Name = "lbl_WiFi";
            this.lbl_WiFi.TabStop = true;
            this.lbl_WiFi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_WiFi_LinkClicked);
            // 
            // pic_Info
            // 
            this.pic_Info.Image = NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_Info, "pic_Info");
            this.pic_Info.Name = "pic_Info";
            this.pic_Info.TabStop = false;
            // 
            // lbl_Message
            // 
            this.pnl_Message.SetColumnSpan(this.lbl_Message, 3);
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.lbl_Message.Name = "lbl_Message";
            // 
            // lbl_Info1
            // 
            resources.ApplyResources(this.lbl_Info1, "lbl_Info1");
            this.pnl_Message.SetColumnSpan(this.lbl_Info1, 2);
            this.lbl_Info1.Name = "lbl_Info1";
            // 
            // pnl_Control
            // 
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.Controls.Add(this.btn_Cancel);
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // tmrWait
            // 
            this.tmrWait.Interval = 500;
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // Message8Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Message8Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Message8Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Message8Form_FormClosing);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Info)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Label lbl_Info1;
        private System.Windows.Forms.PictureBox pic_Info;
        private System.Windows.Forms.LinkLabel lbl_WiFi;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Timer tmrWait;


        #endregion
    }
}
