/*
 * Lays out several wizard tab pages as nested panels, resource-localized labels, images and button
 * or link handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using NorbeBex.Properties;

namespace NorbeBex {
    partial class EasySetForm : CommonForm {
        #region InitializeComponentPart7
        /// <summary>
        /// TableLayoutPanel children are placed with Controls.Add(control, column, row), and spans
        /// stretch them across neighbouring cells.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetForm));

            //
            // pic_pnl26_Guide1
            //
            pic_pnl26_Guide1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl26_Guide1.Image = global::NorbeBex.Properties.Resources.guide75;
            resources.ApplyResources(this.pic_pnl26_Guide1, "pic_pnl26_Guide1");
            pic_pnl26_Guide1.Name = "pic_pnl26_Guide1";
            this.tblpnl_pnl26.SetRowSpan(this.pic_pnl26_Guide1, 3);
            pic_pnl26_Guide1.TabStop = false;
            //
            // lbl_pnl26_Guide6
            //
            resources.ApplyResources(this.lbl_pnl26_Guide6, "lbl_pnl26_Guide6");
            this.tblpnl_pnl26.SetColumnSpan(this.lbl_pnl26_Guide6, 4);
            lbl_pnl26_Guide6.Name = "lbl_pnl26_Guide6";
            this.tblpnl_pnl26.SetRowSpan(this.lbl_pnl26_Guide6, 2);
            //
            // lbl_pnl26_Guide7
            //
            resources.ApplyResources(this.lbl_pnl26_Guide7, "lbl_pnl26_Guide7");
            this.tblpnl_pnl26.SetColumnSpan(this.lbl_pnl26_Guide7, 3);
            lbl_pnl26_Guide7.Name = "lbl_pnl26_Guide7";
            //
            // lnk_pnl26_Support
            //
            resources.ApplyResources(this.lnk_pnl26_Support, "lnk_pnl26_Support");
            lnk_pnl26_Support.Name = "lnk_pnl26_Support";
            lnk_pnl26_Support.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl26_Support_LinkClicked);

            //
            // tabPage27
            //
            tabPage27.Controls.Add(pnlEasy27);
            resources.ApplyResources(this.tabPage27, "tabPage27");
            tabPage27.Name = "tabPage27";
            tabPage27.UseVisualStyleBackColor = true;
            //
            // pnlEasy27
            //
            pnlEasy27.BackColor = System.Drawing.Color.White;
            pnlEasy27.Controls.Add(pnlWizard27);
            resources.ApplyResources(this.pnlEasy27, "pnlEasy27");
            pnlEasy27.Name = "pnlEasy27";
            //
            // pnlWizard27
            //
            pnlWizard27.BackColor = System.Drawing.Color.Transparent;
            pnlWizard27.Controls.Add(pnlHelp27);
            pnlWizard27.Controls.Add(tblpnl_pnl27);
            pnlWizard27.Controls.Add(pnl_pnl27_Control);
            resources.ApplyResources(this.pnlWizard27, "pnlWizard27");
            pnlWizard27.Name = "pnlWizard27";
            //
            // pnlHelp27
            //
            pnlHelp27.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp27, "pnlHelp27");
            pnlHelp27.Name = "pnlHelp27";
            //
            // tblpnl_pnl27
            //
            tblpnl_pnl27.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl27, "tblpnl_pnl27");
            tblpnl_pnl27.Controls.Add(pic_pnl27_Guide1, 4, 1);
            tblpnl_pnl27.Controls.Add(lbl_pnl27_Guide6, 1, 2);
            tblpnl_pnl27.Controls.Add(lbl_pnl27_Guide3, 3, 6);
            tblpnl_pnl27.Controls.Add(lbl_pnl27_Guide5, 3, 7);
            tblpnl_pnl27.Controls.Add(lbl_pnl27_Guide2, 1, 1);
            tblpnl_pnl27.Controls.Add(lbl_pnl27_Guide1, 0, 0);
            tblpnl_pnl27.Controls.Add(pic_pnl27_Guide2, 1, 6);
            tblpnl_pnl27.Name = "tblpnl_pnl27";
            //
            // pic_pnl27_Guide1
            //
            pic_pnl27_Guide1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl27_Guide1.Image = global::NorbeBex.Properties.Resources.guide76;
            resources.ApplyResources(this.pic_pnl27_Guide1, "pic_pnl27_Guide1");
            pic_pnl27_Guide1.Name = "pic_pnl27_Guide1";
            this.tblpnl_pnl27.SetRowSpan(this.pic_pnl27_Guide1, 3);
            pic_pnl27_Guide1.TabStop = false;
            //
            // lbl_pnl27_Guide6
            //
            lbl_pnl27_Guide6.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl27.SetColumnSpan(this.lbl_pnl27_Guide6, 3);
            resources.ApplyResources(this.lbl_pnl27_Guide6, "lbl_pnl27_Guide6");
            lbl_pnl27_Guide6.Name = "lbl_pnl27_Guide6";
            this.tblpnl_pnl27.SetRowSpan(this.lbl_pnl27_Guide6, 3);
            //
            // lbl_pnl27_Guide3
            //
            lbl_pnl27_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl27.SetColumnSpan(this.lbl_pnl27_Guide3, 2);
            resources.ApplyResources(this.lbl_pnl27_Guide3, "lbl_pnl27_Guide3");
            lbl_pnl27_Guide3.Name = "lbl_pnl27_Guide3";
            //
            // lbl_pnl27_Guide5
            //
            lbl_pnl27_Guide5.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl27.SetColumnSpan(this.lbl_pnl27_Guide5, 2);
            resources.ApplyResources(this.lbl_pnl27_Guide5, "lbl_pnl27_Guide5");
            lbl_pnl27_Guide5.Name = "lbl_pnl27_Guide5";
            this.tblpnl_pnl27.SetRowSpan(this.lbl_pnl27_Guide5, 2);
            //
            // lbl_pnl27_Guide2
            //
            lbl_pnl27_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl27.SetColumnSpan(this.lbl_pnl27_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl27_Guide2, "lbl_pnl27_Guide2");
            lbl_pnl27_Guide2.Name = "lbl_pnl27_Guide2";
            //
            // lbl_pnl27_Guide1
            //
            lbl_pnl27_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl27.SetColumnSpan(this.lbl_pnl27_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl27_Guide1, "lbl_pnl27_Guide1");
            lbl_pnl27_Guide1.Name = "lbl_pnl27_Guide1";
            //
            // pic_pnl27_Guide2
            //
            this.tblpnl_pnl27.SetColumnSpan(this.pic_pnl27_Guide2, 2);
            pic_pnl27_Guide2.Image = global::NorbeBex.Properties.Resources.wifi_programicon_win;
            resources.ApplyResources(this.pic_pnl27_Guide2, "pic_pnl27_Guide2");
            pic_pnl27_Guide2.Name = "pic_pnl27_Guide2";
            pic_pnl27_Guide2.TabStop = false;
            //
            // pnl_pnl27_Control
            //
            pnl_pnl27_Control.BackColor = System.Drawing.Color.Transparent;
            pnl_pnl27_Control.Controls.Add(btn_pnl27_Cancel);
            pnl_pnl27_Control.Controls.Add(btn_pnl27_Next);
            resources.ApplyResources(this.pnl_pnl27_Control, "pnl_pnl27_Control");
            pnl_pnl27_Control.Name = "pnl_pnl27_Control";
            //
            // btn_pnl27_Cancel
            //
            btn_pnl27_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl27_Cancel, "btn_pnl27_Cancel");
            btn_pnl27_Cancel.Name = "btn_pnl27_Cancel";
            btn_pnl27_Cancel.UseVisualStyleBackColor = false;
            btn_pnl27_Cancel.Click += new System.EventHandler(this.btn_pnl27_Cancel_Click);
            //
            // btn_pnl27_Next
            //
            btn_pnl27_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl27_Next, "btn_pnl27_Next");
            btn_pnl27_Next.Name = "btn_pnl27_Next";
            btn_pnl27_Next.UseVisualStyleBackColor = false;
            btn_pnl27_Next.Click += new System.EventHandler(this.btn_pnl27_Next_Click);
            //
            // tabPage28
            //
            tabPage28.Controls.Add(pnlEasy28);
            resources.ApplyResources(this.tabPage28, "tabPage28");
            tabPage28.Name = "tabPage28";
            tabPage28.UseVisualStyleBackColor = true;
            //
            // pnlEasy28
            //
            pnlEasy28.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy28, "pnlEasy28");
            pnlEasy28.Controls.Add(tblpnl_pnl28_Menu);
            pnlEasy28.Controls.Add(pnlStatus28);
            pnlEasy28.Controls.Add(pnlWizard28);
            pnlEasy28.Name = "pnlEasy28";
            //
            // tblpnl_pnl28_Menu
            //
            tblpnl_pnl28_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl28_Menu, "tblpnl_pnl28_Menu");
            tblpnl_pnl28_Menu.Controls.Add(lbl_pnl28_Menu, 0, 0);
            tblpnl_pnl28_Menu.Name = "tblpnl_pnl28_Menu";
            //
            // lbl_pnl28_Menu
            //
            lbl_pnl28_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl28_Menu, "lbl_pnl28_Menu");
            lbl_pnl28_Menu.Name = "lbl_pnl28_Menu";
            //
            // pnlStatus28
            //
            pnlStatus28.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus28, "pnlStatus28");
            pnlStatus28.Controls.Add(lbl_pnl28_Status1, 0, 4);
            pnlStatus28.Controls.Add(lnk_pnl28_Status3, 1, 2);
            pnlStatus28.Controls.Add(lnk_pnl28_Status2, 1, 1);
            pnlStatus28.Controls.Add(pic_pnl28_Done4, 0, 3);
            pnlStatus28.Controls.Add(pic_pnl28_Done3, 0, 2);
            pnlStatus28.Controls.Add(pic_pnl28_Done2, 0, 1);
            pnlStatus28.Controls.Add(pic_pnl28_Done1, 0, 0);
            pnlStatus28.Controls.Add(lbl_pnl28_Status4, 1, 3);
            pnlStatus28.Controls.Add(lnk_pnl28_Status1, 1, 0);
            pnlStatus28.Name = "pnlStatus28";
            //
            // lbl_pnl28_Status1
            //
            lbl_pnl28_Status1.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus28.SetColumnSpan(this.lbl_pnl28_Status1, 2);
            resources.ApplyResources(this.lbl_pnl28_Status1, "lbl_pnl28_Status1");
            lbl_pnl28_Status1.ForeColor = System.Drawing.Color.White;
            lbl_pnl28_Status1.Name = "lbl_pnl28_Status1";
            //
            // lnk_pnl28_Status3
            //
            resources.ApplyResources(this.lnk_pnl28_Status3, "lnk_pnl28_Status3");
            lnk_pnl28_Status3.Name = "lnk_pnl28_Status3";
            lnk_pnl28_Status3.TabStop = true;
            lnk_pnl28_Status3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl28_Status3_LinkClicked);
            //
            // lnk_pnl28_Status2
            //
            resources.ApplyResources(this.lnk_pnl28_Status2, "lnk_pnl28_Status2");
            lnk_pnl28_Status2.Name = "lnk_pnl28_Status2";
            lnk_pnl28_Status2.TabStop = true;
            lnk_pnl28_Status2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl28_Status2_LinkClicked);
            //
            // pic_pnl28_Done4
            //
            pic_pnl28_Done4.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            resources.ApplyResources(this.pic_pnl28_Done4, "pic_pnl28_Done4");
            pic_pnl28_Done4.Name = "pic_pnl28_Done4";
            pic_pnl28_Done4.TabStop = false;
            //
            // pic_pnl28_Done3
            //
            pic_pnl28_Done3.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl28_Done3, "pic_pnl28_Done3");
            pic_pnl28_Done3.Name = "pic_pnl28_Done3";
            pic_pnl28_Done3.TabStop = false;
            //
            // pic_pnl28_Done2
            //
            pic_pnl28_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl28_Done2, "pic_pnl28_Done2");
            pic_pnl28_Done2.Name = "pic_pnl28_Done2";
            pic_pnl28_Done2.TabStop = false;
            //
            // pic_pnl28_Done1
            //
            pic_pnl28_Done1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl28_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl28_Done1, "pic_pnl28_Done1");
            pic_pnl28_Done1.Name = "pic_pnl28_Done1";
            pic_pnl28_Done1.TabStop = false;
            //
            // lbl_pnl28_Status4
            //
            lbl_pnl28_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl28_Status4, "lbl_pnl28_Status4");
            lbl_pnl28_Status4.ForeColor = System.Drawing.Color.White;
            lbl_pnl28_Status4.Name = "lbl_pnl28_Status4";
            //
            // lnk_pnl28_Status1
            //
            resources.ApplyResources(this.lnk_pnl28_Status1, "lnk_pnl28_Status1");
            lnk_pnl28_Status1.Name = "lnk_pnl28_Status1";
            lnk_pnl28_Status1.TabStop = true;
            lnk_pnl28_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl28_Status1_LinkClicked);
            //
            // pnlWizard28
            //
            pnlWizard28.BackColor = System.Drawing.Color.Transparent;
            pnlWizard28.Controls.Add(pnl_pnl28_Control);
            pnlWizard28.Controls.Add(pnlHelp28);
            pnlWizard28.Controls.Add(tblpnl_pnl28);
            resources.ApplyResources(this.pnlWizard28, "pnlWizard28");
            pnlWizard28.Name = "pnlWizard28";
            //
            // pnl_pnl28_Control
            //
            pnl_pnl28_Control.BackColor = System.Drawing.Color.Transparent;
            pnl_pnl28_Control.Controls.Add(btn_pnl28_Cancel);
            pnl_pnl28_Control.Controls.Add(btn_pnl28_Next);
            resources.ApplyResources(this.pnl_pnl28_Control, "pnl_pnl28_Control");
            pnl_pnl28_Control.Name = "pnl_pnl28_Control";
            //
            // btn_pnl28_Cancel
            //
            btn_pnl28_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl28_Cancel, "btn_pnl28_Cancel");
            btn_pnl28_Cancel.Name = "btn_pnl28_Cancel";
            btn_pnl28_Cancel.UseVisualStyleBackColor = false;
            btn_pnl28_Cancel.Click += new System.EventHandler(this.btn_pnl28_Cancel_Click);
            //
            // btn_pnl28_Next
            //
            btn_pnl28_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl28_Next, "btn_pnl28_Next");
            btn_pnl28_Next.Name = "btn_pnl28_Next";
            btn_pnl28_Next.UseVisualStyleBackColor = false;
            btn_pnl28_Next.Click += new System.EventHandler(this.btn_pnl28_Next_Click);
            //
            // pnlHelp28
            //
            pnlHelp28.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp28, "pnlHelp28");
            pnlHelp28.Name = "pnlHelp28";
            //
            // tblpnl_pnl28
            //
            tblpnl_pnl28.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl28, "tblpnl_pnl28");
            tblpnl_pnl28.Controls.Add(pic_pnl28_Guide2, 0, 5);
            tblpnl_pnl28.Controls.Add(lbl_pnl28_Guide4, 2, 6);
            tblpnl_pnl28.Controls.Add(lbl_pnl28_Guide1, 0, 0);
            tblpnl_pnl28.Controls.Add(lbl_pnl28_Guide2, 2, 5);
            tblpnl_pnl28.Controls.Add(lbl_pnl28_Guide5, 0, 1);
            tblpnl_pnl28.Controls.Add(pic_pnl28_Guide1, 4, 0);
            tblpnl_pnl28.Name = "tblpnl_pnl28";
            //
            // pic_pnl28_Guide2
            //
            this.tblpnl_pnl28.SetColumnSpan(this.pic_pnl28_Guide2, 2);
            pic_pnl28_Guide2.Image = global::NorbeBex.Properties.Resources.wifi_programicon_win;
            resources.ApplyResources(this.pic_pnl28_Guide2, "pic_pnl28_Guide2");
            pic_pnl28_Guide2.Name = "pic_pnl28_Guide2";
            pic_pnl28_Guide2.TabStop = false;
            //
            // lbl_pnl28_Guide4
            //
            lbl_pnl28_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl28.SetColumnSpan(this.lbl_pnl28_Guide4, 3);
            resources.ApplyResources(this.lbl_pnl28_Guide4, "lbl_pnl28_Guide4");
            lbl_pnl28_Guide4.Name = "lbl_pnl28_Guide4";
            this.tblpnl_pnl28.SetRowSpan(this.lbl_pnl28_Guide4, 2);
            //
            // lbl_pnl28_Guide1
            //
            lbl_pnl28_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl28.SetColumnSpan(this.lbl_pnl28_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl28_Guide1, "lbl_pnl28_Guide1");
            lbl_pnl28_Guide1.Name = "lbl_pnl28_Guide1";
            //
            // lbl_pnl28_Guide2
            //
            lbl_pnl28_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl28.SetColumnSpan(this.lbl_pnl28_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl28_Guide2, "lbl_pnl28_Guide2");
            lbl_pnl28_Guide2.Name = "lbl_pnl28_Guide2";
            //
            // lbl_pnl28_Guide5
            //
            lbl_pnl28_Guide5.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl28.SetColumnSpan(this.lbl_pnl28_Guide5, 4);
            resources.ApplyResources(this.lbl_pnl28_Guide5, "lbl_pnl28_Guide5");
            lbl_pnl28_Guide5.Name = "lbl_pnl28_Guide5";
            this.tblpnl_pnl28.SetRowSpan(this.lbl_pnl28_Guide5, 3);
            //
            // pic_pnl28_Guide1
            //
            pic_pnl28_Guide1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl28_Guide1.Image = global::NorbeBex.Properties.Resources.guide76;
            resources.ApplyResources(this.pic_pnl28_Guide1, "pic_pnl28_Guide1");
            pic_pnl28_Guide1.Name = "pic_pnl28_Guide1";
            this.tblpnl_pnl28.SetRowSpan(this.pic_pnl28_Guide1, 3);
            pic_pnl28_Guide1.TabStop = false;
            //
            // tabPage29
            //
            tabPage29.Controls.Add(pnlEasy29);
            resources.ApplyResources(this.tabPage29, "tabPage29");
            tabPage29.Name = "tabPage29";
            tabPage29.UseVisualStyleBackColor = true;
            //
            // pnlEasy29
            //
            pnlEasy29.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy29, "pnlEasy29");
            pnlEasy29.Controls.Add(tblpnl_pnl29_Menu);
            pnlEasy29.Controls.Add(tableLayoutPanel1);
            pnlEasy29.Controls.Add(pnlWizard29);
            pnlEasy29.Name = "pnlEasy29";
            //
            // tblpnl_pnl29_Menu
            //
            tblpnl_pnl29_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl29_Menu, "tblpnl_pnl29_Menu");
            tblpnl_pnl29_Menu.Controls.Add(lbl_pnl29_Menu, 0, 0);
            tblpnl_pnl29_Menu.Name = "tblpnl_pnl29_Menu";
            //
            // lbl_pnl29_Menu
            //
            lbl_pnl29_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl29_Menu, "lbl_pnl29_Menu");
            lbl_pnl29_Menu.Name = "lbl_pnl29_Menu";
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(lbl_pnl29_Status_4, 1, 3);
            tableLayoutPanel1.Controls.Add(lnk_pnl29_Status_1, 1, 0);
            tableLayoutPanel1.Controls.Add(pic_pnl29_Done_2, 0, 1);
            tableLayoutPanel1.Controls.Add(pic_pnl29_Done_1, 0, 0);
            tableLayoutPanel1.Controls.Add(lbl_pnl29_Status_2, 1, 1);
            tableLayoutPanel1.Controls.Add(lbl_pnl29_Status_3, 1, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // lbl_pnl29_Status_4
            //
            resources.ApplyResources(this.lbl_pnl29_Status_4, "lbl_pnl29_Status_4");
            lbl_pnl29_Status_4.ForeColor = System.Drawing.Color.White;
            lbl_pnl29_Status_4.Name = "lbl_pnl29_Status_4";
            //
            // lnk_pnl29_Status_1
            //
            resources.ApplyResources(this.lnk_pnl29_Status_1, "lnk_pnl29_Status_1");
            lnk_pnl29_Status_1.Name = "lnk_pnl29_Status_1";
            lnk_pnl29_Status_1.TabStop = true;
            lnk_pnl29_Status_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            //
            // pic_pnl29_Done_2
            //
            pic_pnl29_Done_2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            resources.ApplyResources(this.pic_pnl29_Done_2, "pic_pnl29_Done_2");
            pic_pnl29_Done_2.Name = "pic_pnl29_Done_2";
            pic_pnl29_Done_2.TabStop = false;
            //
            // pic_pnl29_Done_1
            //
            pic_pnl29_Done_1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl29_Done_1.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl29_Done_1, "pic_pnl29_Done_1");
            pic_pnl29_Done_1.Name = "pic_pnl29_Done_1";
            pic_pnl29_Done_1.TabStop = false;
            //
            // lbl_pnl29_Status_2
            //
            lbl_pnl29_Status_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl29_Status_2, "lbl_pnl29_Status_2");
            lbl_pnl29_Status_2.ForeColor = System.Drawing.Color.White;
            lbl_pnl29_Status_2.Name = "lbl_pnl29_Status_2";
            //
            // lbl_pnl29_Status_3
            //
            lbl_pnl29_Status_3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl29_Status_3, "lbl_pnl29_Status_3");
            lbl_pnl29_Status_3.ForeColor = System.Drawing.Color.White;
            lbl_pnl29_Status_3.Name = "lbl_pnl29_Status_3";
            //
            // pnlWizard29
            //
            pnlWizard29.BackColor = System.Drawing.Color.Transparent;
            pnlWizard29.Controls.Add(pnl_pnl29_Control);
            pnlWizard29.Controls.Add(pnlHelp29);
            pnlWizard29.Controls.Add(tblpnl_pnl29);
            resources.ApplyResources(this.pnlWizard29, "pnlWizard29");
            pnlWizard29.Name = "pnlWizard29";
            //
            // pnl_pnl29_Control
            //
            pnl_pnl29_Control.BackColor = System.Drawing.Color.Transparent;
            pnl_pnl29_Control.Controls.Add(btn_pnl29_Cancel);
            pnl_pnl29_Control.Controls.Add(btn_pnl29_Next);
            resources.ApplyResources(this.pnl_pnl29_Control, "pnl_pnl29_Control");
            pnl_pnl29_Control.Name = "pnl_pnl29_Control";
            //
            // btn_pnl29_Cancel
            //
            btn_pnl29_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl29_Cancel, "btn_pnl29_Cancel");
            btn_pnl29_Cancel.Name = "btn_pnl29_Cancel";
            btn_pnl29_Cancel.UseVisualStyleBackColor = false;
            btn_pnl29_Cancel.Click += new System.EventHandler(this.btn_pnl29_Cancel_Click);
            //
            // btn_pnl29_Next
            //
            btn_pnl29_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl29_Next, "btn_pnl29_Next");
            btn_pnl29_Next.Name = "btn_pnl29_Next";
            btn_pnl29_Next.UseVisualStyleBackColor = false;
            btn_pnl29_Next.Click += new System.EventHandler(this.btn_pnl29_Next_Click);
            //
            // pnlHelp29
            //
            pnlHelp29.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp29, "pnlHelp29");
            pnlHelp29.Controls.Add(lbl_pnl29_Help, 1, 0);
            pnlHelp29.Controls.Add(pic_pnl29_Help, 0, 0);
            pnlHelp29.Name = "pnlHelp29";
            //
            // lbl_pnl29_Help
            //
            resources.ApplyResources(this.lbl_pnl29_Help, "lbl_pnl29_Help");
            lbl_pnl29_Help.LinkColor = System.Drawing.Color.Blue;
            lbl_pnl29_Help.Name = "lbl_pnl29_Help";
            lbl_pnl29_Help.TabStop = true;
            lbl_pnl29_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl29_Help_LinkClicked);
            //
            // pic_pnl29_Help
            //
            pic_pnl29_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            resources.ApplyResources(this.pic_pnl29_Help, "pic_pnl29_Help");
            pic_pnl29_Help.Name = "pic_pnl29_Help";
            pic_pnl29_Help.TabStop = false;
            pic_pnl29_Help.Click += new System.EventHandler(this.pic_pnl29_Help_Click);
            //
            // tblpnl_pnl29
            //
            tblpnl_pnl29.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl29, "tblpnl_pnl29");
            tblpnl_pnl29.Controls.Add(lbl_pnl29_Encryption, 3, 5);
            tblpnl_pnl29.Controls.Add(lbl_pnl29_Security, 3, 4);
            tblpnl_pnl29.Controls.Add(lbl_pnl29_SSID, 3, 3);
            tblpnl_pnl29.Controls.Add(lbl_pnl29_SecurityTitle, 1, 4);
            tblpnl_pnl29.Controls.Add(lbl_pnl29_Guide1, 0, 0);
            tblpnl_pnl29.Controls.Add(lbl_pnl29_SSIDTitle, 1, 3);
            tblpnl_pnl29.Controls.Add(pic_pnl29_Guide1, 4, 1);
            tblpnl_pnl29.Controls.Add(lbl_pnl29_Guide2, 0, 1);
            tblpnl_pnl29.Controls.Add(lbl_pnl29_EncryptionTitle, 1, 5);
            tblpnl_pnl29.Name = "tblpnl_pnl29";
            //
            // lbl_pnl29_Encryption
            //
            resources.ApplyResources(this.lbl_pnl29_Encryption, "lbl_pnl29_Encryption");
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_Encryption, 2);
            lbl_pnl29_Encryption.Name = "lbl_pnl29_Encryption";
            //
            // lbl_pnl29_Security
            //
            resources.ApplyResources(this.lbl_pnl29_Security, "lbl_pnl29_Security");
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_Security, 2);
            lbl_pnl29_Security.Name = "lbl_pnl29_Security";
            //
            // lbl_pnl29_SSID
            //
            resources.ApplyResources(this.lbl_pnl29_SSID, "lbl_pnl29_SSID");
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_SSID, 2);
            lbl_pnl29_SSID.Name = "lbl_pnl29_SSID";
            lbl_pnl29_SSID.UseMnemonic = false;
            //
            // lbl_pnl29_SecurityTitle
            //
            lbl_pnl29_SecurityTitle.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_SecurityTitle, 2);
            resources.ApplyResources(this.lbl_pnl29_SecurityTitle, "lbl_pnl29_SecurityTitle");
            lbl_pnl29_SecurityTitle.Name = "lbl_pnl29_SecurityTitle";
            //
            // lbl_pnl29_Guide1
            //
            lbl_pnl29_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl29_Guide1, "lbl_pnl29_Guide1");
            lbl_pnl29_Guide1.Name = "lbl_pnl29_Guide1";
            //
            // lbl_pnl29_SSIDTitle
            //
            lbl_pnl29_SSIDTitle.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_SSIDTitle, 2);
            resources.ApplyResources(this.lbl_pnl29_SSIDTitle, "lbl_pnl29_SSIDTitle");
            lbl_pnl29_SSIDTitle.Name = "lbl_pnl29_SSIDTitle";
            //
            // pic_pnl29_Guide1
            //
            pic_pnl29_Guide1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl29_Guide1.Image = global::NorbeBex.Properties.Resources.ico_pf_discon;
            resources.ApplyResources(this.pic_pnl29_Guide1, "pic_pnl29_Guide1");
            pic_pnl29_Guide1.Name = "pic_pnl29_Guide1";
            this.tblpnl_pnl29.SetRowSpan(this.pic_pnl29_Guide1, 2);
            pic_pnl29_Guide1.TabStop = false;
            //
            // lbl_pnl29_Guide2
            //
            resources.ApplyResources(this.lbl_pnl29_Guide2, "lbl_pnl29_Guide2");
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_Guide2, 4);
            lbl_pnl29_Guide2.Name = "lbl_pnl29_Guide2";
            //
            // lbl_pnl29_EncryptionTitle
            //
            resources.ApplyResources(this.lbl_pnl29_EncryptionTitle, "lbl_pnl29_EncryptionTitle");
            this.tblpnl_pnl29.SetColumnSpan(this.lbl_pnl29_EncryptionTitle, 2);
            lbl_pnl29_EncryptionTitle.Name = "lbl_pnl29_EncryptionTitle";
            //
            // tabPage35
            //
            tabPage35.Controls.Add(pnlEasy35);
            resources.ApplyResources(this.tabPage35, "tabPage35");
            tabPage35.Name = "tabPage35";
            tabPage35.UseVisualStyleBackColor = true;
            //
            // pnlEasy35
            //
            pnlEasy35.BackColor = System.Drawing.Color.White;
            pnlEasy35.Controls.Add(pnlWizard35);
            resources.ApplyResources(this.pnlEasy35, "pnlEasy35");
            pnlEasy35.Name = "pnlEasy35";
            //
            // pnlWizard35
            //
            pnlWizard35.BackColor = System.Drawing.Color.Transparent;
            pnlWizard35.Controls.Add(tblpnl_pnl35);
            pnlWizard35.Controls.Add(pnlHelp35);
            pnlWizard35.Controls.Add(pnl_pnl35_Control);
            resources.ApplyResources(this.pnlWizard35, "pnlWizard35");
            pnlWizard35.Name = "pnlWizard35";
            //
            // tblpnl_pnl35
            //
            tblpnl_pnl35.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl35, "tblpnl_pnl35");
            tblpnl_pnl35.Controls.Add(pic_pnl35_Info1, 1, 5);
            tblpnl_pnl35.Controls.Add(lbl_pnl35_Guide3, 2, 5);
            tblpnl_pnl35.Controls.Add(lbl_pnl35_Guide2, 1, 1);
            tblpnl_pnl35.Controls.Add(lbl_pnl35_Guide1, 0, 0);
            tblpnl_pnl35.Controls.Add(pic_pnl35_wifimode1, 1, 2);
            tblpnl_pnl35.Name = "tblpnl_pnl35";
            //
            // pic_pnl35_Info1
            //
            pic_pnl35_Info1.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl35_Info1, "pic_pnl35_Info1");
            pic_pnl35_Info1.Name = "pic_pnl35_Info1";
            pic_pnl35_Info1.TabStop = false;
            //
            // lbl_pnl35_Guide3
            //
            lbl_pnl35_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl35.SetColumnSpan(this.lbl_pnl35_Guide3, 4);
            resources.ApplyResources(this.lbl_pnl35_Guide3, "lbl_pnl35_Guide3");
            lbl_pnl35_Guide3.Name = "lbl_pnl35_Guide3";
            //
            // lbl_pnl35_Guide2
            //
            lbl_pnl35_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl35.SetColumnSpan(this.lbl_pnl35_Guide2, 5);
            resources.ApplyResources(this.lbl_pnl35_Guide2, "lbl_pnl35_Guide2");
            lbl_pnl35_Guide2.Name = "lbl_pnl35_Guide2";
            //
            // lbl_pnl35_Guide1
            //
            lbl_pnl35_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl35.SetColumnSpan(this.lbl_pnl35_Guide1, 6);
            resources.ApplyResources(this.lbl_pnl35_Guide1, "lbl_pnl35_Guide1");
            lbl_pnl35_Guide1.Name = "lbl_pnl35_Guide1";
            //
            // pic_pnl35_wifimode1
            //
            this.tblpnl_pnl35.SetColumnSpan(this.pic_pnl35_wifimode1, 5);
            pic_pnl35_wifimode1.Image = global::NorbeBex.Properties.Resources.guide03;
            resources.ApplyResources(this.pic_pnl35_wifimode1, "pic_pnl35_wifimode1");
            pic_pnl35_wifimode1.Name = "pic_pnl35_wifimode1";
            this.tblpnl_pnl35.SetRowSpan(this.pic_pnl35_wifimode1, 2);
            pic_pnl35_wifimode1.TabStop = false;
            //
            // pnlHelp35
            //
            pnlHelp35.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp35, "pnlHelp35");
            pnlHelp35.Controls.Add(pic_pnl35_Help, 0, 0);
            pnlHelp35.Controls.Add(lbl_pnl35_Help, 1, 0);
            pnlHelp35.Name = "pnlHelp35";
            //
            // pic_pnl35_Help
            //
            resources.ApplyResources(this.pic_pnl35_Help, "pic_pnl35_Help");
            pic_pnl35_Help.Name = "pic_pnl35_Help";
            pic_pnl35_Help.TabStop = false;
            pic_pnl35_Help.Click += new System.EventHandler(this.pic_pnl35_Help_Click);
            //
            // lbl_pnl35_Help
            //
            resources.ApplyResources(this.lbl_pnl35_Help, "lbl_pnl35_Help");
            lbl_pnl35_Help.LinkColor = System.Drawing.Color.Blue;
            lbl_pnl35_Help.Name = "lbl_pnl35_Help";
            lbl_pnl35_Help.TabStop = true;
            lbl_pnl35_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl35_Help_LinkClicked);
            //
            // pnl_pnl35_Control
            //
            pnl_pnl35_Control.BackColor = System.Drawing.Color.Transparent;
            pnl_pnl35_Control.Controls.Add(btn_pnl35_Next);
            pnl_pnl35_Control.Controls.Add(btn_pnl35_Skip);
            resources.ApplyResources(this.pnl_pnl35_Control, "pnl_pnl35_Control");
            pnl_pnl35_Control.Name = "pnl_pnl35_Control";
            //
            // btn_pnl35_Next
            //
            btn_pnl35_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl35_Next, "btn_pnl35_Next");
            btn_pnl35_Next.Name = "btn_pnl35_Next";
            btn_pnl35_Next.UseVisualStyleBackColor = false;
            btn_pnl35_Next.Click += new System.EventHandler(this.btn_pnl35_Next_Click);
            //
            // btn_pnl35_Skip
            //
            btn_pnl35_Skip.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl35_Skip, "btn_pnl35_Skip");
            btn_pnl35_Skip.Name = "btn_pnl35_Skip";
            btn_pnl35_Skip.UseVisualStyleBackColor = false;
            btn_pnl35_Skip.Click += new System.EventHandler(this.btn_pnl35_Skip_Click);
            //
            // tabPage36
            //
            tabPage36.Controls.Add(pnlEasy36);
            resources.ApplyResources(this.tabPage36, "tabPage36");
            tabPage36.Name = "tabPage36";
            tabPage36.UseVisualStyleBackColor = true;
            //
            // pnlEasy36
            //
            pnlEasy36.BackColor = System.Drawing.Color.White;
            pnlEasy36.Controls.Add(pnlWizard36);
            resources.ApplyResources(this.pnlEasy36, "pnlEasy36");
            pnlEasy36.Name = "pnlEasy36";
            //
            // pnlWizard36
            //
            pnlWizard36.BackColor = System.Drawing.Color.Transparent;
            pnlWizard36.Controls.Add(pnlHelp36);
            pnlWizard36.Controls.Add(pnl_pnl36_Control);
            pnlWizard36.Controls.Add(tblpnl_pnl36);
            resources.ApplyResources(this.pnlWizard36, "pnlWizard36");
            pnlWizard36.Name = "pnlWizard36";
            //
            // pnlHelp36
            //
            pnlHelp36.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp36, "pnlHelp36");
            pnlHelp36.Controls.Add(pic_pnl36_Help, 0, 0);
            pnlHelp36.Controls.Add(lbl_pnl36_Help, 1, 0);
            pnlHelp36.Name = "pnlHelp36";
            //
            // pic_pnl36_Help
            //
            resources.ApplyResources(this.pic_pnl36_Help, "pic_pnl36_Help");
            pic_pnl36_Help.Name = "pic_pnl36_Help";
            pic_pnl36_Help.TabStop = false;
            //
            // lbl_pnl36_Help
            //
            resources.ApplyResources(this.lbl_pnl36_Help, "lbl_pnl36_Help");
            lbl_pnl36_Help.LinkColor = System.Drawing.Color.Blue;
            lbl_pnl36_Help.Name = "lbl_pnl36_Help";
            lbl_pnl36_Help.TabStop = true;
            //
            // pnl_pnl36_Control
            //
            pnl_pnl36_Control.BackColor = System.Drawing.Color.Transparent;
            pnl_pnl36_Control.Controls.Add(btn_pnl36_Prev);
            pnl_pnl36_Control.Controls.Add(btn_pnl36_Next);
            pnl_pnl36_Control.Controls.Add(btn_pnl36_Skip);
            resources.ApplyResources(this.pnl_pnl36_Control, "pnl_pnl36_Control");
            pnl_pnl36_Control.Name = "pnl_pnl36_Control";
            //
            // btn_pnl36_Prev
            //
            btn_pnl36_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl36_Prev, "btn_pnl36_Prev");
            btn_pnl36_Prev.Name = "btn_pnl36_Prev";
            btn_pnl36_Prev.UseVisualStyleBackColor = false;
            btn_pnl36_Prev.Click += new System.EventHandler(this.btn_pnl36_Prev_Click);
            //
            // btn_pnl36_Next
            //
            btn_pnl36_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl36_Next, "btn_pnl36_Next");
            btn_pnl36_Next.Name = "btn_pnl36_Next";
            btn_pnl36_Next.UseVisualStyleBackColor = false;
            btn_pnl36_Next.Click += new System.EventHandler(this.btn_pnl36_Next_Click);
            //
            // btn_pnl36_Skip
            //
            btn_pnl36_Skip.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl36_Skip, "btn_pnl36_Skip");
            btn_pnl36_Skip.Name = "btn_pnl36_Skip";
            btn_pnl36_Skip.UseVisualStyleBackColor = false;
            btn_pnl36_Skip.Click += new System.EventHandler(this.btn_pnl36_Skip_Click);
            //
            // tblpnl_pnl36
            //
            tblpnl_pnl36.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl36, "tblpnl_pnl36");
            tblpnl_pnl36.Controls.Add(lbl_pnl36_Guide1, 0, 0);
            tblpnl_pnl36.Controls.Add(grpbox_pnl36_Guide1, 0, 1);
            tblpnl_pnl36.Controls.Add(grpbox_pnl36_Guide2, 0, 2);
            tblpnl_pnl36.Controls.Add(lbl_pnl36_Guide4, 1, 3);
            tblpnl_pnl36.Name = "tblpnl_pnl36";
            //
            // lbl_pnl36_Guide1
            //
            lbl_pnl36_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl36.SetColumnSpan(this.lbl_pnl36_Guide1, 6);
            resources.ApplyResources(this.lbl_pnl36_Guide1, "lbl_pnl36_Guide1");
            lbl_pnl36_Guide1.Name = "lbl_pnl36_Guide1";
            //
            // grpbox_pnl36_Guide1
            //
            this.tblpnl_pnl36.SetColumnSpan(this.grpbox_pnl36_Guide1, 6);
            grpbox_pnl36_Guide1.Controls.Add(tbl_pnl36_guide1);
            resources.ApplyResources(this.grpbox_pnl36_Guide1, "grpbox_pnl36_Guide1");
            grpbox_pnl36_Guide1.Name = "grpbox_pnl36_Guide1";
            grpbox_pnl36_Guide1.TabStop = false;
            //
            // tbl_pnl36_guide1
            //
            resources.ApplyResources(this.tbl_pnl36_guide1, "tbl_pnl36_guide1");
            tbl_pnl36_guide1.Controls.Add(lbl_pnl36_Guide2, 0, 0);
            tbl_pnl36_guide1.Controls.Add(pic_pnl36_guide1, 0, 1);
            tbl_pnl36_guide1.Controls.Add(pic_pnl36_Apc, 2, 0);
            tbl_pnl36_guide1.Controls.Add(lbl_pnl36_Apc, 1, 2);
            tbl_pnl36_guide1.Name = "tbl_pnl36_guide1";
            //
            // lbl_pnl36_Guide2
            //
            lbl_pnl36_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tbl_pnl36_guide1.SetColumnSpan(this.lbl_pnl36_Guide2, 2);
            resources.ApplyResources(this.lbl_pnl36_Guide2, "lbl_pnl36_Guide2");
            lbl_pnl36_Guide2.Name = "lbl_pnl36_Guide2";
            //
            // pic_pnl36_guide1
            //
            pic_pnl36_guide1.Image = global::NorbeBex.Properties.Resources.guide04_APC;
            resources.ApplyResources(this.pic_pnl36_guide1, "pic_pnl36_guide1");
            pic_pnl36_guide1.Name = "pic_pnl36_guide1";
            this.tbl_pnl36_guide1.SetRowSpan(this.pic_pnl36_guide1, 2);
            pic_pnl36_guide1.TabStop = false;
            //
            // pic_pnl36_Apc
            //
            pic_pnl36_Apc.Image = global::NorbeBex.Properties.Resources.guide05_APC;
            resources.ApplyResources(this.pic_pnl36_Apc, "pic_pnl36_Apc");
            pic_pnl36_Apc.Name = "pic_pnl36_Apc";
            this.tbl_pnl36_guide1.SetRowSpan(this.pic_pnl36_Apc, 2);
            pic_pnl36_Apc.TabStop = false;
            //
            // lbl_pnl36_Apc
            //
            this.tbl_pnl36_guide1.SetColumnSpan(this.lbl_pnl36_Apc, 2);
            resources.ApplyResources(this.lbl_pnl36_Apc, "lbl_pnl36_Apc");
            lbl_pnl36_Apc.Name = "lbl_pnl36_Apc";
            //
            // grpbox_pnl36_Guide2
            //
            this.tblpnl_pnl36.SetColumnSpan(this.grpbox_pnl36_Guide2, 6);
            grpbox_pnl36_Guide2.Controls.Add(tbl_pnl36_guide2);
            resources.ApplyResources(this.grpbox_pnl36_Guide2, "grpbox_pnl36_Guide2");
            grpbox_pnl36_Guide2.Name = "grpbox_pnl36_Guide2";
            grpbox_pnl36_Guide2.TabStop = false;
            //
            // tbl_pnl36_guide2
            //
            resources.ApplyResources(this.tbl_pnl36_guide2, "tbl_pnl36_guide2");
            tbl_pnl36_guide2.Controls.Add(pic_pnl36_Drc, 2, 0);
            tbl_pnl36_guide2.Controls.Add(pic_pnl36_guide2, 0, 1);
            tbl_pnl36_guide2.Controls.Add(lbl_pnl36_Guide3, 0, 0);
            tbl_pnl36_guide2.Controls.Add(lbl_pnl36_Drc, 1, 2);
            tbl_pnl36_guide2.Name = "tbl_pnl36_guide2";
            //
            // pic_pnl36_Drc
            //
            pic_pnl36_Drc.Image = global::NorbeBex.Properties.Resources.guide05_DRC;
            resources.ApplyResources(this.pic_pnl36_Drc, "pic_pnl36_Drc");
            pic_pnl36_Drc.Name = "pic_pnl36_Drc";
            this.tbl_pnl36_guide2.SetRowSpan(this.pic_pnl36_Drc, 2);
            pic_pnl36_Drc.TabStop = false;
            //
            // pic_pnl36_guide2
            //
            pic_pnl36_guide2.Image = global::NorbeBex.Properties.Resources.guide04_DRC;
            resources.ApplyResources(this.pic_pnl36_guide2, "pic_pnl36_guide2");
            pic_pnl36_guide2.Name = "pic_pnl36_guide2";
            this.tbl_pnl36_guide2.SetRowSpan(this.pic_pnl36_guide2, 2);
            pic_pnl36_guide2.TabStop = false;
            //
            // lbl_pnl36_Guide3
            //
            lbl_pnl36_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tbl_pnl36_guide2.SetColumnSpan(this.lbl_pnl36_Guide3, 2);
            resources.ApplyResources(this.lbl_pnl36_Guide3, "lbl_pnl36_Guide3");
            lbl_pnl36_Guide3.Name = "lbl_pnl36_Guide3";
            //
            // lbl_pnl36_Drc
            //
            this.tbl_pnl36_guide2.SetColumnSpan(this.lbl_pnl36_Drc, 2);
            resources.ApplyResources(this.lbl_pnl36_Drc, "lbl_pnl36_Drc");
            lbl_pnl36_Drc.Name = "lbl_pnl36_Drc";
            //
            // lbl_pnl36_Guide4
            //
            this.tblpnl_pnl36.SetColumnSpan(this.lbl_pnl36_Guide4, 5);
            resources.ApplyResources(this.lbl_pnl36_Guide4, "lbl_pnl36_Guide4");
            lbl_pnl36_Guide4.Name = "lbl_pnl36_Guide4";
            //
            // tabPage37
            //
            tabPage37.Controls.Add(pnlEasy37);
            resources.ApplyResources(this.tabPage37, "tabPage37");
            tabPage37.Name = "tabPage37";
            tabPage37.UseVisualStyleBackColor = true;
            //
            // pnlEasy37
            //
            pnlEasy37.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy37, "pnlEasy37");
            pnlEasy37.Controls.Add(tblpnl_pnl37_Menu);
            pnlEasy37.Controls.Add(pnlStatus37);
            pnlEasy37.Controls.Add(pnlWizard37);
            pnlEasy37.Name = "pnlEasy37";
            //
            // tblpnl_pnl37_Menu
            //
            tblpnl_pnl37_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl37_Menu, "tblpnl_pnl37_Menu");
            tblpnl_pnl37_Menu.Controls.Add(lbl_pnl37_Menu, 0, 0);
            tblpnl_pnl37_Menu.Name = "tblpnl_pnl37_Menu";
            //
            // lbl_pnl37_Menu
            //
            lbl_pnl37_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl37_Menu, "lbl_pnl37_Menu");
            lbl_pnl37_Menu.Name = "lbl_pnl37_Menu";
            //
            // pnlStatus37
            //
            pnlStatus37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus37, "pnlStatus37");
            pnlStatus37.Controls.Add(lbl_pnl37_Status6, 1, 3);
            pnlStatus37.Controls.Add(lnk_pnl37_Status1, 1, 0);
            pnlStatus37.Controls.Add(pic_pnl37_Done2, 0, 1);
            pnlStatus37.Controls.Add(pic_pnl37_Done1, 0, 0);
            pnlStatus37.Controls.Add(lbl_pnl37_Status2, 1, 1);
            pnlStatus37.Controls.Add(lbl_pnl37_Status3, 1, 2);
            pnlStatus37.Name = "pnlStatus37";
            //
            // lbl_pnl37_Status6
            //
            resources.ApplyResources(this.lbl_pnl37_Status6, "lbl_pnl37_Status6");
            lbl_pnl37_Status6.ForeColor = System.Drawing.Color.White;
            lbl_pnl37_Status6.Name = "lbl_pnl37_Status6";
            //
            // lnk_pnl37_Status1
            //
            resources.ApplyResources(this.lnk_pnl37_Status1, "lnk_pnl37_Status1");
            lnk_pnl37_Status1.Name = "lnk_pnl37_Status1";
            lnk_pnl37_Status1.TabStop = true;
            lnk_pnl37_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl37_Status1_LinkClicked);
            //
            // pic_pnl37_Done2
            //
            pic_pnl37_Done2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            resources.ApplyResources(this.pic_pnl37_Done2, "pic_pnl37_Done2");
            pic_pnl37_Done2.Name = "pic_pnl37_Done2";
            pic_pnl37_Done2.TabStop = false;
            //
            // pic_pnl37_Done1
            //
            pic_pnl37_Done1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl37_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl37_Done1, "pic_pnl37_Done1");
            pic_pnl37_Done1.Name = "pic_pnl37_Done1";
            pic_pnl37_Done1.TabStop = false;
            //
            // lbl_pnl37_Status2
            //
            lbl_pnl37_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl37_Status2, "lbl_pnl37_Status2");
            lbl_pnl37_Status2.ForeColor = System.Drawing.Color.White;
            lbl_pnl37_Status2.Name = "lbl_pnl37_Status2";
            //
            // lbl_pnl37_Status3
            //
            lbl_pnl37_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl37_Status3, "lbl_pnl37_Status3");
            lbl_pnl37_Status3.ForeColor = System.Drawing.Color.White;
            lbl_pnl37_Status3.Name = "lbl_pnl37_Status3";
            //
            // pnlWizard37
            //
            pnlWizard37.BackColor = System.Drawing.Color.Transparent;
            pnlWizard37.Controls.Add(pnl_pnl37_Control);
            pnlWizard37.Controls.Add(pnlHelp37);
            pnlWizard37.Controls.Add(tblpnl_pnl37);
            resources.ApplyResources(this.pnlWizard37, "pnlWizard37");
            pnlWizard37.Name = "pnlWizard37";
            //
            // pnl_pnl37_Control
            //
            pnl_pnl37_Control.BackColor = System.Drawing.Color.Transparent;
            pnl_pnl37_Control.Controls.Add(btn_pnl37_Cancel);
            pnl_pnl37_Control.Controls.Add(btn_pnl37_Next);
            resources.ApplyResources(this.pnl_pnl37_Control, "pnl_pnl37_Control");
            pnl_pnl37_Control.Name = "pnl_pnl37_Control";
            //
            // btn_pnl37_Cancel
            //
            btn_pnl37_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl37_Cancel, "btn_pnl37_Cancel");
            btn_pnl37_Cancel.Name = "btn_pnl37_Cancel";
            btn_pnl37_Cancel.UseVisualStyleBackColor = false;
            btn_pnl37_Cancel.Click += new System.EventHandler(this.btn_pnl37_Cancel_Click);
            //
            // btn_pnl37_Next
            //
            btn_pnl37_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl37_Next, "btn_pnl37_Next");
            btn_pnl37_Next.Name = "btn_pnl37_Next";
            btn_pnl37_Next.UseVisualStyleBackColor = false;
            btn_pnl37_Next.Click += new System.EventHandler(this.btn_pnl37_Next_Click);
            //
            // pnlHelp37
            //
            pnlHelp37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp37, "pnlHelp37");
            pnlHelp37.Controls.Add(lbl_pnl37_Help, 1, 0);
            pnlHelp37.Controls.Add(pic_pnl37_Help, 0, 0);
            pnlHelp37.Name = "pnlHelp37";
            //
            // lbl_pnl37_Help
            //
            resources.ApplyResources(this.lbl_pnl37_Help, "lbl_pnl37_Help");
            lbl_pnl37_Help.LinkColor = System.Drawing.Color.Blue;
            lbl_pnl37_Help.Name = "lbl_pnl37_Help";
            lbl_pnl37_Help.TabStop = true;
            //
            // pic_pnl37_Help
            //
            pic_pnl37_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            resources.ApplyResources(this.pic_pnl37_Help, "pic_pnl37_Help");
            pic_pnl37_Help.Name = "pic_pnl37_Help";
            pic_pnl37_Help.TabStop = false;
            //
            // tblpnl_pnl37
            //
            tblpnl_pnl37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl37, "tblpnl_pnl37");
            tblpnl_pnl37.Controls.Add(lbl_pnl37_Guide1, 0, 0);
            tblpnl_pnl37.Controls.Add(pic_pnl37_Guide2, 4, 1);
            tblpnl_pnl37.Controls.Add(lbl_pnl37_Guide2, 1, 1);
            tblpnl_pnl37.Controls.Add(pic_pnl37_Guide1, 3, 2);
            tblpnl_pnl37.Controls.Add(lbl_pnl37_Guide3, 1, 4);
            tblpnl_pnl37.Name = "tblpnl_pnl37";
            //
            // lbl_pnl37_Guide1
            //
            lbl_pnl37_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl37.SetColumnSpan(this.lbl_pnl37_Guide1, 6);
            resources.ApplyResources(this.lbl_pnl37_Guide1, "lbl_pnl37_Guide1");
            lbl_pnl37_Guide1.Name = "lbl_pnl37_Guide1";
            //
            // pic_pnl37_Guide2
            //
            this.tblpnl_pnl37.SetColumnSpan(this.pic_pnl37_Guide2, 2);
            pic_pnl37_Guide2.Image = global::NorbeBex.Properties.Resources.guide04_APC;
            resources.ApplyResources(this.pic_pnl37_Guide2, "pic_pnl37_Guide2");
            pic_pnl37_Guide2.Name = "pic_pnl37_Guide2";
            pic_pnl37_Guide2.TabStop = false;
            //
            // lbl_pnl37_Guide2
            //
            resources.ApplyResources(this.lbl_pnl37_Guide2, "lbl_pnl37_Guide2");
            this.tblpnl_pnl37.SetColumnSpan(this.lbl_pnl37_Guide2, 3);
            lbl_pnl37_Guide2.Name = "lbl_pnl37_Guide2";
            //
            // pic_pnl37_Guide1
            //
            pic_pnl37_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl37.SetColumnSpan(this.pic_pnl37_Guide1, 2);
            pic_pnl37_Guide1.Image = global::NorbeBex.Properties.Resources.guide05_APC;
            resources.ApplyResources(this.pic_pnl37_Guide1, "pic_pnl37_Guide1");
            pic_pnl37_Guide1.Name = "pic_pnl37_Guide1";
            pic_pnl37_Guide1.TabStop = false;
            //
            // lbl_pnl37_Guide3
            //
            resources.ApplyResources(this.lbl_pnl37_Guide3, "lbl_pnl37_Guide3");
            this.tblpnl_pnl37.SetColumnSpan(this.lbl_pnl37_Guide3, 5);
            lbl_pnl37_Guide3.Name = "lbl_pnl37_Guide3";
            //
            // tabPage38
            //
            tabPage38.Controls.Add(pnlEasy38);
            resources.ApplyResources(this.tabPage38, "tabPage38");
            tabPage38.Name = "tabPage38";
            tabPage38.UseVisualStyleBackColor = true;
            //
            // pnlEasy38
            //
            pnlEasy38.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy38, "pnlEasy38");
            pnlEasy38.Controls.Add(tblpnl_pnl38_Menu);
            pnlEasy38.Controls.Add(pnlStatus38);
            pnlEasy38.Controls.Add(pnlWizard38);
            pnlEasy38.Name = "pnlEasy38";
            //
            // tblpnl_pnl38_Menu
            //
            tblpnl_pnl38_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl38_Menu, "tblpnl_pnl38_Menu");
            tblpnl_pnl38_Menu.Controls.Add(lbl_pnl38_Menu, 0, 0);
            tblpnl_pnl38_Menu.Name = "tblpnl_pnl38_Menu";
            //
            // lbl_pnl38_Menu
            //
            lbl_pnl38_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl38_Menu, "lbl_pnl38_Menu");
            lbl_pnl38_Menu.Name = "lbl_pnl38_Menu";
            //
            // pnlStatus38
            //
            pnlStatus38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus38, "pnlStatus38");
            pnlStatus38.Controls.Add(pic_pnl38_Done4, 0, 3);
            pnlStatus38.Controls.Add(lnk_pnl38_Status3, 1, 2);
            pnlStatus38.Controls.Add(lnk_pnl38_Status2, 1, 1);
            pnlStatus38.Controls.Add(pic_pnl38_Done3, 0, 2);
            pnlStatus38.Controls.Add(pic_pnl38_Done2, 0, 1);
            pnlStatus38.Controls.Add(pic_pnl38_Done1, 0, 0);
            pnlStatus38.Controls.Add(lbl_pnl38_Status6, 1, 3);
            pnlStatus38.Controls.Add(lnk_pnl38_Status1, 1, 0);
            pnlStatus38.Name = "pnlStatus38";
            //
            // pic_pnl38_Done4
            //
            pic_pnl38_Done4.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            resources.ApplyResources(this.pic_pnl38_Done4, "pic_pnl38_Done4");
            pic_pnl38_Done4.Name = "pic_pnl38_Done4";
            pic_pnl38_Done4.TabStop = false;
            //
            // lnk_pnl38_Status3
            //
            resources.ApplyResources(this.lnk_pnl38_Status3, "lnk_pnl38_Status3");
            lnk_pnl38_Status3.Name = "lnk_pnl38_Status3";
            lnk_pnl38_Status3.TabStop = true;
            lnk_pnl38_Status3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl38_Status3_LinkClicked);
            //
            // lnk_pnl38_Status2
            //
            resources.ApplyResources(this.lnk_pnl38_Status2, "lnk_pnl38_Status2");
            lnk_pnl38_Status2.Name = "lnk_pnl38_Status2";
            lnk_pnl38_Status2.TabStop = true;
            lnk_pnl38_Status2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl38_Status2_LinkClicked);
            //
            // pic_pnl38_Done3
            //
            pic_pnl38_Done3.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl38_Done3, "pic_pnl38_Done3");
            pic_pnl38_Done3.Name = "pic_pnl38_Done3";
            pic_pnl38_Done3.TabStop = false;
            //
            // pic_pnl38_Done2
            //
            pic_pnl38_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl38_Done2, "pic_pnl38_Done2");
            pic_pnl38_Done2.Name = "pic_pnl38_Done2";
            pic_pnl38_Done2.TabStop = false;
            //
            // pic_pnl38_Done1
            //
            pic_pnl38_Done1.BackColor = System.Drawing.Color.Transparent;
            pic_pnl38_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            resources.ApplyResources(this.pic_pnl38_Done1, "pic_pnl38_Done1");
            pic_pnl38_Done1.Name = "pic_pnl38_Done1";
            pic_pnl38_Done1.TabStop = false;
            //
            // lbl_pnl38_Status6
            //
            lbl_pnl38_Status6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl38_Status6, "lbl_pnl38_Status6");
            lbl_pnl38_Status6.ForeColor = System.Drawing.Color.White;
            lbl_pnl38_Status6.Name = "lbl_pnl38_Status6";
            //
            // lnk_pnl38_Status1
            //
            resources.ApplyResources(this.lnk_pnl38_Status1, "lnk_pnl38_Status1");
            lnk_pnl38_Status1.Name = "lnk_pnl38_Status1";
            lnk_pnl38_Status1.TabStop = true;
            lnk_pnl38_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl38_Status1_LinkClicked);
            //
            // pnlWizard38
            //
            pnlWizard38.BackColor = System.Drawing.Color.Transparent;
            pnlWizard38.Controls.Add(pnl_pnl38_Control);
            pnlWizard38.Controls.Add(pnlHelp38);
            pnlWizard38.Controls.Add(tblpnl_pnl38);
            resources.ApplyResources(this.pnlWizard38, "pnlWizard38");
            pnlWizard38.Name = "pnlWizard38";
            //
            // pnl_pnl38_Control
            //
            pnl_pnl38_Control.BackColor = System.Drawing.Color.Transparent;
            pnl_pnl38_Control.Controls.Add(btn_pnl38_Cancel);
            pnl_pnl38_Control.Controls.Add(btn_pnl38_Next);
            resources.ApplyResources(this.pnl_pnl38_Control, "pnl_pnl38_Control");
            pnl_pnl38_Control.Name = "pnl_pnl38_Control";
            //
            // btn_pnl38_Cancel
            //
            btn_pnl38_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl38_Cancel, "btn_pnl38_Cancel");
            btn_pnl38_Cancel.Name = "btn_pnl38_Cancel";
            btn_pnl38_Cancel.UseVisualStyleBackColor = false;
            btn_pnl38_Cancel.Click += new System.EventHandler(this.btn_pnl38_Cancel_Click);
            //
            // btn_pnl38_Next
            //
            btn_pnl38_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl38_Next, "btn_pnl38_Next");
            btn_pnl38_Next.Name = "btn_pnl38_Next";
            btn_pnl38_Next.UseVisualStyleBackColor = false;
            btn_pnl38_Next.Click += new System.EventHandler(this.btn_pnl38_Next_Click);
            //
            // pnlHelp38
            //
            pnlHelp38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp38, "pnlHelp38");
            pnlHelp38.Controls.Add(lbl_pnl38_Help, 1, 0);
            pnlHelp38.Controls.Add(pic_pnl38_Help, 0, 0);
            pnlHelp38.Name = "pnlHelp38";
            //
            // lbl_pnl38_Help
            //
            resources.ApplyResources(this.lbl_pnl38_Help, "lbl_pnl38_Help");
            lbl_pnl38_Help.LinkColor = System.Drawing.Color.Blue;
            lbl_pnl38_Help.Name = "lbl_pnl38_Help";
            lbl_pnl38_Help.TabStop = true;
            //
            // pic_pnl38_Help
            //
            pic_pnl38_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            resources.ApplyResources(this.pic_pnl38_Help, "pic_pnl38_Help");
            pic_pnl38_Help.Name = "pic_pnl38_Help";
            pic_pnl38_Help.TabStop = false;
            //
            // tblpnl_pnl38
            //
            tblpnl_pnl38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl38, "tblpnl_pnl38");
            tblpnl_pnl38.Controls.Add(lbl_pnl38_Guide4, 1, 8);
        }
        #endregion

    }
}
