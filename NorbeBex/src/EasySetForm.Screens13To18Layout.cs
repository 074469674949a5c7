using NorbeBex.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NorbeBex
{
    /// <summary>
    /// 簡単設定フォームクラス
    /// </summary>
    public partial class EasySetForm : CommonForm
    {
        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetForm));
            this.lnk_pnl13_Status6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl13_Status6_LinkClicked);
            // 
            // pnlWizard13
            // 
            this.pnlWizard13.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard13.Controls.Add(this.tblpnl_pnl13);
            this.pnlWizard13.Controls.Add(this.lbl_pnl13_Info);
            this.pnlWizard13.Controls.Add(this.pnlHelp13);
            this.pnlWizard13.Controls.Add(this.pic_pnl13_Guide3);
            this.pnlWizard13.Controls.Add(this.pnl_pnl13_Control);
            this.pnlWizard13.Controls.Add(this.tblpnl_pnl13_2);
            resources.ApplyResources(this.pnlWizard13, "pnlWizard13");
            this.pnlWizard13.Name = "pnlWizard13";
            // 
            // tblpnl_pnl13
            // 
            this.tblpnl_pnl13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl13, "tblpnl_pnl13");
            this.tblpnl_pnl13.Controls.Add(this.lbl_pnl13_Guide1, 0, 0);
            this.tblpnl_pnl13.Name = "tblpnl_pnl13";
            // 
            // lbl_pnl13_Guide1
            // 
            this.lbl_pnl13_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl13.SetColumnSpan(this.lbl_pnl13_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl13_Guide1, "lbl_pnl13_Guide1");
            this.lbl_pnl13_Guide1.Name = "lbl_pnl13_Guide1";
            // 
            // lbl_pnl13_Info
            // 
            resources.ApplyResources(this.lbl_pnl13_Info, "lbl_pnl13_Info");
            this.lbl_pnl13_Info.Name = "lbl_pnl13_Info";
            // 
            // pnlHelp13
            // 
            this.pnlHelp13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp13, "pnlHelp13");
            this.pnlHelp13.Controls.Add(this.pic_pnl13_Help, 0, 0);
            this.pnlHelp13.Controls.Add(this.lbl_pnl13_Help, 1, 0);
            this.pnlHelp13.Name = "pnlHelp13";
            // 
            // pic_pnl13_Help
            // 
            resources.ApplyResources(this.pic_pnl13_Help, "pic_pnl13_Help");
            this.pic_pnl13_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl13_Help.Name = "pic_pnl13_Help";
            this.pic_pnl13_Help.TabStop = false;
            this.pic_pnl13_Help.Click += new System.EventHandler(this.pic_pnl13_Help_Click);
            // 
            // lbl_pnl13_Help
            // 
            resources.ApplyResources(this.lbl_pnl13_Help, "lbl_pnl13_Help");
            this.lbl_pnl13_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl13_Help.Name = "lbl_pnl13_Help";
            this.lbl_pnl13_Help.TabStop = true;
            this.lbl_pnl13_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl13_Help_LinkClicked);
            // 
            // pic_pnl13_Guide3
            // 
            this.pic_pnl13_Guide3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl13_Guide3, "pic_pnl13_Guide3");
            this.pic_pnl13_Guide3.Image = global::NorbeBex.Properties.Resources.guide74;
            this.pic_pnl13_Guide3.Name = "pic_pnl13_Guide3";
            this.pic_pnl13_Guide3.TabStop = false;
            // 
            // pnl_pnl13_Control
            // 
            this.pnl_pnl13_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl13_Control.Controls.Add(this.btn_pnl13_Next);
            this.pnl_pnl13_Control.Controls.Add(this.btn_pnl13_Cancel);
            resources.ApplyResources(this.pnl_pnl13_Control, "pnl_pnl13_Control");
            this.pnl_pnl13_Control.Name = "pnl_pnl13_Control";
            // 
            // btn_pnl13_Next
            // 
            this.btn_pnl13_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl13_Next, "btn_pnl13_Next");
            this.btn_pnl13_Next.Name = "btn_pnl13_Next";
            this.btn_pnl13_Next.UseVisualStyleBackColor = false;
            this.btn_pnl13_Next.Click += new System.EventHandler(this.btn_pnl13_Next_Click);
            // 
            // btn_pnl13_Cancel
            // 
            this.btn_pnl13_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl13_Cancel, "btn_pnl13_Cancel");
            this.btn_pnl13_Cancel.Name = "btn_pnl13_Cancel";
            this.btn_pnl13_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl13_Cancel.Click += new System.EventHandler(this.btn_pnl13_Cancel_Click);
            // 
            // tblpnl_pnl13_2
            // 
            this.tblpnl_pnl13_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl13_2, "tblpnl_pnl13_2");
            this.tblpnl_pnl13_2.Controls.Add(this.lbl_pnl13_Sec2, 1, 2);
            this.tblpnl_pnl13_2.Controls.Add(this.lbl_pnl13_Sec1, 1, 1);
            this.tblpnl_pnl13_2.Controls.Add(this.lbl_pnl13_Guide5, 2, 2);
            this.tblpnl_pnl13_2.Controls.Add(this.rdo_pnl13_No, 2, 6);
            this.tblpnl_pnl13_2.Controls.Add(this.lbl_pnl13_No1, 0, 0);
            this.tblpnl_pnl13_2.Controls.Add(this.rdo_pnl13_Yes, 2, 5);
            this.tblpnl_pnl13_2.Controls.Add(this.lbl_pnl13_Guide4, 1, 4);
            this.tblpnl_pnl13_2.Controls.Add(this.lbl_pnl13_Guide3, 2, 1);
            this.tblpnl_pnl13_2.Controls.Add(this.lbl_pnl13_Guide2, 1, 0);
            this.tblpnl_pnl13_2.Name = "tblpnl_pnl13_2";
            // 
            // lbl_pnl13_Sec2
            // 
            resources.ApplyResources(this.lbl_pnl13_Sec2, "lbl_pnl13_Sec2");
            this.lbl_pnl13_Sec2.Name = "lbl_pnl13_Sec2";
            // 
            // lbl_pnl13_Sec1
            // 
            resources.ApplyResources(this.lbl_pnl13_Sec1, "lbl_pnl13_Sec1");
            this.lbl_pnl13_Sec1.Name = "lbl_pnl13_Sec1";
            // 
            // lbl_pnl13_Guide5
            // 
            this.lbl_pnl13_Guide5.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl13_2.SetColumnSpan(this.lbl_pnl13_Guide5, 3);
            resources.ApplyResources(this.lbl_pnl13_Guide5, "lbl_pnl13_Guide5");
            this.lbl_pnl13_Guide5.Name = "lbl_pnl13_Guide5";
            // 
            // rdo_pnl13_No
            // 
            resources.ApplyResources(this.rdo_pnl13_No, "rdo_pnl13_No");
            this.rdo_pnl13_No.Name = "rdo_pnl13_No";
            this.rdo_pnl13_No.TabStop = true;
            this.rdo_pnl13_No.UseVisualStyleBackColor = true;
            this.rdo_pnl13_No.CheckedChanged += new System.EventHandler(this.rdo_pnl13_No_CheckedChanged);
            // 
            // lbl_pnl13_No1
            // 
            resources.ApplyResources(this.lbl_pnl13_No1, "lbl_pnl13_No1");
            this.lbl_pnl13_No1.Name = "lbl_pnl13_No1";
            // 
            // rdo_pnl13_Yes
            // 
            resources.ApplyResources(this.rdo_pnl13_Yes, "rdo_pnl13_Yes");
            this.rdo_pnl13_Yes.Name = "rdo_pnl13_Yes";
            this.rdo_pnl13_Yes.TabStop = true;
            this.rdo_pnl13_Yes.UseVisualStyleBackColor = true;
            this.rdo_pnl13_Yes.CheckedChanged += new System.EventHandler(this.rdo_pnl13_Yes_CheckedChanged);
            // 
            // lbl_pnl13_Guide4
            // 
            this.lbl_pnl13_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl13_2.SetColumnSpan(this.lbl_pnl13_Guide4, 4);
            resources.ApplyResources(this.lbl_pnl13_Guide4, "lbl_pnl13_Guide4");
            this.lbl_pnl13_Guide4.Name = "lbl_pnl13_Guide4";
            // 
            // lbl_pnl13_Guide3
            // 
            this.lbl_pnl13_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl13_2.SetColumnSpan(this.lbl_pnl13_Guide3, 3);
            resources.ApplyResources(this.lbl_pnl13_Guide3, "lbl_pnl13_Guide3");
            this.lbl_pnl13_Guide3.Name = "lbl_pnl13_Guide3";
            // 
            // lbl_pnl13_Guide2
            // 
            this.lbl_pnl13_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl13_2.SetColumnSpan(this.lbl_pnl13_Guide2, 4);
            resources.ApplyResources(this.lbl_pnl13_Guide2, "lbl_pnl13_Guide2");
            this.lbl_pnl13_Guide2.Name = "lbl_pnl13_Guide2";
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.pnlEasy14);
            resources.ApplyResources(this.tabPage14, "tabPage14");
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // pnlEasy14
            // 
            this.pnlEasy14.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy14, "pnlEasy14");
            this.pnlEasy14.Controls.Add(this.tblpnl_pnl14_Menu);
            this.pnlEasy14.Controls.Add(this.pnlStatus14);
            this.pnlEasy14.Controls.Add(this.pnlWizard14);
            this.pnlEasy14.Name = "pnlEasy14";
            // 
            // tblpnl_pnl14_Menu
            // 
            this.tblpnl_pnl14_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl14_Menu, "tblpnl_pnl14_Menu");
            this.tblpnl_pnl14_Menu.Controls.Add(this.lbl_pnl14_Menu, 0, 0);
            this.tblpnl_pnl14_Menu.Name = "tblpnl_pnl14_Menu";
            // 
            // lbl_pnl14_Menu
            // 
            this.lbl_pnl14_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl14_Menu, "lbl_pnl14_Menu");
            this.lbl_pnl14_Menu.Name = "lbl_pnl14_Menu";
            // 
            // pnlStatus14
            // 
            this.pnlStatus14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus14, "pnlStatus14");
            this.pnlStatus14.Controls.Add(this.lnk_pnl14_Status7, 1, 4);
            this.pnlStatus14.Controls.Add(this.pic_pnl14_Done7, 0, 4);
            this.pnlStatus14.Controls.Add(this.pic_pnl14_Done6, 0, 3);
            this.pnlStatus14.Controls.Add(this.lnk_pnl14_Status6, 1, 3);
            this.pnlStatus14.Controls.Add(this.lnk_pnl14_Status3, 1, 2);
            this.pnlStatus14.Controls.Add(this.lnk_pnl14_Status2, 1, 1);
            this.pnlStatus14.Controls.Add(this.pic_pnl14_Done4, 0, 5);
            this.pnlStatus14.Controls.Add(this.pic_pnl14_Done3, 0, 2);
            this.pnlStatus14.Controls.Add(this.pic_pnl14_Done2, 0, 1);
            this.pnlStatus14.Controls.Add(this.pic_pnl14_Done1, 0, 0);
            this.pnlStatus14.Controls.Add(this.lbl_pnl14_Status4, 1, 5);
            this.pnlStatus14.Controls.Add(this.lbl_pnl14_Status5, 1, 6);
            this.pnlStatus14.Controls.Add(this.lnk_pnl14_Status1, 1, 0);
            this.pnlStatus14.Name = "pnlStatus14";
            // 
            // lnk_pnl14_Status7
            // 
            resources.ApplyResources(this.lnk_pnl14_Status7, "lnk_pnl14_Status7");
            this.lnk_pnl14_Status7.Name = "lnk_pnl14_Status7";
            this.lnk_pnl14_Status7.TabStop = true;
            this.lnk_pnl14_Status7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Status7_LinkClicked);
            // 
            // pic_pnl14_Done7
            // 
            resources.ApplyResources(this.pic_pnl14_Done7, "pic_pnl14_Done7");
            this.pic_pnl14_Done7.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl14_Done7.Name = "pic_pnl14_Done7";
            this.pic_pnl14_Done7.TabStop = false;
            // 
            // pic_pnl14_Done6
            // 
            resources.ApplyResources(this.pic_pnl14_Done6, "pic_pnl14_Done6");
            this.pic_pnl14_Done6.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl14_Done6.Name = "pic_pnl14_Done6";
            this.pic_pnl14_Done6.TabStop = false;
            // 
            // lnk_pnl14_Status6
            // 
            resources.ApplyResources(this.lnk_pnl14_Status6, "lnk_pnl14_Status6");
            this.lnk_pnl14_Status6.Name = "lnk_pnl14_Status6";
            this.lnk_pnl14_Status6.TabStop = true;
            this.lnk_pnl14_Status6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Status6_LinkClicked);
            // 
            // lnk_pnl14_Status3
            // 
            resources.ApplyResources(this.lnk_pnl14_Status3, "lnk_pnl14_Status3");
            this.lnk_pnl14_Status3.Name = "lnk_pnl14_Status3";
            this.lnk_pnl14_Status3.TabStop = true;
            this.lnk_pnl14_Status3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Status3_LinkClicked);
            // 
            // lnk_pnl14_Status2
            // 
            resources.ApplyResources(this.lnk_pnl14_Status2, "lnk_pnl14_Status2");
            this.lnk_pnl14_Status2.Name = "lnk_pnl14_Status2";
            this.lnk_pnl14_Status2.TabStop = true;
            this.lnk_pnl14_Status2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Status2_LinkClicked);
            // 
            // pic_pnl14_Done4
            // 
            resources.ApplyResources(this.pic_pnl14_Done4, "pic_pnl14_Done4");
            this.pic_pnl14_Done4.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl14_Done4.Name = "pic_pnl14_Done4";
            this.pic_pnl14_Done4.TabStop = false;
            // 
            // pic_pnl14_Done3
            // 
            resources.ApplyResources(this.pic_pnl14_Done3, "pic_pnl14_Done3");
            this.pic_pnl14_Done3.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl14_Done3.Name = "pic_pnl14_Done3";
            this.pic_pnl14_Done3.TabStop = false;
            // 
            // pic_pnl14_Done2
            // 
            resources.ApplyResources(this.pic_pnl14_Done2, "pic_pnl14_Done2");
            this.pic_pnl14_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl14_Done2.Name = "pic_pnl14_Done2";
            this.pic_pnl14_Done2.TabStop = false;
            // 
            // pic_pnl14_Done1
            // 
            this.pic_pnl14_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl14_Done1, "pic_pnl14_Done1");
            this.pic_pnl14_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl14_Done1.Name = "pic_pnl14_Done1";
            this.pic_pnl14_Done1.TabStop = false;
            // 
            // lbl_pnl14_Status4
            // 
            this.lbl_pnl14_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl14_Status4, "lbl_pnl14_Status4");
            this.lbl_pnl14_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl14_Status4.Name = "lbl_pnl14_Status4";
            // 
            // lbl_pnl14_Status5
            // 
            resources.ApplyResources(this.lbl_pnl14_Status5, "lbl_pnl14_Status5");
            this.lbl_pnl14_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl14_Status5.Name = "lbl_pnl14_Status5";
            // 
            // lnk_pnl14_Status1
            // 
            resources.ApplyResources(this.lnk_pnl14_Status1, "lnk_pnl14_Status1");
            this.lnk_pnl14_Status1.Name = "lnk_pnl14_Status1";
            this.lnk_pnl14_Status1.TabStop = true;
            this.lnk_pnl14_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Status1_LinkClicked);
            // 
            // pnlWizard14
            // 
            this.pnlWizard14.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard14.Controls.Add(this.pnlHel14);
            this.pnlWizard14.Controls.Add(this.tblpnl_pnl14);
            this.pnlWizard14.Controls.Add(this.pnl_pnl14_Control);
            resources.ApplyResources(this.pnlWizard14, "pnlWizard14");
            this.pnlWizard14.Name = "pnlWizard14";
            // 
            // pnlHel14
            // 
            this.pnlHel14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHel14, "pnlHel14");
            this.pnlHel14.Controls.Add(this.pic_pnl14_Help, 0, 0);
            this.pnlHel14.Controls.Add(this.lbl_pnl14_Help, 1, 0);
            this.pnlHel14.Name = "pnlHel14";
            // 
            // pic_pnl14_Help
            // 
            resources.ApplyResources(this.pic_pnl14_Help, "pic_pnl14_Help");
            this.pic_pnl14_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl14_Help.Name = "pic_pnl14_Help";
            this.pic_pnl14_Help.TabStop = false;
            this.pic_pnl14_Help.Click += new System.EventHandler(this.pic_pnl14_Help_Click);
            // 
            // lbl_pnl14_Help
            // 
            resources.ApplyResources(this.lbl_pnl14_Help, "lbl_pnl14_Help");
            this.lbl_pnl14_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl14_Help.Name = "lbl_pnl14_Help";
            this.lbl_pnl14_Help.TabStop = true;
            this.lbl_pnl14_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl14_Help_LinkClicked);
            // 
            // tblpnl_pnl14
            // 
            this.tblpnl_pnl14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl14, "tblpnl_pnl14");
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_No4, 0, 5);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_No3, 0, 1);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_No2, 0, 0);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide4, 1, 5);
            this.tblpnl_pnl14.Controls.Add(this.rdo_pnl14_No, 2, 9);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide1, 1, 0);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide2, 1, 1);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide3, 1, 3);
            this.tblpnl_pnl14.Controls.Add(this.rdo_pnl14_Yes, 2, 8);
            this.tblpnl_pnl14.Controls.Add(this.pic_pnl14_Img1, 4, 1);
            this.tblpnl_pnl14.Controls.Add(this.pic_pnl14_Img2, 4, 5);
            this.tblpnl_pnl14.Controls.Add(this.lnk_pnl14_Mobile, 3, 4);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide5, 1, 7);
            this.tblpnl_pnl14.Controls.Add(this.lnk_pnl14_Setting, 3, 6);
            this.tblpnl_pnl14.Controls.Add(this.pnl_pnl14_Info, 1, 2);
            this.tblpnl_pnl14.Name = "tblpnl_pnl14";
            // 
            // lbl_pnl14_No4
            // 
            resources.ApplyResources(this.lbl_pnl14_No4, "lbl_pnl14_No4");
            this.lbl_pnl14_No4.Name = "lbl_pnl14_No4";
            // 
            // lbl_pnl14_No3
            // 
            resources.ApplyResources(this.lbl_pnl14_No3, "lbl_pnl14_No3");
            this.lbl_pnl14_No3.Name = "lbl_pnl14_No3";
            // 
            // lbl_pnl14_No2
            // 
            resources.ApplyResources(this.lbl_pnl14_No2, "lbl_pnl14_No2");
            this.lbl_pnl14_No2.Name = "lbl_pnl14_No2";
            // 
            // lbl_pnl14_Guide4
            // 
            this.lbl_pnl14_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide4, 3);
            resources.ApplyResources(this.lbl_pnl14_Guide4, "lbl_pnl14_Guide4");
            this.lbl_pnl14_Guide4.Name = "lbl_pnl14_Guide4";
            // 
            // rdo_pnl14_No
            // 
            resources.ApplyResources(this.rdo_pnl14_No, "rdo_pnl14_No");
            this.tblpnl_pnl14.SetColumnSpan(this.rdo_pnl14_No, 2);
            this.rdo_pnl14_No.Name = "rdo_pnl14_No";
            this.rdo_pnl14_No.TabStop = true;
            this.rdo_pnl14_No.UseVisualStyleBackColor = true;
            this.rdo_pnl14_No.CheckedChanged += new System.EventHandler(this.rdo_pnl14_No_CheckedChanged);
            // 
            // lbl_pnl14_Guide1
            // 
            this.lbl_pnl14_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl14_Guide1, "lbl_pnl14_Guide1");
            this.lbl_pnl14_Guide1.Name = "lbl_pnl14_Guide1";
            // 
            // lbl_pnl14_Guide2
            // 
            this.lbl_pnl14_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl14_Guide2, "lbl_pnl14_Guide2");
            this.lbl_pnl14_Guide2.Name = "lbl_pnl14_Guide2";
            // 
            // lbl_pnl14_Guide3
            // 
            this.lbl_pnl14_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide3, 4);
            resources.ApplyResources(this.lbl_pnl14_Guide3, "lbl_pnl14_Guide3");
            this.lbl_pnl14_Guide3.Name = "lbl_pnl14_Guide3";
            // 
            // rdo_pnl14_Yes
            // 
            resources.ApplyResources(this.rdo_pnl14_Yes, "rdo_pnl14_Yes");
            this.tblpnl_pnl14.SetColumnSpan(this.rdo_pnl14_Yes, 2);
            this.rdo_pnl14_Yes.Name = "rdo_pnl14_Yes";
            this.rdo_pnl14_Yes.TabStop = true;
            this.rdo_pnl14_Yes.UseVisualStyleBackColor = true;
            this.rdo_pnl14_Yes.CheckedChanged += new System.EventHandler(this.rdo_pnl14_Yes_CheckedChanged);
            // 
            // pic_pnl14_Img1
            // 
            resources.ApplyResources(this.pic_pnl14_Img1, "pic_pnl14_Img1");
            this.pic_pnl14_Img1.Name = "pic_pnl14_Img1";
            this.tblpnl_pnl14.SetRowSpan(this.pic_pnl14_Img1, 2);
            this.pic_pnl14_Img1.TabStop = false;
            // 
            // pic_pnl14_Img2
            // 
            resources.ApplyResources(this.pic_pnl14_Img2, "pic_pnl14_Img2");
            this.pic_pnl14_Img2.Name = "pic_pnl14_Img2";
            this.tblpnl_pnl14.SetRowSpan(this.pic_pnl14_Img2, 3);
            this.pic_pnl14_Img2.TabStop = false;
            // 
            // lnk_pnl14_Mobile
            // 
            resources.ApplyResources(this.lnk_pnl14_Mobile, "lnk_pnl14_Mobile");
            this.lnk_pnl14_Mobile.Name = "lnk_pnl14_Mobile";
            this.lnk_pnl14_Mobile.TabStop = true;
            this.lnk_pnl14_Mobile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Mobile_LinkClicked);
            // 
            // lbl_pnl14_Guide5
            // 
            resources.ApplyResources(this.lbl_pnl14_Guide5, "lbl_pnl14_Guide5");
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide5, 3);
            this.lbl_pnl14_Guide5.Name = "lbl_pnl14_Guide5";
            // 
            // lnk_pnl14_Setting
            // 
            resources.ApplyResources(this.lnk_pnl14_Setting, "lnk_pnl14_Setting");
            this.lnk_pnl14_Setting.Name = "lnk_pnl14_Setting";
            this.lnk_pnl14_Setting.TabStop = true;
            this.lnk_pnl14_Setting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Setting_LinkClicked);
            // 
            // pnl_pnl14_Info
            // 
            this.pnl_pnl14_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblpnl_pnl14.SetColumnSpan(this.pnl_pnl14_Info, 3);
            this.pnl_pnl14_Info.Controls.Add(this.tblpnl_pnl14_TermInfo);
            resources.ApplyResources(this.pnl_pnl14_Info, "pnl_pnl14_Info");
            this.pnl_pnl14_Info.Name = "pnl_pnl14_Info";
            // 
            // tblpnl_pnl14_TermInfo
            // 
            resources.ApplyResources(this.tblpnl_pnl14_TermInfo, "tblpnl_pnl14_TermInfo");
            this.tblpnl_pnl14_TermInfo.Controls.Add(this.lbl_pnl14_Password, 1, 1);
            this.tblpnl_pnl14_TermInfo.Controls.Add(this.lbl_pnl14_ScannarTitle, 0, 0);
            this.tblpnl_pnl14_TermInfo.Controls.Add(this.lbl_pnl14_PasswordTitle, 0, 1);
            this.tblpnl_pnl14_TermInfo.Controls.Add(this.lbl_pnl14_Scannar, 1, 0);
            this.tblpnl_pnl14_TermInfo.Name = "tblpnl_pnl14_TermInfo";
            // 
            // lbl_pnl14_Password
            // 
            resources.ApplyResources(this.lbl_pnl14_Password, "lbl_pnl14_Password");
            this.lbl_pnl14_Password.Name = "lbl_pnl14_Password";
            // 
            // lbl_pnl14_ScannarTitle
            // 
            resources.ApplyResources(this.lbl_pnl14_ScannarTitle, "lbl_pnl14_ScannarTitle");
            this.lbl_pnl14_ScannarTitle.Name = "lbl_pnl14_ScannarTitle";
            // 
            // lbl_pnl14_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl14_PasswordTitle, "lbl_pnl14_PasswordTitle");
            this.lbl_pnl14_PasswordTitle.Name = "lbl_pnl14_PasswordTitle";
            // 
            // lbl_pnl14_Scannar
            // 
            resources.ApplyResources(this.lbl_pnl14_Scannar, "lbl_pnl14_Scannar");
            this.lbl_pnl14_Scannar.Name = "lbl_pnl14_Scannar";
            // 
            // pnl_pnl14_Control
            // 
            this.pnl_pnl14_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl14_Control.Controls.Add(this.btn_pnl14_Prev);
            this.pnl_pnl14_Control.Controls.Add(this.btn_pnl14_Next);
            this.pnl_pnl14_Control.Controls.Add(this.btn_pnl14_Cancel);
            resources.ApplyResources(this.pnl_pnl14_Control, "pnl_pnl14_Control");
            this.pnl_pnl14_Control.Name = "pnl_pnl14_Control";
            // 
            // btn_pnl14_Prev
            // 
            this.btn_pnl14_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl14_Prev, "btn_pnl14_Prev");
            this.btn_pnl14_Prev.Name = "btn_pnl14_Prev";
            this.btn_pnl14_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl14_Prev.Click += new System.EventHandler(this.btn_pnl14_Prev_Click);
            // 
            // btn_pnl14_Next
            // 
            this.btn_pnl14_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl14_Next, "btn_pnl14_Next");
            this.btn_pnl14_Next.Name = "btn_pnl14_Next";
            this.btn_pnl14_Next.UseVisualStyleBackColor = false;
            this.btn_pnl14_Next.Click += new System.EventHandler(this.btn_pnl14_Next_Click);
            // 
            // btn_pnl14_Cancel
            // 
            this.btn_pnl14_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl14_Cancel, "btn_pnl14_Cancel");
            this.btn_pnl14_Cancel.Name = "btn_pnl14_Cancel";
            this.btn_pnl14_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl14_Cancel.Click += new System.EventHandler(this.btn_pnl14_Cancel_Click);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.pnlEasy15);
            resources.ApplyResources(this.tabPage15, "tabPage15");
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // pnlEasy15
            // 
            this.pnlEasy15.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy15, "pnlEasy15");
            this.pnlEasy15.Controls.Add(this.pnlStatus15);
            this.pnlEasy15.Controls.Add(this.pnlWizard15);
            this.pnlEasy15.Name = "pnlEasy15";
            // 
            // pnlStatus15
            // 
            this.pnlStatus15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus15, "pnlStatus15");
            this.pnlStatus15.Controls.Add(this.lbl_pnl15_Status7, 1, 4);
            this.pnlStatus15.Controls.Add(this.pic_pnl15_Done7, 0, 4);
            this.pnlStatus15.Controls.Add(this.pic_pnl15_Done6, 0, 3);
            this.pnlStatus15.Controls.Add(this.lbl_pnl15_Status6, 1, 3);
            this.pnlStatus15.Controls.Add(this.pic_pnl15_Done5, 0, 6);
            this.pnlStatus15.Controls.Add(this.pic_pnl15_Done4, 0, 5);
            this.pnlStatus15.Controls.Add(this.pic_pnl15_Done3, 0, 2);
            this.pnlStatus15.Controls.Add(this.pic_pnl15_Done2, 0, 1);
            this.pnlStatus15.Controls.Add(this.pic_pnl15_Done1, 0, 0);
            this.pnlStatus15.Controls.Add(this.lbl_pnl15_Status2, 1, 1);
            this.pnlStatus15.Controls.Add(this.lbl_pnl15_Status3, 1, 2);
            this.pnlStatus15.Controls.Add(this.lbl_pnl15_Status1, 1, 0);
            this.pnlStatus15.Controls.Add(this.lbl_pnl15_Status4, 1, 5);
            this.pnlStatus15.Controls.Add(this.lbl_pnl15_Status5, 1, 6);
            this.pnlStatus15.Name = "pnlStatus15";
            // 
            // lbl_pnl15_Status7
            // 
            resources.ApplyResources(this.lbl_pnl15_Status7, "lbl_pnl15_Status7");
            this.lbl_pnl15_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl15_Status7.Name = "lbl_pnl15_Status7";
            // 
            // pic_pnl15_Done7
            // 
            resources.ApplyResources(this.pic_pnl15_Done7, "pic_pnl15_Done7");
            this.pic_pnl15_Done7.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl15_Done7.Name = "pic_pnl15_Done7";
            this.pic_pnl15_Done7.TabStop = false;
            // 
            // pic_pnl15_Done6
            // 
            resources.ApplyResources(this.pic_pnl15_Done6, "pic_pnl15_Done6");
            this.pic_pnl15_Done6.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl15_Done6.Name = "pic_pnl15_Done6";
            this.pic_pnl15_Done6.TabStop = false;
            // 
            // lbl_pnl15_Status6
            // 
            resources.ApplyResources(this.lbl_pnl15_Status6, "lbl_pnl15_Status6");
            this.lbl_pnl15_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl15_Status6.Name = "lbl_pnl15_Status6";
            // 
            // pic_pnl15_Done5
            // 
            resources.ApplyResources(this.pic_pnl15_Done5, "pic_pnl15_Done5");
            this.pic_pnl15_Done5.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl15_Done5.Name = "pic_pnl15_Done5";
            this.pic_pnl15_Done5.TabStop = false;
            // 
            // pic_pnl15_Done4
            // 
            resources.ApplyResources(this.pic_pnl15_Done4, "pic_pnl15_Done4");
            this.pic_pnl15_Done4.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl15_Done4.Name = "pic_pnl15_Done4";
            this.pic_pnl15_Done4.TabStop = false;
            // 
            // pic_pnl15_Done3
            // 
            resources.ApplyResources(this.pic_pnl15_Done3, "pic_pnl15_Done3");
            this.pic_pnl15_Done3.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl15_Done3.Name = "pic_pnl15_Done3";
            this.pic_pnl15_Done3.TabStop = false;
            // 
            // pic_pnl15_Done2
            // 
            resources.ApplyResources(this.pic_pnl15_Done2, "pic_pnl15_Done2");
            this.pic_pnl15_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl15_Done2.Name = "pic_pnl15_Done2";
            this.pic_pnl15_Done2.TabStop = false;
            // 
            // pic_pnl15_Done1
            // 
            this.pic_pnl15_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl15_Done1, "pic_pnl15_Done1");
            this.pic_pnl15_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl15_Done1.Name = "pic_pnl15_Done1";
            this.pic_pnl15_Done1.TabStop = false;
            // 
            // lbl_pnl15_Status2
            // 
            this.lbl_pnl15_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl15_Status2, "lbl_pnl15_Status2");
            this.lbl_pnl15_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl15_Status2.Name = "lbl_pnl15_Status2";
            // 
            // lbl_pnl15_Status3
            // 
            this.lbl_pnl15_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl15_Status3, "lbl_pnl15_Status3");
            this.lbl_pnl15_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl15_Status3.Name = "lbl_pnl15_Status3";
            // 
            // lbl_pnl15_Status1
            // 
            this.lbl_pnl15_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl15_Status1, "lbl_pnl15_Status1");
            this.lbl_pnl15_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl15_Status1.Name = "lbl_pnl15_Status1";
            // 
            // lbl_pnl15_Status4
            // 
            this.lbl_pnl15_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl15_Status4, "lbl_pnl15_Status4");
            this.lbl_pnl15_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl15_Status4.Name = "lbl_pnl15_Status4";
            // 
            // lbl_pnl15_Status5
            // 
            resources.ApplyResources(this.lbl_pnl15_Status5, "lbl_pnl15_Status5");
            this.lbl_pnl15_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl15_Status5.Name = "lbl_pnl15_Status5";
            // 
            // pnlWizard15
            // 
            this.pnlWizard15.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard15.Controls.Add(this.tblpnl_pnl15_Info);
            this.pnlWizard15.Controls.Add(this.tblpnl_pnl15);
            this.pnlWizard15.Controls.Add(this.pic_pnl15_Guide1);
            this.pnlWizard15.Controls.Add(this.pnl_pnl15_Control);
            resources.ApplyResources(this.pnlWizard15, "pnlWizard15");
            this.pnlWizard15.Name = "pnlWizard15";
            // 
            // tblpnl_pnl15_Info
            // 
            this.tblpnl_pnl15_Info.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl15_Info, "tblpnl_pnl15_Info");
            this.tblpnl_pnl15_Info.Controls.Add(this.lbl_pnl15_Info, 2, 0);
            this.tblpnl_pnl15_Info.Controls.Add(this.pic_pnl15_Info, 1, 0);
            this.tblpnl_pnl15_Info.Name = "tblpnl_pnl15_Info";
            // 
            // lbl_pnl15_Info
            // 
            this.lbl_pnl15_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl15_Info.SetColumnSpan(this.lbl_pnl15_Info, 2);
            resources.ApplyResources(this.lbl_pnl15_Info, "lbl_pnl15_Info");
            this.lbl_pnl15_Info.Name = "lbl_pnl15_Info";
            // 
            // pic_pnl15_Info
            // 
            this.pic_pnl15_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl15_Info, "pic_pnl15_Info");
            this.pic_pnl15_Info.Name = "pic_pnl15_Info";
            this.pic_pnl15_Info.TabStop = false;
            // 
            // tblpnl_pnl15
            // 
            this.tblpnl_pnl15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl15, "tblpnl_pnl15");
            this.tblpnl_pnl15.Controls.Add(this.lbl_pnl15_Guide1, 0, 0);
            this.tblpnl_pnl15.Name = "tblpnl_pnl15";
            // 
            // lbl_pnl15_Guide1
            // 
            this.lbl_pnl15_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl15.SetColumnSpan(this.lbl_pnl15_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl15_Guide1, "lbl_pnl15_Guide1");
            this.lbl_pnl15_Guide1.Name = "lbl_pnl15_Guide1";
            // 
            // pic_pnl15_Guide1
            // 
            resources.ApplyResources(this.pic_pnl15_Guide1, "pic_pnl15_Guide1");
            this.pic_pnl15_Guide1.Name = "pic_pnl15_Guide1";
            this.pic_pnl15_Guide1.TabStop = false;
            // 
            // pnl_pnl15_Control
            // 
            this.pnl_pnl15_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl15_Control.Controls.Add(this.btn_pnl15_Next);
            resources.ApplyResources(this.pnl_pnl15_Control, "pnl_pnl15_Control");
            this.pnl_pnl15_Control.Name = "pnl_pnl15_Control";
            // 
            // btn_pnl15_Next
            // 
            this.btn_pnl15_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl15_Next, "btn_pnl15_Next");
            this.btn_pnl15_Next.Name = "btn_pnl15_Next";
            this.btn_pnl15_Next.UseVisualStyleBackColor = false;
            this.btn_pnl15_Next.Click += new System.EventHandler(this.btn_pnl15_Next_Click);
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.pnlEasy16);
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // pnlEasy16
            // 
            this.pnlEasy16.BackColor = System.Drawing.Color.White;
            this.pnlEasy16.Controls.Add(this.pnlWizard16);
            resources.ApplyResources(this.pnlEasy16, "pnlEasy16");
            this.pnlEasy16.Name = "pnlEasy16";
            // 
            // pnlWizard16
            // 
            this.pnlWizard16.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard16.Controls.Add(this.pnlHelp16);
            this.pnlWizard16.Controls.Add(this.lbl_Ap);
            this.pnlWizard16.Controls.Add(this.tblpnl_pnl16_Info);
            this.pnlWizard16.Controls.Add(this.tblpnl_pnl16);
            this.pnlWizard16.Controls.Add(this.pic_pnl16_Guide1);
            this.pnlWizard16.Controls.Add(this.pnl_pnl16_Control);
            resources.ApplyResources(this.pnlWizard16, "pnlWizard16");
            this.pnlWizard16.Name = "pnlWizard16";
            // 
            // pnlHelp16
            // 
            this.pnlHelp16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp16, "pnlHelp16");
            this.pnlHelp16.Controls.Add(this.pic_pnl16_Help, 0, 0);
            this.pnlHelp16.Controls.Add(this.lbl_pnl16_Help, 1, 0);
            this.pnlHelp16.Name = "pnlHelp16";
            // 
            // pic_pnl16_Help
            // 
            resources.ApplyResources(this.pic_pnl16_Help, "pic_pnl16_Help");
            this.pic_pnl16_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl16_Help.Name = "pic_pnl16_Help";
            this.pic_pnl16_Help.TabStop = false;
            this.pic_pnl16_Help.Click += new System.EventHandler(this.pic_pnl16_Help_Click);
            // 
            // lbl_pnl16_Help
            // 
            resources.ApplyResources(this.lbl_pnl16_Help, "lbl_pnl16_Help");
            this.lbl_pnl16_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl16_Help.Name = "lbl_pnl16_Help";
            this.lbl_pnl16_Help.TabStop = true;
            this.lbl_pnl16_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl16_Help_LinkClicked);
            // 
            // lbl_Ap
            // 
            resources.ApplyResources(this.lbl_Ap, "lbl_Ap");
            this.lbl_Ap.Name = "lbl_Ap";
            // 
            // tblpnl_pnl16_Info
            // 
            this.tblpnl_pnl16_Info.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl16_Info, "tblpnl_pnl16_Info");
            this.tblpnl_pnl16_Info.Controls.Add(this.lbl_pnl16_Comment, 5, 0);
            this.tblpnl_pnl16_Info.Controls.Add(this.lbl_pnl16_Ap2, 4, 0);
            this.tblpnl_pnl16_Info.Name = "tblpnl_pnl16_Info";
            // 
            // lbl_pnl16_Comment
            // 
            resources.ApplyResources(this.lbl_pnl16_Comment, "lbl_pnl16_Comment");
            this.lbl_pnl16_Comment.Name = "lbl_pnl16_Comment";
            // 
            // lbl_pnl16_Ap2
            // 
            resources.ApplyResources(this.lbl_pnl16_Ap2, "lbl_pnl16_Ap2");
            this.lbl_pnl16_Ap2.Name = "lbl_pnl16_Ap2";
            // 
            // tblpnl_pnl16
            // 
            this.tblpnl_pnl16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl16, "tblpnl_pnl16");
            this.tblpnl_pnl16.Controls.Add(this.lbl_pnl16_Info, 1, 1);
            this.tblpnl_pnl16.Controls.Add(this.lbl_pnl16_Guide1, 0, 0);
            this.tblpnl_pnl16.Name = "tblpnl_pnl16";
            // 
            // lbl_pnl16_Info
            // 
            this.lbl_pnl16_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl16.SetColumnSpan(this.lbl_pnl16_Info, 3);
            resources.ApplyResources(this.lbl_pnl16_Info, "lbl_pnl16_Info");
            this.lbl_pnl16_Info.Name = "lbl_pnl16_Info";
            this.tblpnl_pnl16.SetRowSpan(this.lbl_pnl16_Info, 2);
            // 
            // lbl_pnl16_Guide1
            // 
            this.lbl_pnl16_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl16.SetColumnSpan(this.lbl_pnl16_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl16_Guide1, "lbl_pnl16_Guide1");
            this.lbl_pnl16_Guide1.Name = "lbl_pnl16_Guide1";
            // 
            // pic_pnl16_Guide1
            // 
            resources.ApplyResources(this.pic_pnl16_Guide1, "pic_pnl16_Guide1");
            this.pic_pnl16_Guide1.Name = "pic_pnl16_Guide1";
            this.pic_pnl16_Guide1.TabStop = false;
            // 
            // pnl_pnl16_Control
            // 
            this.pnl_pnl16_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl16_Control.Controls.Add(this.btn_pnl16_Next);
            this.pnl_pnl16_Control.Controls.Add(this.btn_pnl16_Skip);
            resources.ApplyResources(this.pnl_pnl16_Control, "pnl_pnl16_Control");
            this.pnl_pnl16_Control.Name = "pnl_pnl16_Control";
            // 
            // btn_pnl16_Next
            // 
            this.btn_pnl16_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl16_Next, "btn_pnl16_Next");
            this.btn_pnl16_Next.Name = "btn_pnl16_Next";
            this.btn_pnl16_Next.UseVisualStyleBackColor = false;
            this.btn_pnl16_Next.Click += new System.EventHandler(this.btn_pnl16_Next_Click);
            // 
            // btn_pnl16_Skip
            // 
            this.btn_pnl16_Skip.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl16_Skip, "btn_pnl16_Skip");
            this.btn_pnl16_Skip.Name = "btn_pnl16_Skip";
            this.btn_pnl16_Skip.UseVisualStyleBackColor = false;
            this.btn_pnl16_Skip.Click += new System.EventHandler(this.btn_pnl16_Skip_Click);
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.pnlEasy17);
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // pnlEasy17
            // 
            this.pnlEasy17.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy17, "pnlEasy17");
            this.pnlEasy17.Controls.Add(this.pnlStatus17);
            this.pnlEasy17.Controls.Add(this.pnlWizard17);
            this.pnlEasy17.Name = "pnlEasy17";
            // 
            // pnlStatus17
            // 
            this.pnlStatus17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus17, "pnlStatus17");
            this.pnlStatus17.Controls.Add(this.pic_pnl17_Done7, 0, 4);
            this.pnlStatus17.Controls.Add(this.lbl_pnl17_Status7, 1, 4);
            this.pnlStatus17.Controls.Add(this.pic_pnl17_Done6, 0, 3);
            this.pnlStatus17.Controls.Add(this.lbl_pnl17_Status6, 1, 3);
            this.pnlStatus17.Controls.Add(this.pic_pnl17_Done5, 0, 6);
            this.pnlStatus17.Controls.Add(this.pic_pnl17_Done4, 0, 5);
            this.pnlStatus17.Controls.Add(this.pic_pnl17_Done3, 0, 2);
            this.pnlStatus17.Controls.Add(this.pic_pnl17_Done2, 0, 1);
            this.pnlStatus17.Controls.Add(this.pic_pnl17_Done1, 0, 0);
            this.pnlStatus17.Controls.Add(this.lbl_pnl17_Status2, 1, 1);
            this.pnlStatus17.Controls.Add(this.lbl_pnl17_Status3, 1, 2);
            this.pnlStatus17.Controls.Add(this.lbl_pnl17_Status1, 1, 0);
            this.pnlStatus17.Controls.Add(this.lbl_pnl17_Status4, 1, 5);
            this.pnlStatus17.Controls.Add(this.lbl_pnl17_Status5, 1, 6);
            this.pnlStatus17.Name = "pnlStatus17";
            // 
            // pic_pnl17_Done7
            // 
            resources.ApplyResources(this.pic_pnl17_Done7, "pic_pnl17_Done7");
            this.pic_pnl17_Done7.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl17_Done7.Name = "pic_pnl17_Done7";
            this.pic_pnl17_Done7.TabStop = false;
            // 
            // lbl_pnl17_Status7
            // 
            resources.ApplyResources(this.lbl_pnl17_Status7, "lbl_pnl17_Status7");
            this.lbl_pnl17_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl17_Status7.Name = "lbl_pnl17_Status7";
            // 
            // pic_pnl17_Done6
            // 
            resources.ApplyResources(this.pic_pnl17_Done6, "pic_pnl17_Done6");
            this.pic_pnl17_Done6.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl17_Done6.Name = "pic_pnl17_Done6";
            this.pic_pnl17_Done6.TabStop = false;
            // 
            // lbl_pnl17_Status6
            // 
            resources.ApplyResources(this.lbl_pnl17_Status6, "lbl_pnl17_Status6");
            this.lbl_pnl17_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl17_Status6.Name = "lbl_pnl17_Status6";
            // 
            // pic_pnl17_Done5
            // 
            resources.ApplyResources(this.pic_pnl17_Done5, "pic_pnl17_Done5");
            this.pic_pnl17_Done5.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl17_Done5.Name = "pic_pnl17_Done5";
            this.pic_pnl17_Done5.TabStop = false;
            // 
            // pic_pnl17_Done4
            // 
            resources.ApplyResources(this.pic_pnl17_Done4, "pic_pnl17_Done4");
            this.pic_pnl17_Done4.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl17_Done4.Name = "pic_pnl17_Done4";
            this.pic_pnl17_Done4.TabStop = false;
            // 
            // pic_pnl17_Done3
            // 
            resources.ApplyResources(this.pic_pnl17_Done3, "pic_pnl17_Done3");
            this.pic_pnl17_Done3.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl17_Done3.Name = "pic_pnl17_Done3";
            this.pic_pnl17_Done3.TabStop = false;
            // 
            // pic_pnl17_Done2
            // 
            resources.ApplyResources(this.pic_pnl17_Done2, "pic_pnl17_Done2");
            this.pic_pnl17_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl17_Done2.Name = "pic_pnl17_Done2";
            this.pic_pnl17_Done2.TabStop = false;
            // 
            // pic_pnl17_Done1
            // 
            this.pic_pnl17_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl17_Done1, "pic_pnl17_Done1");
            this.pic_pnl17_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl17_Done1.Name = "pic_pnl17_Done1";
            this.pic_pnl17_Done1.TabStop = false;
            // 
            // lbl_pnl17_Status2
            // 
            this.lbl_pnl17_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl17_Status2, "lbl_pnl17_Status2");
            this.lbl_pnl17_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl17_Status2.Name = "lbl_pnl17_Status2";
            // 
            // lbl_pnl17_Status3
            // 
            this.lbl_pnl17_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl17_Status3, "lbl_pnl17_Status3");
            this.lbl_pnl17_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl17_Status3.Name = "lbl_pnl17_Status3";
            // 
            // lbl_pnl17_Status1
            // 
            this.lbl_pnl17_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl17_Status1, "lbl_pnl17_Status1");
            this.lbl_pnl17_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl17_Status1.Name = "lbl_pnl17_Status1";
            // 
            // lbl_pnl17_Status4
            // 
            this.lbl_pnl17_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl17_Status4, "lbl_pnl17_Status4");
            this.lbl_pnl17_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl17_Status4.Name = "lbl_pnl17_Status4";
            // 
            // lbl_pnl17_Status5
            // 
            resources.ApplyResources(this.lbl_pnl17_Status5, "lbl_pnl17_Status5");
            this.lbl_pnl17_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl17_Status5.Name = "lbl_pnl17_Status5";
            // 
            // pnlWizard17
            // 
            this.pnlWizard17.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard17.Controls.Add(this.tblpnl_pnl17);
            this.pnlWizard17.Controls.Add(this.pnl_pnl17_Control);
            resources.ApplyResources(this.pnlWizard17, "pnlWizard17");
            this.pnlWizard17.Name = "pnlWizard17";
            // 
            // tblpnl_pnl17
            // 
            this.tblpnl_pnl17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl17, "tblpnl_pnl17");
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_Info, 2, 6);
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_Guide5, 2, 5);
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_Guide4, 2, 4);
            this.tblpnl_pnl17.Controls.Add(this.pic_pnl17_Info, 1, 6);
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_No2, 1, 5);
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_No1, 1, 4);
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_Guide1, 0, 0);
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_Guide2, 1, 2);
            this.tblpnl_pnl17.Controls.Add(this.lbl_pnl17_Guide3, 1, 3);
            this.tblpnl_pnl17.Controls.Add(this.pic_pnl17_Guide1, 4, 0);
            this.tblpnl_pnl17.Name = "tblpnl_pnl17";
            // 
            // lbl_pnl17_Info
            // 
            this.lbl_pnl17_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl17.SetColumnSpan(this.lbl_pnl17_Info, 3);
            resources.ApplyResources(this.lbl_pnl17_Info, "lbl_pnl17_Info");
            this.lbl_pnl17_Info.Name = "lbl_pnl17_Info";
            // 
            // lbl_pnl17_Guide5
            // 
            this.lbl_pnl17_Guide5.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl17.SetColumnSpan(this.lbl_pnl17_Guide5, 3);
            resources.ApplyResources(this.lbl_pnl17_Guide5, "lbl_pnl17_Guide5");
            this.lbl_pnl17_Guide5.Name = "lbl_pnl17_Guide5";
            // 
            // lbl_pnl17_Guide4
            // 
            this.lbl_pnl17_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl17.SetColumnSpan(this.lbl_pnl17_Guide4, 3);
            resources.ApplyResources(this.lbl_pnl17_Guide4, "lbl_pnl17_Guide4");
            this.lbl_pnl17_Guide4.Name = "lbl_pnl17_Guide4";
            // 
            // pic_pnl17_Info
            // 
            this.pic_pnl17_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl17_Info, "pic_pnl17_Info");
            this.pic_pnl17_Info.Name = "pic_pnl17_Info";
            this.pic_pnl17_Info.TabStop = false;
            // 
            // lbl_pnl17_No2
            // 
            resources.ApplyResources(this.lbl_pnl17_No2, "lbl_pnl17_No2");
            this.lbl_pnl17_No2.Name = "lbl_pnl17_No2";
            // 
            // lbl_pnl17_No1
            // 
            resources.ApplyResources(this.lbl_pnl17_No1, "lbl_pnl17_No1");
            this.lbl_pnl17_No1.Name = "lbl_pnl17_No1";
            // 
            // lbl_pnl17_Guide1
            // 
            this.lbl_pnl17_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl17.SetColumnSpan(this.lbl_pnl17_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl17_Guide1, "lbl_pnl17_Guide1");
            this.lbl_pnl17_Guide1.Name = "lbl_pnl17_Guide1";
            // 
            // lbl_pnl17_Guide2
            // 
            this.lbl_pnl17_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl17.SetColumnSpan(this.lbl_pnl17_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl17_Guide2, "lbl_pnl17_Guide2");
            this.lbl_pnl17_Guide2.Name = "lbl_pnl17_Guide2";
            // 
            // lbl_pnl17_Guide3
            // 
            this.lbl_pnl17_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl17.SetColumnSpan(this.lbl_pnl17_Guide3, 4);
            resources.ApplyResources(this.lbl_pnl17_Guide3, "lbl_pnl17_Guide3");
            this.lbl_pnl17_Guide3.Name = "lbl_pnl17_Guide3";
            // 
            // pic_pnl17_Guide1
            // 
            this.pic_pnl17_Guide1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl17_Guide1, "pic_pnl17_Guide1");
            this.pic_pnl17_Guide1.Image = global::NorbeBex.Properties.Resources.guide61;
            this.pic_pnl17_Guide1.Name = "pic_pnl17_Guide1";
            this.tblpnl_pnl17.SetRowSpan(this.pic_pnl17_Guide1, 3);
            this.pic_pnl17_Guide1.TabStop = false;
            // 
            // pnl_pnl17_Control
            // 
            this.pnl_pnl17_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl17_Control.Controls.Add(this.btn_pnl17_Next);
            resources.ApplyResources(this.pnl_pnl17_Control, "pnl_pnl17_Control");
            this.pnl_pnl17_Control.Name = "pnl_pnl17_Control";
            // 
            // btn_pnl17_Next
            // 
            this.btn_pnl17_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl17_Next, "btn_pnl17_Next");
            this.btn_pnl17_Next.Name = "btn_pnl17_Next";
            this.btn_pnl17_Next.UseVisualStyleBackColor = false;
            this.btn_pnl17_Next.Click += new System.EventHandler(this.btn_pnl17_Next_Click);
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.pnlEasy18);
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // pnlEasy18
            // 
            this.pnlEasy18.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy18, "pnlEasy18");
            this.pnlEasy18.Controls.Add(this.pnlStatus18);
            this.pnlEasy18.Controls.Add(this.pnlWizard18);
            this.pnlEasy18.Name = "pnlEasy18";
            // 
            // pnlStatus18
            // 
            this.pnlStatus18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus18, "pnlStatus18");
            this.pnlStatus18.Controls.Add(this.pic_pnl18_Done7, 0, 4);
            this.pnlStatus18.Controls.Add(this.lbl_pnl18_Status7, 1, 4);
            this.pnlStatus18.Controls.Add(this.pic_pnl18_Done6, 0, 3);
            this.pnlStatus18.Controls.Add(this.lbl_pnl18_Status6, 1, 3);
            this.pnlStatus18.Controls.Add(this.pic_pnl18_Done5, 0, 6);
            this.pnlStatus18.Controls.Add(this.pic_pnl18_Done4, 0, 5);
            this.pnlStatus18.Controls.Add(this.pic_pnl18_Done3, 0, 2);
            this.pnlStatus18.Controls.Add(this.pic_pnl18_Done2, 0, 1);
            this.pnlStatus18.Controls.Add(this.pic_pnl18_Done1, 0, 0);
            this.pnlStatus18.Controls.Add(this.lbl_pnl18_Status2, 1, 1);
            this.pnlStatus18.Controls.Add(this.lbl_pnl18_Status3, 1, 2);
            this.pnlStatus18.Controls.Add(this.lbl_pnl18_Status1, 1, 0);
            this.pnlStatus18.Controls.Add(this.lbl_pnl18_Status4, 1, 5);
            this.pnlStatus18.Controls.Add(this.lbl_pnl18_Status5, 1, 6);
            this.pnlStatus18.Name = "pnlStatus18";
            // 
            // pic_pnl18_Done7
            // 
            resources.ApplyResources(this.pic_pnl18_Done7, "pic_pnl18_Done7");
            this.pic_pnl18_Done7.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl18_Done7.Name = "pic_pnl18_Done7";
            this.pic_pnl18_Done7.TabStop = false;
            // 
            // lbl_pnl18_Status7
            // 
            resources.ApplyResources(this.lbl_pnl18_Status7, "lbl_pnl18_Status7");
            this.lbl_pnl18_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl18_Status7.Name = "lbl_pnl18_Status7";
            // 
            // pic_pnl18_Done6
            // 
            resources.ApplyResources(this.pic_pnl18_Done6, "pic_pnl18_Done6");
            this.pic_pnl18_Done6.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl18_Done6.Name = "pic_pnl18_Done6";
            this.pic_pnl18_Done6.TabStop = false;
            // 
            // lbl_pnl18_Status6
            // 
            resources.ApplyResources(this.lbl_pnl18_Status6, "lbl_pnl18_Status6");
            this.lbl_pnl18_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl18_Status6.Name = "lbl_pnl18_Status6";
            // 
            // pic_pnl18_Done5
            // 
            resources.ApplyResources(this.pic_pnl18_Done5, "pic_pnl18_Done5");
            this.pic_pnl18_Done5.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl18_Done5.Name = "pic_pnl18_Done5";
            this.pic_pnl18_Done5.TabStop = false;
            // 
            // pic_pnl18_Done4
            // 
            resources.ApplyResources(this.pic_pnl18_Done4, "pic_pnl18_Done4");
            this.pic_pnl18_Done4.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl18_Done4.Name = "pic_pnl18_Done4";
            this.pic_pnl18_Done4.TabStop = false;
            // 
            // pic_pnl18_Done3
            // 
            resources.ApplyResources(this.pic_pnl18_Done3, "pic_pnl18_Done3");
            this.pic_pnl18_Done3.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl18_Done3.Name = "pic_pnl18_Done3";
            this.pic_pnl18_Done3.TabStop = false;
            // 
            // pic_pnl18_Done2
            // 
            resources.ApplyResources(this.pic_pnl18_Done2, "pic_pnl18_Done2");
            this.pic_pnl18_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl18_Done2.Name = "pic_pnl18_Done2";
            this.pic_pnl18_Done2.TabStop = false;
            // 
            // pic_pnl18_Done1
            // 
            this.pic_pnl18_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl18_Done1, "pic_pnl18_Done1");
            this.pic_pnl18_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl18_Done1.Name = "pic_pnl18_Done1";
            this.pic_pnl18_Done1.TabStop = false;
            // 
            // lbl_pnl18_Status2
            // 
            this.lbl_pnl18_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl18_Status2, "lbl_pnl18_Status2");
            this.lbl_pnl18_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl18_Status2.Name = "lbl_pnl18_Status2";
            // 
            // lbl_pnl18_Status3
            // 
            this.lbl_pnl18_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl18_Status3, "lbl_pnl18_Status3");
            this.lbl_pnl18_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl18_Status3.Name = "lbl_pnl18_Status3";
            // 
            // lbl_pnl18_Status1
            // 
            this.lbl_pnl18_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl18_Status1, "lbl_pnl18_Status1");
            this.lbl_pnl18_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl18_Status1.Name = "lbl_pnl18_Status1";
            // 
            // lbl_pnl18_Status4
            // 
            this.lbl_pnl18_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl18_Status4, "lbl_pnl18_Status4");
            this.lbl_pnl18_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl18_Status4.Name = "lbl_pnl18_Status4";
            // 
            // lbl_pnl18_Status5
            // 
            resources.ApplyResources(this.lbl_pnl18_Status5, "lbl_pnl18_Status5");
            this.lbl_pnl18_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl18_Status5.Name = "lbl_pnl18_Status5";
            // 
            // pnlWizard18
            // 
            this.pnlWizard18.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard18.Controls.Add(this.tblpnl_pnl18);
            this.pnlWizard18.Controls.Add(this.pnl_pnl18_Control);
            resources.ApplyResources(this.pnlWizard18, "pnlWizard18");
            this.pnlWizard18.Name = "pnlWizard18";
            // 
            // tblpnl_pnl18
            // 
            this.tblpnl_pnl18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl18, "tblpnl_pnl18");
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_Info, 3, 5);
            this.tblpnl_pnl18.Controls.Add(this.pic_pnl18_Info, 2, 5);
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_Guide5, 2, 6);
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_Guide4, 2, 4);
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_No2, 1, 6);
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_No1, 1, 4);
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_Guide1, 0, 0);
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_Guide2, 1, 2);
            this.tblpnl_pnl18.Controls.Add(this.lbl_pnl18_Guide3, 1, 3);
            this.tblpnl_pnl18.Controls.Add(this.pic_pnl18_Guide1, 5, 0);
            this.tblpnl_pnl18.Name = "tblpnl_pnl18";
            // 
            // lbl_pnl18_Info
            // 
            this.lbl_pnl18_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl18.SetColumnSpan(this.lbl_pnl18_Info, 3);
        }
        #endregion
    }
}
