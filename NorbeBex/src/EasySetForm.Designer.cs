namespace NorbeBex
{
    partial class EasySetForm
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_Guide1, 0, 0);
            this.tblpnl_pnl4.Controls.Add(this.pic_pnl4_Info, 1, 3);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_Guide2, 1, 1);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_Guide3, 1, 4);
            this.tblpnl_pnl4.Controls.Add(this.pic_pnl4_Guide1, 4, 1);
            this.tblpnl_pnl4.Controls.Add(this.btn_pnl4_WPSStart, 3, 5);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_No1, 0, 1);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl_No2, 0, 4);
            this.tblpnl_pnl4.Name = "tblpnl_pnl4";
            // 
            // lbl_pnl4_Info
            // 
            this.lbl_pnl4_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Info, 3);
            resources.ApplyResources(this.lbl_pnl4_Info, "lbl_pnl4_Info");
            this.lbl_pnl4_Info.Name = "lbl_pnl4_Info";
            // 
            // lbl_pnl4_Guide1
            // 
            this.lbl_pnl4_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl4_Guide1, "lbl_pnl4_Guide1");
            this.lbl_pnl4_Guide1.Name = "lbl_pnl4_Guide1";
            // 
            // pic_pnl4_Info
            // 
            this.pic_pnl4_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl4_Info, "pic_pnl4_Info");
            this.pic_pnl4_Info.Name = "pic_pnl4_Info";
            this.pic_pnl4_Info.TabStop = false;
            // 
            // lbl_pnl4_Guide2
            // 
            this.lbl_pnl4_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl4_Guide2, "lbl_pnl4_Guide2");
            this.lbl_pnl4_Guide2.Name = "lbl_pnl4_Guide2";
            // 
            // lbl_pnl4_Guide3
            // 
            this.lbl_pnl4_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide3, 3);
            resources.ApplyResources(this.lbl_pnl4_Guide3, "lbl_pnl4_Guide3");
            this.lbl_pnl4_Guide3.Name = "lbl_pnl4_Guide3";
            // 
            // pic_pnl4_Guide1
            // 
            resources.ApplyResources(this.pic_pnl4_Guide1, "pic_pnl4_Guide1");
            this.pic_pnl4_Guide1.Name = "pic_pnl4_Guide1";
            this.tblpnl_pnl4.SetRowSpan(this.pic_pnl4_Guide1, 2);
            this.pic_pnl4_Guide1.TabStop = false;
            // 
            // btn_pnl4_WPSStart
            // 
            this.btn_pnl4_WPSStart.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl4_WPSStart, "btn_pnl4_WPSStart");
            this.btn_pnl4_WPSStart.Image = global::NorbeBex.Properties.Resources.ico_wps;
            this.btn_pnl4_WPSStart.Name = "btn_pnl4_WPSStart";
            this.btn_pnl4_WPSStart.UseVisualStyleBackColor = false;
            this.btn_pnl4_WPSStart.Click += new System.EventHandler(this.btn_pnl4_WPSStart_Click);
            // 
            // lbl_pnl4_No1
            // 
            resources.ApplyResources(this.lbl_pnl4_No1, "lbl_pnl4_No1");
            this.lbl_pnl4_No1.Name = "lbl_pnl4_No1";
            // 
            // lbl_pnl_No2
            // 
            resources.ApplyResources(this.lbl_pnl_No2, "lbl_pnl_No2");
            this.lbl_pnl_No2.Name = "lbl_pnl_No2";
            // 
            // pnl_pnl4_Control
            // 
            this.pnl_pnl4_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl4_Control.Controls.Add(this.btn_pnl4_Prev);
            this.pnl_pnl4_Control.Controls.Add(this.btn_pnl4_Cancel);
            resources.ApplyResources(this.pnl_pnl4_Control, "pnl_pnl4_Control");
            this.pnl_pnl4_Control.Name = "pnl_pnl4_Control";
            // 
            // btn_pnl4_Prev
            // 
            this.btn_pnl4_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl4_Prev, "btn_pnl4_Prev");
            this.btn_pnl4_Prev.Name = "btn_pnl4_Prev";
            this.btn_pnl4_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl4_Prev.Click += new System.EventHandler(this.btn_pnl4_Prev_Click);
            // 
            // btn_pnl4_Cancel
            // 
            this.btn_pnl4_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl4_Cancel, "btn_pnl4_Cancel");
            this.btn_pnl4_Cancel.Name = "btn_pnl4_Cancel";
            this.btn_pnl4_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl4_Cancel.Click += new System.EventHandler(this.btn_pnl4_Cancel_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnlEasy5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnlEasy5
            // 
            this.pnlEasy5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy5, "pnlEasy5");
            this.pnlEasy5.Controls.Add(this.tblpnl_pnl5_Menu);
            this.pnlEasy5.Controls.Add(this.pnlStatus5);
            this.pnlEasy5.Controls.Add(this.pnlWizard5);
            this.pnlEasy5.Name = "pnlEasy5";
            // 
            // tblpnl_pnl5_Menu
            // 
            this.tblpnl_pnl5_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl5_Menu, "tblpnl_pnl5_Menu");
            this.tblpnl_pnl5_Menu.Controls.Add(this.lbl_pnl5_Menu, 0, 0);
            this.tblpnl_pnl5_Menu.Name = "tblpnl_pnl5_Menu";
            // 
            // lbl_pnl5_Menu
            // 
            this.lbl_pnl5_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl5_Menu, "lbl_pnl5_Menu");
            this.lbl_pnl5_Menu.Name = "lbl_pnl5_Menu";
            // 
            // pnlStatus5
            // 
            this.pnlStatus5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus5, "pnlStatus5");
            this.pnlStatus5.Controls.Add(this.lbl_pnl5_Status7, 1, 4);
            this.pnlStatus5.Controls.Add(this.lbl_pnl5_Status6, 1, 3);
            this.pnlStatus5.Controls.Add(this.lnk_pnl5_Status1, 1, 0);
            this.pnlStatus5.Controls.Add(this.pic_pnl5_Done2, 0, 1);
            this.pnlStatus5.Controls.Add(this.pic_pnl5_Done1, 0, 0);
            this.pnlStatus5.Controls.Add(this.lbl_pnl5_Status2, 1, 1);
            this.pnlStatus5.Controls.Add(this.lbl_pnl5_Status3, 1, 2);
            this.pnlStatus5.Controls.Add(this.lbl_pnl5_Status4, 1, 5);
            this.pnlStatus5.Controls.Add(this.lbl_pnl5_Status5, 1, 6);
            this.pnlStatus5.Name = "pnlStatus5";
            // 
            // lbl_pnl5_Status7
            // 
            resources.ApplyResources(this.lbl_pnl5_Status7, "lbl_pnl5_Status7");
            this.lbl_pnl5_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl5_Status7.Name = "lbl_pnl5_Status7";
            // 
            // lbl_pnl5_Status6
            // 
            resources.ApplyResources(this.lbl_pnl5_Status6, "lbl_pnl5_Status6");
            this.lbl_pnl5_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl5_Status6.Name = "lbl_pnl5_Status6";
            // 
            // lnk_pnl5_Status1
            // 
            resources.ApplyResources(this.lnk_pnl5_Status1, "lnk_pnl5_Status1");
            this.lnk_pnl5_Status1.Name = "lnk_pnl5_Status1";
            this.lnk_pnl5_Status1.TabStop = true;
            this.lnk_pnl5_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl5_Status1_LinkClicked);
            // 
            // pic_pnl5_Done2
            // 
            resources.ApplyResources(this.pic_pnl5_Done2, "pic_pnl5_Done2");
            this.pic_pnl5_Done2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl5_Done2.Name = "pic_pnl5_Done2";
            this.pic_pnl5_Done2.TabStop = false;
            // 
            // pic_pnl5_Done1
            // 
            this.pic_pnl5_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl5_Done1, "pic_pnl5_Done1");
            this.pic_pnl5_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl5_Done1.Name = "pic_pnl5_Done1";
            this.pic_pnl5_Done1.TabStop = false;
            // 
            // lbl_pnl5_Status2
            // 
            this.lbl_pnl5_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl5_Status2, "lbl_pnl5_Status2");
            this.lbl_pnl5_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl5_Status2.Name = "lbl_pnl5_Status2";
            // 
            // lbl_pnl5_Status3
            // 
            this.lbl_pnl5_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl5_Status3, "lbl_pnl5_Status3");
            this.lbl_pnl5_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl5_Status3.Name = "lbl_pnl5_Status3";
            // 
            // lbl_pnl5_Status4
            // 
            this.lbl_pnl5_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl5_Status4, "lbl_pnl5_Status4");
            this.lbl_pnl5_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl5_Status4.Name = "lbl_pnl5_Status4";
            // 
            // lbl_pnl5_Status5
            // 
            resources.ApplyResources(this.lbl_pnl5_Status5, "lbl_pnl5_Status5");
            this.lbl_pnl5_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl5_Status5.Name = "lbl_pnl5_Status5";
            // 
            // pnlWizard5
            // 
            this.pnlWizard5.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard5.Controls.Add(this.pnlHelp5);
            this.pnlWizard5.Controls.Add(this.tblpnl_pnl5);
            this.pnlWizard5.Controls.Add(this.pnl_pnl5_Control);
            resources.ApplyResources(this.pnlWizard5, "pnlWizard5");
            this.pnlWizard5.Name = "pnlWizard5";
            // 
            // pnlHelp5
            // 
            this.pnlHelp5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp5, "pnlHelp5");
            this.pnlHelp5.Controls.Add(this.pic_pnl5_Help, 0, 0);
            this.pnlHelp5.Controls.Add(this.lbl_pnl5_Help, 1, 0);
            this.pnlHelp5.Name = "pnlHelp5";
            // 
            // pic_pnl5_Help
            // 
            resources.ApplyResources(this.pic_pnl5_Help, "pic_pnl5_Help");
            this.pic_pnl5_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl5_Help.Name = "pic_pnl5_Help";
            this.pic_pnl5_Help.TabStop = false;
            this.pic_pnl5_Help.Click += new System.EventHandler(this.pic_pnl5_Help_Click);
            // 
            // lbl_pnl5_Help
            // 
            resources.ApplyResources(this.lbl_pnl5_Help, "lbl_pnl5_Help");
            this.lbl_pnl5_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl5_Help.Name = "lbl_pnl5_Help";
            this.lbl_pnl5_Help.TabStop = true;
            this.lbl_pnl5_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl5_Help_LinkClicked);
            // 
            // tblpnl_pnl5
            // 
            this.tblpnl_pnl5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl5, "tblpnl_pnl5");
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Info, 2, 3);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Guide1, 0, 0);
            this.tblpnl_pnl5.Controls.Add(this.pic_pnl5_Info, 1, 3);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Guide2, 1, 1);
            this.tblpnl_pnl5.Controls.Add(this.pic_pnl5_Guide1, 5, 1);
            this.tblpnl_pnl5.Controls.Add(this.btn_pnl5_WPSStart, 4, 5);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Guide4, 1, 4);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_No1, 0, 1);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_No2, 0, 4);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_PincodeTitle, 3, 2);
            this.tblpnl_pnl5.Controls.Add(this.txt_pnl5_Pincode, 4, 2);
            this.tblpnl_pnl5.Name = "tblpnl_pnl5";
            // 
            // lbl_pnl5_Info
            // 
            this.lbl_pnl5_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Info, 4);
            resources.ApplyResources(this.lbl_pnl5_Info, "lbl_pnl5_Info");
            this.lbl_pnl5_Info.Name = "lbl_pnl5_Info";
            // 
            // lbl_pnl5_Guide1
            // 
            this.lbl_pnl5_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl5_Guide1, "lbl_pnl5_Guide1");
            this.lbl_pnl5_Guide1.Name = "lbl_pnl5_Guide1";
            // 
            // pic_pnl5_Info
            // 
            this.pic_pnl5_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl5_Info, "pic_pnl5_Info");
            this.pic_pnl5_Info.Name = "pic_pnl5_Info";
            this.pic_pnl5_Info.TabStop = false;
            // 
            // lbl_pnl5_Guide2
            // 
            this.lbl_pnl5_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide2, 4);
            resources.ApplyResources(this.lbl_pnl5_Guide2, "lbl_pnl5_Guide2");
            this.lbl_pnl5_Guide2.Name = "lbl_pnl5_Guide2";
            // 
            // pic_pnl5_Guide1
            // 
            resources.ApplyResources(this.pic_pnl5_Guide1, "pic_pnl5_Guide1");
            this.pic_pnl5_Guide1.Name = "pic_pnl5_Guide1";
            this.tblpnl_pnl5.SetRowSpan(this.pic_pnl5_Guide1, 2);
            this.pic_pnl5_Guide1.TabStop = false;
            // 
            // btn_pnl5_WPSStart
            // 
            this.btn_pnl5_WPSStart.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl5_WPSStart, "btn_pnl5_WPSStart");
            this.btn_pnl5_WPSStart.Image = global::NorbeBex.Properties.Resources.ico_wps;
            this.btn_pnl5_WPSStart.Name = "btn_pnl5_WPSStart";
            this.btn_pnl5_WPSStart.UseVisualStyleBackColor = false;
            this.btn_pnl5_WPSStart.Click += new System.EventHandler(this.btn_pnl5_WPSStart_Click);
            // 
            // lbl_pnl5_Guide4
            // 
            this.lbl_pnl5_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide4, 4);
            resources.ApplyResources(this.lbl_pnl5_Guide4, "lbl_pnl5_Guide4");
            this.lbl_pnl5_Guide4.Name = "lbl_pnl5_Guide4";
            // 
            // lbl_pnl5_No1
            // 
            resources.ApplyResources(this.lbl_pnl5_No1, "lbl_pnl5_No1");
            this.lbl_pnl5_No1.Name = "lbl_pnl5_No1";
            // 
            // lbl_pnl5_No2
            // 
            resources.ApplyResources(this.lbl_pnl5_No2, "lbl_pnl5_No2");
            this.lbl_pnl5_No2.Name = "lbl_pnl5_No2";
            // 
            // lbl_pnl5_PincodeTitle
            // 
            resources.ApplyResources(this.lbl_pnl5_PincodeTitle, "lbl_pnl5_PincodeTitle");
            this.lbl_pnl5_PincodeTitle.Name = "lbl_pnl5_PincodeTitle";
            // 
            // txt_pnl5_Pincode
            // 
            this.txt_pnl5_Pincode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_pnl5_Pincode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txt_pnl5_Pincode, "txt_pnl5_Pincode");
            this.txt_pnl5_Pincode.Name = "txt_pnl5_Pincode";
            this.txt_pnl5_Pincode.ReadOnly = true;
            // 
            // pnl_pnl5_Control
            // 
            this.pnl_pnl5_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl5_Control.Controls.Add(this.btn_pnl5_Prev);
            this.pnl_pnl5_Control.Controls.Add(this.btn_pnl5_Cancel);
            resources.ApplyResources(this.pnl_pnl5_Control, "pnl_pnl5_Control");
            this.pnl_pnl5_Control.Name = "pnl_pnl5_Control";
            // 
            // btn_pnl5_Prev
            // 
            this.btn_pnl5_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl5_Prev, "btn_pnl5_Prev");
            this.btn_pnl5_Prev.Name = "btn_pnl5_Prev";
            this.btn_pnl5_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl5_Prev.Click += new System.EventHandler(this.btn_pnl5_Prev_Click);
            // 
            // btn_pnl5_Cancel
            // 
            this.btn_pnl5_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl5_Cancel, "btn_pnl5_Cancel");
            this.btn_pnl5_Cancel.Name = "btn_pnl5_Cancel";
            this.btn_pnl5_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl5_Cancel.Click += new System.EventHandler(this.btn_pnl5_Cancel_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.pnlEasy6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // pnlEasy6
            // 
            this.pnlEasy6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy6, "pnlEasy6");
            this.pnlEasy6.Controls.Add(this.tblpnl_pnl6_Menu);
            this.pnlEasy6.Controls.Add(this.pnlStatus6);
            this.pnlEasy6.Controls.Add(this.pnlWizard6);
            this.pnlEasy6.Name = "pnlEasy6";
            // 
            // tblpnl_pnl6_Menu
            // 
            this.tblpnl_pnl6_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl6_Menu, "tblpnl_pnl6_Menu");
            this.tblpnl_pnl6_Menu.Controls.Add(this.lbl_pnl6_Menu, 0, 0);
            this.tblpnl_pnl6_Menu.Name = "tblpnl_pnl6_Menu";
            // 
            // lbl_pnl6_Menu
            // 
            this.lbl_pnl6_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl6_Menu, "lbl_pnl6_Menu");
            this.lbl_pnl6_Menu.Name = "lbl_pnl6_Menu";
            // 
            // pnlStatus6
            // 
            this.pnlStatus6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus6, "pnlStatus6");
            this.pnlStatus6.Controls.Add(this.lbl_pnl6_Status7, 1, 4);
            this.pnlStatus6.Controls.Add(this.lbl_pnl6_Status6, 1, 3);
            this.pnlStatus6.Controls.Add(this.lnk_pnl6_Status1, 1, 0);
            this.pnlStatus6.Controls.Add(this.pic_pnl6_Done2, 0, 1);
            this.pnlStatus6.Controls.Add(this.pic_pnl6_Done1, 0, 0);
            this.pnlStatus6.Controls.Add(this.lbl_pnl6_Status2, 1, 1);
            this.pnlStatus6.Controls.Add(this.lbl_pnl6_Status3, 1, 2);
            this.pnlStatus6.Controls.Add(this.lbl_pnl6_Status4, 1, 5);
            this.pnlStatus6.Controls.Add(this.lbl_pnl6_Status5, 1, 6);
            this.pnlStatus6.Name = "pnlStatus6";
            // 
            // lbl_pnl6_Status7
            // 
            resources.ApplyResources(this.lbl_pnl6_Status7, "lbl_pnl6_Status7");
            this.lbl_pnl6_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl6_Status7.Name = "lbl_pnl6_Status7";
            // 
            // lbl_pnl6_Status6
            // 
            resources.ApplyResources(this.lbl_pnl6_Status6, "lbl_pnl6_Status6");
            this.lbl_pnl6_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl6_Status6.Name = "lbl_pnl6_Status6";
            // 
            // lnk_pnl6_Status1
            // 
            resources.ApplyResources(this.lnk_pnl6_Status1, "lnk_pnl6_Status1");
            this.lnk_pnl6_Status1.Name = "lnk_pnl6_Status1";
            this.lnk_pnl6_Status1.TabStop = true;
            this.lnk_pnl6_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl6_Status1_LinkClicked);
            // 
            // pic_pnl6_Done2
            // 
            resources.ApplyResources(this.pic_pnl6_Done2, "pic_pnl6_Done2");
            this.pic_pnl6_Done2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl6_Done2.Name = "pic_pnl6_Done2";
            this.pic_pnl6_Done2.TabStop = false;
            // 
            // pic_pnl6_Done1
            // 
            this.pic_pnl6_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl6_Done1, "pic_pnl6_Done1");
            this.pic_pnl6_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl6_Done1.Name = "pic_pnl6_Done1";
            this.pic_pnl6_Done1.TabStop = false;
            // 
            // lbl_pnl6_Status2
            // 
            this.lbl_pnl6_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl6_Status2, "lbl_pnl6_Status2");
            this.lbl_pnl6_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl6_Status2.Name = "lbl_pnl6_Status2";
            // 
            // lbl_pnl6_Status3
            // 
            this.lbl_pnl6_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl6_Status3, "lbl_pnl6_Status3");
            this.lbl_pnl6_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl6_Status3.Name = "lbl_pnl6_Status3";
            // 
            // lbl_pnl6_Status4
            // 
            this.lbl_pnl6_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl6_Status4, "lbl_pnl6_Status4");
            this.lbl_pnl6_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl6_Status4.Name = "lbl_pnl6_Status4";
            // 
            // lbl_pnl6_Status5
            // 
            resources.ApplyResources(this.lbl_pnl6_Status5, "lbl_pnl6_Status5");
            this.lbl_pnl6_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl6_Status5.Name = "lbl_pnl6_Status5";
            // 
            // pnlWizard6
            // 
            this.pnlWizard6.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard6.Controls.Add(this.pnlHelp6);
            this.pnlWizard6.Controls.Add(this.tblpnl_pnl6);
            this.pnlWizard6.Controls.Add(this.pnl_pnl6_Control);
            resources.ApplyResources(this.pnlWizard6, "pnlWizard6");
            this.pnlWizard6.Name = "pnlWizard6";
            // 
            // pnlHelp6
            // 
            this.pnlHelp6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp6, "pnlHelp6");
            this.pnlHelp6.Controls.Add(this.pic_pnl6_Help, 0, 0);
            this.pnlHelp6.Controls.Add(this.lbl_pnl6_Help, 1, 0);
            this.pnlHelp6.Name = "pnlHelp6";
            // 
            // pic_pnl6_Help
            // 
            resources.ApplyResources(this.pic_pnl6_Help, "pic_pnl6_Help");
            this.pic_pnl6_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl6_Help.Name = "pic_pnl6_Help";
            this.pic_pnl6_Help.TabStop = false;
            this.pic_pnl6_Help.Click += new System.EventHandler(this.pic_pnl6_Help_Click);
            // 
            // lbl_pnl6_Help
            // 
            resources.ApplyResources(this.lbl_pnl6_Help, "lbl_pnl6_Help");
            this.lbl_pnl6_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl6_Help.Name = "lbl_pnl6_Help";
            this.lbl_pnl6_Help.TabStop = true;
            this.lbl_pnl6_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl6_Help_LinkClicked);
            // 
            // tblpnl_pnl6
            // 
            this.tblpnl_pnl6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl6, "tblpnl_pnl6");
            this.tblpnl_pnl6.Controls.Add(this.lbl_pnl6_Title, 0, 0);
            this.tblpnl_pnl6.Controls.Add(this.rdo_pnl6_Wps, 0, 4);
            this.tblpnl_pnl6.Controls.Add(this.rdo_pnl6_Network, 0, 1);
            this.tblpnl_pnl6.Controls.Add(this.lnk_pnl6_MacAddress, 1, 7);
            this.tblpnl_pnl6.Controls.Add(this.pic_pnl6_MacAddress, 0, 7);
            this.tblpnl_pnl6.Controls.Add(this.pic_Wps_Logo, 4, 5);
            this.tblpnl_pnl6.Controls.Add(this.lbl_pnl6_Guide1, 1, 2);
            this.tblpnl_pnl6.Controls.Add(this.lbl_pnl6_Guide2, 1, 5);
            this.tblpnl_pnl6.Controls.Add(this.grdNetwork, 1, 3);
            this.tblpnl_pnl6.Controls.Add(this.btn_pnl6_Update, 3, 2);
            this.tblpnl_pnl6.Name = "tblpnl_pnl6";
            // 
            // lbl_pnl6_Title
            // 
            this.lbl_pnl6_Title.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl6.SetColumnSpan(this.lbl_pnl6_Title, 5);
            resources.ApplyResources(this.lbl_pnl6_Title, "lbl_pnl6_Title");
            this.lbl_pnl6_Title.Name = "lbl_pnl6_Title";
            // 
            // rdo_pnl6_Wps
            // 
            resources.ApplyResources(this.rdo_pnl6_Wps, "rdo_pnl6_Wps");
            this.tblpnl_pnl6.SetColumnSpan(this.rdo_pnl6_Wps, 3);
            this.rdo_pnl6_Wps.Name = "rdo_pnl6_Wps";
            this.rdo_pnl6_Wps.UseVisualStyleBackColor = true;
            // 
            // rdo_pnl6_Network
            // 
            resources.ApplyResources(this.rdo_pnl6_Network, "rdo_pnl6_Network");
            this.rdo_pnl6_Network.Checked = true;
            this.tblpnl_pnl6.SetColumnSpan(this.rdo_pnl6_Network, 3);
            this.rdo_pnl6_Network.Name = "rdo_pnl6_Network";
            this.rdo_pnl6_Network.TabStop = true;
            this.rdo_pnl6_Network.UseVisualStyleBackColor = true;
            // 
            // lnk_pnl6_MacAddress
            // 
            resources.ApplyResources(this.lnk_pnl6_MacAddress, "lnk_pnl6_MacAddress");
            this.tblpnl_pnl6.SetColumnSpan(this.lnk_pnl6_MacAddress, 2);
            this.lnk_pnl6_MacAddress.Name = "lnk_pnl6_MacAddress";
            this.lnk_pnl6_MacAddress.TabStop = true;
            this.lnk_pnl6_MacAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl6_MacAddress_LinkClicked);
            // 
            // pic_pnl6_MacAddress
            // 
            resources.ApplyResources(this.pic_pnl6_MacAddress, "pic_pnl6_MacAddress");
            this.pic_pnl6_MacAddress.Image = global::NorbeBex.Properties.Resources.ico_macadr1;
            this.pic_pnl6_MacAddress.Name = "pic_pnl6_MacAddress";
            this.pic_pnl6_MacAddress.TabStop = false;
            // 
            // pic_Wps_Logo
            // 
            resources.ApplyResources(this.pic_Wps_Logo, "pic_Wps_Logo");
            this.pic_Wps_Logo.Name = "pic_Wps_Logo";
            this.pic_Wps_Logo.TabStop = false;
            // 
            // lbl_pnl6_Guide1
            // 
            this.lbl_pnl6_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl6.SetColumnSpan(this.lbl_pnl6_Guide1, 2);
            resources.ApplyResources(this.lbl_pnl6_Guide1, "lbl_pnl6_Guide1");
            this.lbl_pnl6_Guide1.Name = "lbl_pnl6_Guide1";
            // 
            // lbl_pnl6_Guide2
            // 
            this.lbl_pnl6_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl6.SetColumnSpan(this.lbl_pnl6_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl6_Guide2, "lbl_pnl6_Guide2");
            this.lbl_pnl6_Guide2.Name = "lbl_pnl6_Guide2";
            // 
            // grdNetwork
            // 
            this.grdNetwork.AllowUserToAddRows = false;
            this.grdNetwork.AllowUserToDeleteRows = false;
            this.grdNetwork.AllowUserToResizeRows = false;
            this.grdNetwork.BackgroundColor = System.Drawing.Color.White;
            this.grdNetwork.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            resources.ApplyResources(this.grdNetwork, "grdNetwork");
            this.grdNetwork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNetwork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Set,
            this.SSID,
            this.StrImg,
            this.SecImg,
            this.SeqType,
            this.EncType});
            this.tblpnl_pnl6.SetColumnSpan(this.grdNetwork, 4);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.NullValue = "null";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNetwork.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdNetwork.MultiSelect = false;
            this.grdNetwork.Name = "grdNetwork";
            this.grdNetwork.ReadOnly = true;
            this.grdNetwork.RowHeadersVisible = false;
            this.grdNetwork.RowTemplate.Height = 30;
            this.grdNetwork.RowTemplate.ReadOnly = true;
            this.grdNetwork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNetwork.StandardTab = true;
            this.grdNetwork.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdNetwork_CellDoubleClick);
            this.grdNetwork.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.grdNetwork_SortCompare);
            this.grdNetwork.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdNetwork_CellFormatting);
            // 
            // Set
            // 
            this.Set.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Set.FillWeight = 6F;
            resources.ApplyResources(this.Set, "Set");
            this.Set.Name = "Set";
            this.Set.ReadOnly = true;
            this.Set.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SSID
            // 
            this.SSID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SSID.FillWeight = 64F;
            resources.ApplyResources(this.SSID, "SSID");
            this.SSID.Name = "SSID";
            this.SSID.ReadOnly = true;
            this.SSID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // StrImg
            // 
            this.StrImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StrImg.FillWeight = 15F;
            resources.ApplyResources(this.StrImg, "StrImg");
            this.StrImg.Name = "StrImg";
            this.StrImg.ReadOnly = true;
            this.StrImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SecImg
            // 
            this.SecImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SecImg.FillWeight = 15F;
            resources.ApplyResources(this.SecImg, "SecImg");
            this.SecImg.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.SecImg.Name = "SecImg";
            this.SecImg.ReadOnly = true;
            this.SecImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SeqType
            // 
            resources.ApplyResources(this.SeqType, "SeqType");
            this.SeqType.Name = "SeqType";
            this.SeqType.ReadOnly = true;
            // 
            // EncType
            // 
            resources.ApplyResources(this.EncType, "EncType");
            this.EncType.Name = "EncType";
            this.EncType.ReadOnly = true;
            // 
            // btn_pnl6_Update
            // 
            this.btn_pnl6_Update.BackColor = System.Drawing.Color.White;
            this.tblpnl_pnl6.SetColumnSpan(this.btn_pnl6_Update, 2);
            resources.ApplyResources(this.btn_pnl6_Update, "btn_pnl6_Update");
            this.btn_pnl6_Update.Name = "btn_pnl6_Update";
            this.btn_pnl6_Update.UseVisualStyleBackColor = false;
            this.btn_pnl6_Update.Click += new System.EventHandler(this.btn_pnl6_Update_Click);
            // 
            // pnl_pnl6_Control
            // 
            this.pnl_pnl6_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl6_Control.Controls.Add(this.btn_pnl6_Prev);
            this.pnl_pnl6_Control.Controls.Add(this.btn_pnl6_Next);
            this.pnl_pnl6_Control.Controls.Add(this.btn_pnl6_Cancel);
            resources.ApplyResources(this.pnl_pnl6_Control, "pnl_pnl6_Control");
            this.pnl_pnl6_Control.Name = "pnl_pnl6_Control";
            // 
            // btn_pnl6_Prev
            // 
            this.btn_pnl6_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl6_Prev, "btn_pnl6_Prev");
            this.btn_pnl6_Prev.Name = "btn_pnl6_Prev";
            this.btn_pnl6_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl6_Prev.Click += new System.EventHandler(this.btn_pnl6_Prev_Click);
            // 
            // btn_pnl6_Next
            // 
            this.btn_pnl6_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl6_Next, "btn_pnl6_Next");
            this.btn_pnl6_Next.Name = "btn_pnl6_Next";
            this.btn_pnl6_Next.UseVisualStyleBackColor = false;
            this.btn_pnl6_Next.Click += new System.EventHandler(this.btn_pnl6_Next_Click);
            // 
            // btn_pnl6_Cancel
            // 
            this.btn_pnl6_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl6_Cancel, "btn_pnl6_Cancel");
            this.btn_pnl6_Cancel.Name = "btn_pnl6_Cancel";
            this.btn_pnl6_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl6_Cancel.Click += new System.EventHandler(this.btn_pnl6_Cancel_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.pnlEasy8);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // pnlEasy8
            // 
            this.pnlEasy8.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy8, "pnlEasy8");
            this.pnlEasy8.Controls.Add(this.tblpnl_pnl8_Menu);
            this.pnlEasy8.Controls.Add(this.pnlStatus8);
            this.pnlEasy8.Controls.Add(this.pnlWizard8);
            this.pnlEasy8.Name = "pnlEasy8";
            // 
            // tblpnl_pnl8_Menu
            // 
            this.tblpnl_pnl8_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl8_Menu, "tblpnl_pnl8_Menu");
            this.tblpnl_pnl8_Menu.Controls.Add(this.lbl_pnl8_Menu, 0, 0);
            this.tblpnl_pnl8_Menu.Name = "tblpnl_pnl8_Menu";
            // 
            // lbl_pnl8_Menu
            // 
            this.lbl_pnl8_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl8_Menu, "lbl_pnl8_Menu");
            this.lbl_pnl8_Menu.Name = "lbl_pnl8_Menu";
            // 
            // pnlStatus8
            // 
            this.pnlStatus8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus8, "pnlStatus8");
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status7, 1, 4);
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status6, 1, 3);
            this.pnlStatus8.Controls.Add(this.lnk_pnl8_Status1, 1, 0);
            this.pnlStatus8.Controls.Add(this.pic_pnl8_Done2, 0, 1);
            this.pnlStatus8.Controls.Add(this.pic_pnl8_Done1, 0, 0);
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status2, 1, 1);
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status3, 1, 2);
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status4, 1, 5);
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status5, 1, 6);
            this.pnlStatus8.Name = "pnlStatus8";
            // 
            // lbl_pnl8_Status7
            // 
            resources.ApplyResources(this.lbl_pnl8_Status7, "lbl_pnl8_Status7");
            this.lbl_pnl8_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status7.Name = "lbl_pnl8_Status7";
            // 
            // lbl_pnl8_Status6
            // 
            resources.ApplyResources(this.lbl_pnl8_Status6, "lbl_pnl8_Status6");
            this.lbl_pnl8_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status6.Name = "lbl_pnl8_Status6";
            // 
            // lnk_pnl8_Status1
            // 
            resources.ApplyResources(this.lnk_pnl8_Status1, "lnk_pnl8_Status1");
            this.lnk_pnl8_Status1.Name = "lnk_pnl8_Status1";
            this.lnk_pnl8_Status1.TabStop = true;
            this.lnk_pnl8_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl8_Status1_LinkClicked);
            // 
            // pic_pnl8_Done2
            // 
            resources.ApplyResources(this.pic_pnl8_Done2, "pic_pnl8_Done2");
            this.pic_pnl8_Done2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl8_Done2.Name = "pic_pnl8_Done2";
            this.pic_pnl8_Done2.TabStop = false;
            // 
            // pic_pnl8_Done1
            // 
            this.pic_pnl8_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl8_Done1, "pic_pnl8_Done1");
            this.pic_pnl8_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl8_Done1.Name = "pic_pnl8_Done1";
            this.pic_pnl8_Done1.TabStop = false;
            // 
            // lbl_pnl8_Status2
            // 
            this.lbl_pnl8_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl8_Status2, "lbl_pnl8_Status2");
            this.lbl_pnl8_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status2.Name = "lbl_pnl8_Status2";
            // 
            // lbl_pnl8_Status3
            // 
            this.lbl_pnl8_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl8_Status3, "lbl_pnl8_Status3");
            this.lbl_pnl8_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status3.Name = "lbl_pnl8_Status3";
            // 
            // lbl_pnl8_Status4
            // 
            this.lbl_pnl8_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl8_Status4, "lbl_pnl8_Status4");
            this.lbl_pnl8_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status4.Name = "lbl_pnl8_Status4";
            // 
            // lbl_pnl8_Status5
            // 
            resources.ApplyResources(this.lbl_pnl8_Status5, "lbl_pnl8_Status5");
            this.lbl_pnl8_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status5.Name = "lbl_pnl8_Status5";
            // 
            // pnlWizard8
            // 
            this.pnlWizard8.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard8.Controls.Add(this.pnlSubBase);
            this.pnlWizard8.Controls.Add(this.pnlHelp8);
            this.pnlWizard8.Controls.Add(this.tblpnl_pnl8);
            this.pnlWizard8.Controls.Add(this.pnl_pnl8_Control);
            resources.ApplyResources(this.pnlWizard8, "pnlWizard8");
            this.pnlWizard8.Name = "pnlWizard8";
            // 
            // pnlSubBase
            // 
            this.pnlSubBase.Controls.Add(this.tabControl2);
            resources.ApplyResources(this.pnlSubBase, "pnlSubBase");
            this.pnlSubBase.Name = "pnlSubBase";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage21);
            this.tabControl2.Controls.Add(this.tabPage22);
            this.tabControl2.Controls.Add(this.tabPage23);
            this.tabControl2.Controls.Add(this.tabPage24);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.pnlSub1);
            resources.ApplyResources(this.tabPage21, "tabPage21");
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // pnlSub1
            // 
            this.pnlSub1.Controls.Add(this.tblpnl_Sub1);
            resources.ApplyResources(this.pnlSub1, "pnlSub1");
            this.pnlSub1.Name = "pnlSub1";
            // 
            // tblpnl_Sub1
            // 
            resources.ApplyResources(this.tblpnl_Sub1, "tblpnl_Sub1");
            this.tblpnl_Sub1.Controls.Add(this.lbl_pnl8_Info, 2, 2);
            this.tblpnl_Sub1.Controls.Add(this.lbl_pnl8_SecurityKeyTitle, 0, 0);
            this.tblpnl_Sub1.Controls.Add(this.pic_pnl8_Info, 1, 2);
            this.tblpnl_Sub1.Controls.Add(this.txt_pnl8_SecurityKey, 3, 0);
            this.tblpnl_Sub1.Controls.Add(this.chk_pnl8_Decode, 0, 1);
            this.tblpnl_Sub1.Name = "tblpnl_Sub1";
            // 
            // lbl_pnl8_Info
            // 
            this.lbl_pnl8_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_Sub1.SetColumnSpan(this.lbl_pnl8_Info, 3);
            resources.ApplyResources(this.lbl_pnl8_Info, "lbl_pnl8_Info");
            this.lbl_pnl8_Info.Name = "lbl_pnl8_Info";
            // 
            // lbl_pnl8_SecurityKeyTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityKeyTitle, "lbl_pnl8_SecurityKeyTitle");
            this.tblpnl_Sub1.SetColumnSpan(this.lbl_pnl8_SecurityKeyTitle, 3);
            this.lbl_pnl8_SecurityKeyTitle.Name = "lbl_pnl8_SecurityKeyTitle";
            // 
            // pic_pnl8_Info
            // 
            this.pic_pnl8_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl8_Info, "pic_pnl8_Info");
            this.pic_pnl8_Info.Name = "pic_pnl8_Info";
            this.pic_pnl8_Info.TabStop = false;
            // 
            // txt_pnl8_SecurityKey
            // 
            this.tblpnl_Sub1.SetColumnSpan(this.txt_pnl8_SecurityKey, 2);
            resources.ApplyResources(this.txt_pnl8_SecurityKey, "txt_pnl8_SecurityKey");
            this.txt_pnl8_SecurityKey.Name = "txt_pnl8_SecurityKey";
            // 
            // chk_pnl8_Decode
            // 
            resources.ApplyResources(this.chk_pnl8_Decode, "chk_pnl8_Decode");
            this.chk_pnl8_Decode.Checked = true;
            this.chk_pnl8_Decode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tblpnl_Sub1.SetColumnSpan(this.chk_pnl8_Decode, 5);
            this.chk_pnl8_Decode.Name = "chk_pnl8_Decode";
            this.chk_pnl8_Decode.UseVisualStyleBackColor = true;
            this.chk_pnl8_Decode.CheckedChanged += new System.EventHandler(this.chk_pnl8_Decode_CheckedChanged);
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.pnlSub2);
            resources.ApplyResources(this.tabPage22, "tabPage22");
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // pnlSub2
            // 
            this.pnlSub2.Controls.Add(this.tblpnl_Sub2);
            resources.ApplyResources(this.pnlSub2, "pnlSub2");
            this.pnlSub2.Name = "pnlSub2";
            // 
            // tblpnl_Sub2
            // 
            resources.ApplyResources(this.tblpnl_Sub2, "tblpnl_Sub2");
            this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_ExtId, 3, 3);
            this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_Password, 3, 2);
            this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_User, 3, 1);
            this.tblpnl_Sub2.Controls.Add(this.cmb_pnl8_AuthType1, 3, 0);
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_ExtIdTitle, 0, 3);
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_PasswordTitle, 0, 2);
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_UserTitle, 0, 1);
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_Auth1Title, 0, 0);
            this.tblpnl_Sub2.Controls.Add(this.chk_pnl8_SvCert1, 0, 4);
            this.tblpnl_Sub2.Controls.Add(this.btn_pnl8_Cert1, 4, 4);
            this.tblpnl_Sub2.Name = "tblpnl_Sub2";
            // 
            // txt_pnl8_ExtId
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_ExtId, 2);
            resources.ApplyResources(this.txt_pnl8_ExtId, "txt_pnl8_ExtId");
            this.txt_pnl8_ExtId.Name = "txt_pnl8_ExtId";
            // 
            // txt_pnl8_Password
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_Password, 2);
            resources.ApplyResources(this.txt_pnl8_Password, "txt_pnl8_Password");
            this.txt_pnl8_Password.Name = "txt_pnl8_Password";
            this.txt_pnl8_Password.UseSystemPasswordChar = true;
            // 
            // txt_pnl8_User
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_User, 2);
            resources.ApplyResources(this.txt_pnl8_User, "txt_pnl8_User");
            this.txt_pnl8_User.Name = "txt_pnl8_User";
            // 
            // cmb_pnl8_AuthType1
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.cmb_pnl8_AuthType1, 2);
            resources.ApplyResources(this.cmb_pnl8_AuthType1, "cmb_pnl8_AuthType1");
            this.cmb_pnl8_AuthType1.FormattingEnabled = true;
            this.cmb_pnl8_AuthType1.Name = "cmb_pnl8_AuthType1";
            this.cmb_pnl8_AuthType1.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_AuthType1_SelectedIndexChanged);
            // 
            // lbl_pnl8_ExtIdTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_ExtIdTitle, "lbl_pnl8_ExtIdTitle");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_ExtIdTitle, 3);
            this.lbl_pnl8_ExtIdTitle.Name = "lbl_pnl8_ExtIdTitle";
            // 
            // lbl_pnl8_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_PasswordTitle, "lbl_pnl8_PasswordTitle");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_PasswordTitle, 3);
            this.lbl_pnl8_PasswordTitle.Name = "lbl_pnl8_PasswordTitle";
            // 
            // lbl_pnl8_UserTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_UserTitle, "lbl_pnl8_UserTitle");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_UserTitle, 3);
            this.lbl_pnl8_UserTitle.Name = "lbl_pnl8_UserTitle";
            // 
            // lbl_pnl8_Auth1Title
            // 
            resources.ApplyResources(this.lbl_pnl8_Auth1Title, "lbl_pnl8_Auth1Title");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_Auth1Title, 3);
            this.lbl_pnl8_Auth1Title.Name = "lbl_pnl8_Auth1Title";
            // 
            // chk_pnl8_SvCert1
            // 
            resources.ApplyResources(this.chk_pnl8_SvCert1, "chk_pnl8_SvCert1");
            this.tblpnl_Sub2.SetColumnSpan(this.chk_pnl8_SvCert1, 4);
            this.chk_pnl8_SvCert1.Name = "chk_pnl8_SvCert1";
            this.chk_pnl8_SvCert1.UseVisualStyleBackColor = true;
            this.chk_pnl8_SvCert1.CheckedChanged += new System.EventHandler(this.chk_pnl8_SvCert1_CheckedChanged);
            // 
            // btn_pnl8_Cert1
            // 
            resources.ApplyResources(this.btn_pnl8_Cert1, "btn_pnl8_Cert1");
            this.btn_pnl8_Cert1.Name = "btn_pnl8_Cert1";
            this.btn_pnl8_Cert1.UseVisualStyleBackColor = true;
            this.btn_pnl8_Cert1.Click += new System.EventHandler(this.btn_pnl8_Cert1_Click);
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.pnlSub3);
            resources.ApplyResources(this.tabPage23, "tabPage23");
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // pnlSub3
            // 
            this.pnlSub3.Controls.Add(this.tblpnl_Sub3);
            resources.ApplyResources(this.pnlSub3, "pnlSub3");
            this.pnlSub3.Name = "pnlSub3";
            // 
            // tblpnl_Sub3
            // 
            resources.ApplyResources(this.tblpnl_Sub3, "tblpnl_Sub3");
            this.tblpnl_Sub3.Controls.Add(this.cmb_pnl8_Cert, 3, 1);
            this.tblpnl_Sub3.Controls.Add(this.btn_pnl8_Cert2, 4, 4);
            this.tblpnl_Sub3.Controls.Add(this.chk_pnl8_SvCert2, 0, 4);
            this.tblpnl_Sub3.Controls.Add(this.txt_pnl8_ExtId2, 3, 3);
            this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_ExtId2Title, 0, 3);
            this.tblpnl_Sub3.Controls.Add(this.btn_pnl8_Regist, 4, 2);
            this.tblpnl_Sub3.Controls.Add(this.cmb_pnl8_AuthType2, 3, 0);
            this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_CertTitle, 0, 1);
            this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_Auth2Title, 0, 0);
            this.tblpnl_Sub3.Name = "tblpnl_Sub3";
            // 
            // cmb_pnl8_Cert
            // 
            this.tblpnl_Sub3.SetColumnSpan(this.cmb_pnl8_Cert, 2);
            resources.ApplyResources(this.cmb_pnl8_Cert, "cmb_pnl8_Cert");
            this.cmb_pnl8_Cert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_pnl8_Cert.FormattingEnabled = true;
            this.cmb_pnl8_Cert.Name = "cmb_pnl8_Cert";
            // 
            // btn_pnl8_Cert2
            // 
            resources.ApplyResources(this.btn_pnl8_Cert2, "btn_pnl8_Cert2");
            this.btn_pnl8_Cert2.Name = "btn_pnl8_Cert2";
            this.btn_pnl8_Cert2.UseVisualStyleBackColor = true;
            this.btn_pnl8_Cert2.Click += new System.EventHandler(this.btn_pnl8_Cert2_Click);
            // 
            // chk_pnl8_SvCert2
            // 
            resources.ApplyResources(this.chk_pnl8_SvCert2, "chk_pnl8_SvCert2");
            this.tblpnl_Sub3.SetColumnSpan(this.chk_pnl8_SvCert2, 4);
            this.chk_pnl8_SvCert2.Name = "chk_pnl8_SvCert2";
            this.chk_pnl8_SvCert2.UseVisualStyleBackColor = true;
            this.chk_pnl8_SvCert2.CheckedChanged += new System.EventHandler(this.chk_pnl8_SvCert2_CheckedChanged);
            // 
            // txt_pnl8_ExtId2
            // 
            this.tblpnl_Sub3.SetColumnSpan(this.txt_pnl8_ExtId2, 2);
            resources.ApplyResources(this.txt_pnl8_ExtId2, "txt_pnl8_ExtId2");
            this.txt_pnl8_ExtId2.Name = "txt_pnl8_ExtId2";
            // 
            // lbl_pnl8_ExtId2Title
            // 
            resources.ApplyResources(this.lbl_pnl8_ExtId2Title, "lbl_pnl8_ExtId2Title");
            this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_ExtId2Title, 3);
            this.lbl_pnl8_ExtId2Title.Name = "lbl_pnl8_ExtId2Title";
            // 
            // btn_pnl8_Regist
            // 
            resources.ApplyResources(this.btn_pnl8_Regist, "btn_pnl8_Regist");
            this.btn_pnl8_Regist.Name = "btn_pnl8_Regist";
            this.btn_pnl8_Regist.UseVisualStyleBackColor = true;
            this.btn_pnl8_Regist.Click += new System.EventHandler(this.btn_pnl8_Regist_Click);
            // 
            // cmb_pnl8_AuthType2
            // 
            this.tblpnl_Sub3.SetColumnSpan(this.cmb_pnl8_AuthType2, 2);
            resources.ApplyResources(this.cmb_pnl8_AuthType2, "cmb_pnl8_AuthType2");
            this.cmb_pnl8_AuthType2.FormattingEnabled = true;
            this.cmb_pnl8_AuthType2.Name = "cmb_pnl8_AuthType2";
            this.cmb_pnl8_AuthType2.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_AuthType2_SelectedIndexChanged);
            // 
            // lbl_pnl8_CertTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_CertTitle, "lbl_pnl8_CertTitle");
            this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_CertTitle, 3);
            this.lbl_pnl8_CertTitle.Name = "lbl_pnl8_CertTitle";
            // 
            // lbl_pnl8_Auth2Title
            // 
            resources.ApplyResources(this.lbl_pnl8_Auth2Title, "lbl_pnl8_Auth2Title");
            this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_Auth2Title, 3);
            this.lbl_pnl8_Auth2Title.Name = "lbl_pnl8_Auth2Title";
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.pnlSub4);
            resources.ApplyResources(this.tabPage24, "tabPage24");
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // pnlSub4
            // 
            this.pnlSub4.Controls.Add(this.tblpnl_Sub4);
            resources.ApplyResources(this.pnlSub4, "pnlSub4");
            this.pnlSub4.Name = "pnlSub4";
            // 
            // tblpnl_Sub4
            // 
            resources.ApplyResources(this.tblpnl_Sub4, "tblpnl_Sub4");
            this.tblpnl_Sub4.Controls.Add(this.txt_pnl8_Password2, 3, 4);
            this.tblpnl_Sub4.Controls.Add(this.txt_pnl8_User2, 3, 3);
            this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_Password2Title, 0, 4);
            this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_User2Title, 0, 3);
            this.tblpnl_Sub4.Controls.Add(this.txt_pnl8_SecurityKey2, 3, 1);
            this.tblpnl_Sub4.Controls.Add(this.cmb_pnl8_AuthType3, 3, 0);
            this.tblpnl_Sub4.Controls.Add(this.chk_pnl8_Decode2, 0, 2);
            this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_SecurityKey2Title, 0, 1);
            this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_Auth3Title, 0, 0);
            this.tblpnl_Sub4.Name = "tblpnl_Sub4";
            // 
            // txt_pnl8_Password2
            // 
            resources.ApplyResources(this.txt_pnl8_Password2, "txt_pnl8_Password2");
            this.txt_pnl8_Password2.Name = "txt_pnl8_Password2";
            this.txt_pnl8_Password2.UseSystemPasswordChar = true;
            // 
            // txt_pnl8_User2
            // 
            resources.ApplyResources(this.txt_pnl8_User2, "txt_pnl8_User2");
            this.txt_pnl8_User2.Name = "txt_pnl8_User2";
            // 
            // lbl_pnl8_Password2Title
            // 
            resources.ApplyResources(this.lbl_pnl8_Password2Title, "lbl_pnl8_Password2Title");
            this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_Password2Title, 3);
            this.lbl_pnl8_Password2Title.Name = "lbl_pnl8_Password2Title";
            // 
            // lbl_pnl8_User2Title
            // 
            resources.ApplyResources(this.lbl_pnl8_User2Title, "lbl_pnl8_User2Title");
            this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_User2Title, 3);
            this.lbl_pnl8_User2Title.Name = "lbl_pnl8_User2Title";
            // 
            // txt_pnl8_SecurityKey2
            // 
            this.tblpnl_Sub4.SetColumnSpan(this.txt_pnl8_SecurityKey2, 2);
            resources.ApplyResources(this.txt_pnl8_SecurityKey2, "txt_pnl8_SecurityKey2");
            this.txt_pnl8_SecurityKey2.Name = "txt_pnl8_SecurityKey2";
            // 
            // cmb_pnl8_AuthType3
            // 
            resources.ApplyResources(this.cmb_pnl8_AuthType3, "cmb_pnl8_AuthType3");
            this.cmb_pnl8_AuthType3.FormattingEnabled = true;
            this.cmb_pnl8_AuthType3.Name = "cmb_pnl8_AuthType3";
            // 
            // chk_pnl8_Decode2
            // 
            resources.ApplyResources(this.chk_pnl8_Decode2, "chk_pnl8_Decode2");
            this.chk_pnl8_Decode2.Checked = true;
            this.chk_pnl8_Decode2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tblpnl_Sub4.SetColumnSpan(this.chk_pnl8_Decode2, 5);
            this.chk_pnl8_Decode2.Name = "chk_pnl8_Decode2";
            this.chk_pnl8_Decode2.UseVisualStyleBackColor = true;
            this.chk_pnl8_Decode2.CheckedChanged += new System.EventHandler(this.chk_pnl8_Decode2_CheckedChanged);
            // 
            // lbl_pnl8_SecurityKey2Title
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityKey2Title, "lbl_pnl8_SecurityKey2Title");
            this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_SecurityKey2Title, 3);
            this.lbl_pnl8_SecurityKey2Title.Name = "lbl_pnl8_SecurityKey2Title";
            // 
            // lbl_pnl8_Auth3Title
            // 
            resources.ApplyResources(this.lbl_pnl8_Auth3Title, "lbl_pnl8_Auth3Title");
            this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_Auth3Title, 3);
            this.lbl_pnl8_Auth3Title.Name = "lbl_pnl8_Auth3Title";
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
            this.tblpnl_pnl8.Controls.Add(this.cmb_pnl8_Encryption, 3, 3);
            this.tblpnl_pnl8.Controls.Add(this.cmb_pnl8_Security, 3, 2);
            this.tblpnl_pnl8.Controls.Add(this.txt_pnl8_SSID, 3, 1);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_Guide1, 0, 0);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_SSIDTitle, 0, 1);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_EncryptionTitle, 0, 3);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_SecurityTitle, 0, 2);
            this.tblpnl_pnl8.Name = "tblpnl_pnl8";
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
            // lbl_pnl8_SecurityTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityTitle, "lbl_pnl8_SecurityTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_SecurityTitle, 3);
            this.lbl_pnl8_SecurityTitle.Name = "lbl_pnl8_SecurityTitle";
            // 
            // pnl_pnl8_Control
            // 
            this.pnl_pnl8_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Prev);
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Next);
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Cancel);
            resources.ApplyResources(this.pnl_pnl8_Control, "pnl_pnl8_Control");
            this.pnl_pnl8_Control.Name = "pnl_pnl8_Control";
            // 
            // btn_pnl8_Prev
            // 
            this.btn_pnl8_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl8_Prev, "btn_pnl8_Prev");
            this.btn_pnl8_Prev.Name = "btn_pnl8_Prev";
            this.btn_pnl8_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl8_Prev.Click += new System.EventHandler(this.btn_pnl8_Prev_Click);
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
            resources.ApplyResources(this.btn_pnl8_Cancel, "btn_pnl8_Cancel");
        }

        #endregion
    }
}
