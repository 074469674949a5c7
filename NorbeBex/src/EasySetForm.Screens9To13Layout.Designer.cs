namespace NorbeBex
{
    partial class EasySetForm
    {

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btn_pnl8_Cancel.Name = "btn_pnl8_Cancel";
			this.btn_pnl8_Cancel.UseVisualStyleBackColor = false;
			this.btn_pnl8_Cancel.Click += new System.EventHandler(this.btn_pnl8_Cancel_Click);
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.pnlEasy9);
			resources.ApplyResources(this.tabPage9, "tabPage9");
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// pnlEasy9
			// 
			this.pnlEasy9.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pnlEasy9, "pnlEasy9");
			this.pnlEasy9.Controls.Add(this.tblpnl_pnl9_Menu);
			this.pnlEasy9.Controls.Add(this.pnlStatus9);
			this.pnlEasy9.Controls.Add(this.pnlWizard9);
			this.pnlEasy9.Name = "pnlEasy9";
			// 
			// tblpnl_pnl9_Menu
			// 
			this.tblpnl_pnl9_Menu.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tblpnl_pnl9_Menu, "tblpnl_pnl9_Menu");
			this.tblpnl_pnl9_Menu.Controls.Add(this.lbl_pnl9_Menu, 0, 0);
			this.tblpnl_pnl9_Menu.Name = "tblpnl_pnl9_Menu";
			// 
			// lbl_pnl9_Menu
			// 
			this.lbl_pnl9_Menu.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lbl_pnl9_Menu, "lbl_pnl9_Menu");
			this.lbl_pnl9_Menu.Name = "lbl_pnl9_Menu";
			// 
			// pnlStatus9
			// 
			this.pnlStatus9.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlStatus9, "pnlStatus9");
			this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status7, 1, 4);
			this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status6, 1, 3);
			this.pnlStatus9.Controls.Add(this.lnk_pnl9_Status2, 1, 1);
			this.pnlStatus9.Controls.Add(this.lnk_pnl9_Status1, 1, 0);
			this.pnlStatus9.Controls.Add(this.pic_pnl9_Done3, 0, 2);
			this.pnlStatus9.Controls.Add(this.pic_pnl9_Done2, 0, 1);
			this.pnlStatus9.Controls.Add(this.pic_pnl9_Done1, 0, 0);
			this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status3, 1, 2);
			this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status4, 1, 5);
			this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status5, 1, 6);
			this.pnlStatus9.Name = "pnlStatus9";
			// 
			// lbl_pnl9_Status7
			// 
			resources.ApplyResources(this.lbl_pnl9_Status7, "lbl_pnl9_Status7");
			this.lbl_pnl9_Status7.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl9_Status7.Name = "lbl_pnl9_Status7";
			// 
			// lbl_pnl9_Status6
			// 
			resources.ApplyResources(this.lbl_pnl9_Status6, "lbl_pnl9_Status6");
			this.lbl_pnl9_Status6.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl9_Status6.Name = "lbl_pnl9_Status6";
			// 
			// lnk_pnl9_Status2
			// 
			resources.ApplyResources(this.lnk_pnl9_Status2, "lnk_pnl9_Status2");
			this.lnk_pnl9_Status2.Name = "lnk_pnl9_Status2";
			this.lnk_pnl9_Status2.TabStop = true;
			this.lnk_pnl9_Status2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl9_Status2_LinkClicked);
			// 
			// lnk_pnl9_Status1
			// 
			resources.ApplyResources(this.lnk_pnl9_Status1, "lnk_pnl9_Status1");
			this.lnk_pnl9_Status1.Name = "lnk_pnl9_Status1";
			this.lnk_pnl9_Status1.TabStop = true;
			this.lnk_pnl9_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl9_Status1_LinkClicked);
			// 
			// pic_pnl9_Done3
			// 
			resources.ApplyResources(this.pic_pnl9_Done3, "pic_pnl9_Done3");
			this.pic_pnl9_Done3.Image = global::NorbeBex.Properties.Resources.ico_arrow;
			this.pic_pnl9_Done3.Name = "pic_pnl9_Done3";
			this.pic_pnl9_Done3.TabStop = false;
			// 
			// pic_pnl9_Done2
			// 
			resources.ApplyResources(this.pic_pnl9_Done2, "pic_pnl9_Done2");
			this.pic_pnl9_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
			this.pic_pnl9_Done2.Name = "pic_pnl9_Done2";
			this.pic_pnl9_Done2.TabStop = false;
			// 
			// pic_pnl9_Done1
			// 
			this.pic_pnl9_Done1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pic_pnl9_Done1, "pic_pnl9_Done1");
			this.pic_pnl9_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
			this.pic_pnl9_Done1.Name = "pic_pnl9_Done1";
			this.pic_pnl9_Done1.TabStop = false;
			// 
			// lbl_pnl9_Status3
			// 
			this.lbl_pnl9_Status3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lbl_pnl9_Status3, "lbl_pnl9_Status3");
			this.lbl_pnl9_Status3.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl9_Status3.Name = "lbl_pnl9_Status3";
			// 
			// lbl_pnl9_Status4
			// 
			this.lbl_pnl9_Status4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lbl_pnl9_Status4, "lbl_pnl9_Status4");
			this.lbl_pnl9_Status4.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl9_Status4.Name = "lbl_pnl9_Status4";
			// 
			// lbl_pnl9_Status5
			// 
			resources.ApplyResources(this.lbl_pnl9_Status5, "lbl_pnl9_Status5");
			this.lbl_pnl9_Status5.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl9_Status5.Name = "lbl_pnl9_Status5";
			// 
			// pnlWizard9
			// 
			this.pnlWizard9.BackColor = System.Drawing.Color.Transparent;
			this.pnlWizard9.Controls.Add(this.pnlHelp9);
			this.pnlWizard9.Controls.Add(this.tblpnl_pnl9);
			this.pnlWizard9.Controls.Add(this.pnl_pnl9_Control);
			resources.ApplyResources(this.pnlWizard9, "pnlWizard9");
			this.pnlWizard9.Name = "pnlWizard9";
			// 
			// pnlHelp9
			// 
			this.pnlHelp9.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlHelp9, "pnlHelp9");
			this.pnlHelp9.Controls.Add(this.pic_pnl9_Help, 0, 0);
			this.pnlHelp9.Controls.Add(this.lbl_pnl9_Help, 1, 0);
			this.pnlHelp9.Name = "pnlHelp9";
			// 
			// pic_pnl9_Help
			// 
			resources.ApplyResources(this.pic_pnl9_Help, "pic_pnl9_Help");
			this.pic_pnl9_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
			this.pic_pnl9_Help.Name = "pic_pnl9_Help";
			this.pic_pnl9_Help.TabStop = false;
			this.pic_pnl9_Help.Click += new System.EventHandler(this.pic_pnl9_Help_Click);
			// 
			// lbl_pnl9_Help
			// 
			resources.ApplyResources(this.lbl_pnl9_Help, "lbl_pnl9_Help");
			this.lbl_pnl9_Help.LinkColor = System.Drawing.Color.Blue;
			this.lbl_pnl9_Help.Name = "lbl_pnl9_Help";
			this.lbl_pnl9_Help.TabStop = true;
			this.lbl_pnl9_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl9_Help_LinkClicked);
			// 
			// tblpnl_pnl9
			// 
			this.tblpnl_pnl9.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tblpnl_pnl9, "tblpnl_pnl9");
			this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_GW, 2, 5);
			this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_SN, 2, 4);
			this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_IP, 2, 3);
			this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_Guide1, 0, 0);
			this.tblpnl_pnl9.Controls.Add(this.rdo_pnl9_DHCP, 0, 1);
			this.tblpnl_pnl9.Controls.Add(this.rdo_pnl9_Manual, 0, 2);
			this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_IPTitle, 1, 3);
			this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_SubnetTitle, 1, 4);
			this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_GWTitle, 1, 5);
			this.tblpnl_pnl9.Name = "tblpnl_pnl9";
			// 
			// pnl_pnl9_GW
			// 
			this.pnl_pnl9_GW.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW4);
			this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW3);
			this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW3);
			this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW2);
			this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW2);
			this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW1);
			this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW1);
			resources.ApplyResources(this.pnl_pnl9_GW, "pnl_pnl9_GW");
			this.pnl_pnl9_GW.Name = "pnl_pnl9_GW";
			// 
			// txt_pnl9_GW4
			// 
			this.txt_pnl9_GW4.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_GW4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_GW4, "txt_pnl9_GW4");
			this.txt_pnl9_GW4.Name = "txt_pnl9_GW4";
			this.txt_pnl9_GW4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW4_KeyPress);
			// 
			// lbl_pnl9_GW3
			// 
			resources.ApplyResources(this.lbl_pnl9_GW3, "lbl_pnl9_GW3");
			this.lbl_pnl9_GW3.Name = "lbl_pnl9_GW3";
			// 
			// txt_pnl9_GW3
			// 
			this.txt_pnl9_GW3.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_GW3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_GW3, "txt_pnl9_GW3");
			this.txt_pnl9_GW3.Name = "txt_pnl9_GW3";
			this.txt_pnl9_GW3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW3_KeyPress);
			// 
			// lbl_pnl9_GW2
			// 
			resources.ApplyResources(this.lbl_pnl9_GW2, "lbl_pnl9_GW2");
			this.lbl_pnl9_GW2.Name = "lbl_pnl9_GW2";
			// 
			// txt_pnl9_GW2
			// 
			this.txt_pnl9_GW2.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_GW2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_GW2, "txt_pnl9_GW2");
			this.txt_pnl9_GW2.Name = "txt_pnl9_GW2";
			this.txt_pnl9_GW2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW2_KeyPress);
			// 
			// lbl_pnl9_GW1
			// 
			resources.ApplyResources(this.lbl_pnl9_GW1, "lbl_pnl9_GW1");
			this.lbl_pnl9_GW1.Name = "lbl_pnl9_GW1";
			// 
			// txt_pnl9_GW1
			// 
			this.txt_pnl9_GW1.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_GW1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_GW1, "txt_pnl9_GW1");
			this.txt_pnl9_GW1.Name = "txt_pnl9_GW1";
			this.txt_pnl9_GW1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW1_KeyPress);
			// 
			// pnl_pnl9_SN
			// 
			this.pnl_pnl9_SN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN4);
			this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN3);
			this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN3);
			this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN2);
			this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN2);
			this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN1);
			this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN1);
			resources.ApplyResources(this.pnl_pnl9_SN, "pnl_pnl9_SN");
			this.pnl_pnl9_SN.Name = "pnl_pnl9_SN";
			// 
			// txt_pnl9_SN4
			// 
			this.txt_pnl9_SN4.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_SN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_SN4, "txt_pnl9_SN4");
			this.txt_pnl9_SN4.Name = "txt_pnl9_SN4";
			this.txt_pnl9_SN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN4_KeyPress);
			// 
			// lbl_pnl9_SN3
			// 
			resources.ApplyResources(this.lbl_pnl9_SN3, "lbl_pnl9_SN3");
			this.lbl_pnl9_SN3.Name = "lbl_pnl9_SN3";
			// 
			// txt_pnl9_SN3
			// 
			this.txt_pnl9_SN3.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_SN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_SN3, "txt_pnl9_SN3");
			this.txt_pnl9_SN3.Name = "txt_pnl9_SN3";
			this.txt_pnl9_SN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN3_KeyPress);
			// 
			// lbl_pnl9_SN2
			// 
			resources.ApplyResources(this.lbl_pnl9_SN2, "lbl_pnl9_SN2");
			this.lbl_pnl9_SN2.Name = "lbl_pnl9_SN2";
			// 
			// txt_pnl9_SN2
			// 
			this.txt_pnl9_SN2.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_SN2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_SN2, "txt_pnl9_SN2");
			this.txt_pnl9_SN2.Name = "txt_pnl9_SN2";
			this.txt_pnl9_SN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN2_KeyPress);
			// 
			// lbl_pnl9_SN1
			// 
			resources.ApplyResources(this.lbl_pnl9_SN1, "lbl_pnl9_SN1");
			this.lbl_pnl9_SN1.Name = "lbl_pnl9_SN1";
			// 
			// txt_pnl9_SN1
			// 
			this.txt_pnl9_SN1.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_SN1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_SN1, "txt_pnl9_SN1");
			this.txt_pnl9_SN1.Name = "txt_pnl9_SN1";
			this.txt_pnl9_SN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN1_KeyPress);
			// 
			// pnl_pnl9_IP
			// 
			this.pnl_pnl9_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP4);
			this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP3);
			this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP3);
			this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP2);
			this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP2);
			this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP1);
			this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP1);
			resources.ApplyResources(this.pnl_pnl9_IP, "pnl_pnl9_IP");
			this.pnl_pnl9_IP.Name = "pnl_pnl9_IP";
			// 
			// txt_pnl9_IP4
			// 
			this.txt_pnl9_IP4.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_IP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_IP4, "txt_pnl9_IP4");
			this.txt_pnl9_IP4.Name = "txt_pnl9_IP4";
			this.txt_pnl9_IP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP4_KeyPress);
			// 
			// lbl_pnl9_IP3
			// 
			resources.ApplyResources(this.lbl_pnl9_IP3, "lbl_pnl9_IP3");
			this.lbl_pnl9_IP3.Name = "lbl_pnl9_IP3";
			// 
			// txt_pnl9_IP3
			// 
			this.txt_pnl9_IP3.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_IP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_IP3, "txt_pnl9_IP3");
			this.txt_pnl9_IP3.Name = "txt_pnl9_IP3";
			this.txt_pnl9_IP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP3_KeyPress);
			// 
			// lbl_pnl9_IP2
			// 
			resources.ApplyResources(this.lbl_pnl9_IP2, "lbl_pnl9_IP2");
			this.lbl_pnl9_IP2.Name = "lbl_pnl9_IP2";
			// 
			// txt_pnl9_IP2
			// 
			this.txt_pnl9_IP2.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_IP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_IP2, "txt_pnl9_IP2");
			this.txt_pnl9_IP2.Name = "txt_pnl9_IP2";
			this.txt_pnl9_IP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP2_KeyPress);
			// 
			// lbl_pnl9_IP1
			// 
			resources.ApplyResources(this.lbl_pnl9_IP1, "lbl_pnl9_IP1");
			this.lbl_pnl9_IP1.Name = "lbl_pnl9_IP1";
			// 
			// txt_pnl9_IP1
			// 
			this.txt_pnl9_IP1.BackColor = System.Drawing.Color.White;
			this.txt_pnl9_IP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txt_pnl9_IP1, "txt_pnl9_IP1");
			this.txt_pnl9_IP1.Name = "txt_pnl9_IP1";
			this.txt_pnl9_IP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP1_KeyPress);
			// 
			// lbl_pnl9_Guide1
			// 
			this.lbl_pnl9_Guide1.BackColor = System.Drawing.Color.Transparent;
			this.tblpnl_pnl9.SetColumnSpan(this.lbl_pnl9_Guide1, 4);
			resources.ApplyResources(this.lbl_pnl9_Guide1, "lbl_pnl9_Guide1");
			this.lbl_pnl9_Guide1.Name = "lbl_pnl9_Guide1";
			// 
			// rdo_pnl9_DHCP
			// 
			resources.ApplyResources(this.rdo_pnl9_DHCP, "rdo_pnl9_DHCP");
			this.rdo_pnl9_DHCP.Checked = true;
			this.tblpnl_pnl9.SetColumnSpan(this.rdo_pnl9_DHCP, 4);
			this.rdo_pnl9_DHCP.Name = "rdo_pnl9_DHCP";
			this.rdo_pnl9_DHCP.TabStop = true;
			this.rdo_pnl9_DHCP.UseVisualStyleBackColor = true;
			this.rdo_pnl9_DHCP.CheckedChanged += new System.EventHandler(this.rdo_pnl9_DHCP_CheckedChanged);
			// 
			// rdo_pnl9_Manual
			// 
			resources.ApplyResources(this.rdo_pnl9_Manual, "rdo_pnl9_Manual");
			this.tblpnl_pnl9.SetColumnSpan(this.rdo_pnl9_Manual, 4);
			this.rdo_pnl9_Manual.Name = "rdo_pnl9_Manual";
			this.rdo_pnl9_Manual.UseVisualStyleBackColor = true;
			this.rdo_pnl9_Manual.CheckedChanged += new System.EventHandler(this.rdo_pnl9_Manual_CheckedChanged);
			// 
			// lbl_pnl9_IPTitle
			// 
			resources.ApplyResources(this.lbl_pnl9_IPTitle, "lbl_pnl9_IPTitle");
			this.lbl_pnl9_IPTitle.Name = "lbl_pnl9_IPTitle";
			// 
			// lbl_pnl9_SubnetTitle
			// 
			resources.ApplyResources(this.lbl_pnl9_SubnetTitle, "lbl_pnl9_SubnetTitle");
			this.lbl_pnl9_SubnetTitle.Name = "lbl_pnl9_SubnetTitle";
			// 
			// lbl_pnl9_GWTitle
			// 
			resources.ApplyResources(this.lbl_pnl9_GWTitle, "lbl_pnl9_GWTitle");
			this.lbl_pnl9_GWTitle.Name = "lbl_pnl9_GWTitle";
			// 
			// pnl_pnl9_Control
			// 
			this.pnl_pnl9_Control.BackColor = System.Drawing.Color.Transparent;
			this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Next);
			this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Cancel);
			resources.ApplyResources(this.pnl_pnl9_Control, "pnl_pnl9_Control");
			this.pnl_pnl9_Control.Name = "pnl_pnl9_Control";
			// 
			// btn_pnl9_Next
			// 
			this.btn_pnl9_Next.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl9_Next, "btn_pnl9_Next");
			this.btn_pnl9_Next.Name = "btn_pnl9_Next";
			this.btn_pnl9_Next.UseVisualStyleBackColor = false;
			this.btn_pnl9_Next.Click += new System.EventHandler(this.btn_pnl9_Next_Click);
			// 
			// btn_pnl9_Cancel
			// 
			this.btn_pnl9_Cancel.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl9_Cancel, "btn_pnl9_Cancel");
			this.btn_pnl9_Cancel.Name = "btn_pnl9_Cancel";
			this.btn_pnl9_Cancel.UseVisualStyleBackColor = false;
			this.btn_pnl9_Cancel.Click += new System.EventHandler(this.btn_pnl9_Cancel_Click);
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.pnlEasy10);
			resources.ApplyResources(this.tabPage10, "tabPage10");
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// pnlEasy10
			// 
			this.pnlEasy10.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pnlEasy10, "pnlEasy10");
			this.pnlEasy10.Controls.Add(this.pnlStatus10);
			this.pnlEasy10.Controls.Add(this.pnlWizard10);
			this.pnlEasy10.Name = "pnlEasy10";
			// 
			// pnlStatus10
			// 
			this.pnlStatus10.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlStatus10, "pnlStatus10");
			this.pnlStatus10.Controls.Add(this.lbl_pnl10_Status4, 0, 0);
			this.pnlStatus10.Name = "pnlStatus10";
			// 
			// lbl_pnl10_Status4
			// 
			this.lbl_pnl10_Status4.BackColor = System.Drawing.Color.Transparent;
			this.pnlStatus10.SetColumnSpan(this.lbl_pnl10_Status4, 2);
			resources.ApplyResources(this.lbl_pnl10_Status4, "lbl_pnl10_Status4");
			this.lbl_pnl10_Status4.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl10_Status4.Name = "lbl_pnl10_Status4";
			// 
			// pnlWizard10
			// 
			this.pnlWizard10.BackColor = System.Drawing.Color.Transparent;
			this.pnlWizard10.Controls.Add(this.pnlHelp10);
			this.pnlWizard10.Controls.Add(this.tblpnl_pnl10);
			this.pnlWizard10.Controls.Add(this.pnl_pnl10_Control);
			resources.ApplyResources(this.pnlWizard10, "pnlWizard10");
			this.pnlWizard10.Name = "pnlWizard10";
			// 
			// pnlHelp10
			// 
			this.pnlHelp10.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlHelp10, "pnlHelp10");
			this.pnlHelp10.Controls.Add(this.pic_pnl10_Help, 0, 0);
			this.pnlHelp10.Controls.Add(this.lbl_pnl10_Help, 1, 0);
			this.pnlHelp10.Name = "pnlHelp10";
			// 
			// pic_pnl10_Help
			// 
			resources.ApplyResources(this.pic_pnl10_Help, "pic_pnl10_Help");
			this.pic_pnl10_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
			this.pic_pnl10_Help.Name = "pic_pnl10_Help";
			this.pic_pnl10_Help.TabStop = false;
			this.pic_pnl10_Help.Click += new System.EventHandler(this.pic_pnl10_Help_Click);
			// 
			// lbl_pnl10_Help
			// 
			resources.ApplyResources(this.lbl_pnl10_Help, "lbl_pnl10_Help");
			this.lbl_pnl10_Help.LinkColor = System.Drawing.Color.Blue;
			this.lbl_pnl10_Help.Name = "lbl_pnl10_Help";
			this.lbl_pnl10_Help.TabStop = true;
			this.lbl_pnl10_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl10_Help_LinkClicked);
			// 
			// tblpnl_pnl10
			// 
			this.tblpnl_pnl10.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tblpnl_pnl10, "tblpnl_pnl10");
			this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_PortTitle, 1, 4);
			this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Info, 2, 3);
			this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Guide1, 0, 0);
			this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_ScannarTitle, 0, 1);
			this.tblpnl_pnl10.Controls.Add(this.txt_pnl10_Scannar, 3, 1);
			this.tblpnl_pnl10.Controls.Add(this.grp_pnl10_ConnectPassword, 0, 2);
			this.tblpnl_pnl10.Controls.Add(this.pic_pnl10_Info, 1, 3);
			this.tblpnl_pnl10.Controls.Add(this.txt_pnl10_Port, 4, 4);
			this.tblpnl_pnl10.Name = "tblpnl_pnl10";
			// 
			// lbl_pnl10_PortTitle
			// 
			resources.ApplyResources(this.lbl_pnl10_PortTitle, "lbl_pnl10_PortTitle");
			this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_PortTitle, 3);
			this.lbl_pnl10_PortTitle.Name = "lbl_pnl10_PortTitle";
			// 
			// lbl_pnl10_Info
			// 
			this.lbl_pnl10_Info.BackColor = System.Drawing.Color.Transparent;
			this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Info, 4);
			resources.ApplyResources(this.lbl_pnl10_Info, "lbl_pnl10_Info");
			this.lbl_pnl10_Info.Name = "lbl_pnl10_Info";
			// 
			// lbl_pnl10_Guide1
			// 
			this.lbl_pnl10_Guide1.BackColor = System.Drawing.Color.Transparent;
			this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Guide1, 6);
			resources.ApplyResources(this.lbl_pnl10_Guide1, "lbl_pnl10_Guide1");
			this.lbl_pnl10_Guide1.Name = "lbl_pnl10_Guide1";
			// 
			// lbl_pnl10_ScannarTitle
			// 
			resources.ApplyResources(this.lbl_pnl10_ScannarTitle, "lbl_pnl10_ScannarTitle");
			this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_ScannarTitle, 3);
			this.lbl_pnl10_ScannarTitle.Name = "lbl_pnl10_ScannarTitle";
			// 
			// txt_pnl10_Scannar
			// 
			this.txt_pnl10_Scannar.BackColor = System.Drawing.SystemColors.Window;
			this.tblpnl_pnl10.SetColumnSpan(this.txt_pnl10_Scannar, 3);
			resources.ApplyResources(this.txt_pnl10_Scannar, "txt_pnl10_Scannar");
			this.txt_pnl10_Scannar.Name = "txt_pnl10_Scannar";
			// 
			// grp_pnl10_ConnectPassword
			// 
			this.tblpnl_pnl10.SetColumnSpan(this.grp_pnl10_ConnectPassword, 6);
			this.grp_pnl10_ConnectPassword.Controls.Add(this.chk_pnl10_Password);
			this.grp_pnl10_ConnectPassword.Controls.Add(this.txt_pnl10_RePassword);
			this.grp_pnl10_ConnectPassword.Controls.Add(this.txt_pnl10_Password);
			this.grp_pnl10_ConnectPassword.Controls.Add(this.lbl_pnl10_RePasswordTitle);
			this.grp_pnl10_ConnectPassword.Controls.Add(this.lbl_pnl10_PasswordTitle);
			resources.ApplyResources(this.grp_pnl10_ConnectPassword, "grp_pnl10_ConnectPassword");
			this.grp_pnl10_ConnectPassword.Name = "grp_pnl10_ConnectPassword";
			this.grp_pnl10_ConnectPassword.TabStop = false;
			// 
			// chk_pnl10_Password
			// 
			resources.ApplyResources(this.chk_pnl10_Password, "chk_pnl10_Password");
			this.chk_pnl10_Password.Checked = true;
			this.chk_pnl10_Password.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_pnl10_Password.Name = "chk_pnl10_Password";
			this.chk_pnl10_Password.UseVisualStyleBackColor = true;
			this.chk_pnl10_Password.CheckedChanged += new System.EventHandler(this.chk_pnl10_Password_CheckedChanged);
			// 
			// txt_pnl10_RePassword
			// 
			resources.ApplyResources(this.txt_pnl10_RePassword, "txt_pnl10_RePassword");
			this.txt_pnl10_RePassword.Name = "txt_pnl10_RePassword";
			// 
			// txt_pnl10_Password
			// 
			resources.ApplyResources(this.txt_pnl10_Password, "txt_pnl10_Password");
			this.txt_pnl10_Password.Name = "txt_pnl10_Password";
			this.txt_pnl10_Password.TextChanged += new System.EventHandler(this.txt_pnl10_Password_TextChanged);
			// 
			// lbl_pnl10_RePasswordTitle
			// 
			resources.ApplyResources(this.lbl_pnl10_RePasswordTitle, "lbl_pnl10_RePasswordTitle");
			this.lbl_pnl10_RePasswordTitle.Name = "lbl_pnl10_RePasswordTitle";
			// 
			// lbl_pnl10_PasswordTitle
			// 
			resources.ApplyResources(this.lbl_pnl10_PasswordTitle, "lbl_pnl10_PasswordTitle");
			this.lbl_pnl10_PasswordTitle.Name = "lbl_pnl10_PasswordTitle";
			// 
			// pic_pnl10_Info
			// 
			this.pic_pnl10_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
			resources.ApplyResources(this.pic_pnl10_Info, "pic_pnl10_Info");
			this.pic_pnl10_Info.Name = "pic_pnl10_Info";
			this.pic_pnl10_Info.TabStop = false;
			// 
			// txt_pnl10_Port
			// 
			resources.ApplyResources(this.txt_pnl10_Port, "txt_pnl10_Port");
			this.txt_pnl10_Port.Name = "txt_pnl10_Port";
			this.txt_pnl10_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl10_Port_KeyPress);
			// 
			// pnl_pnl10_Control
			// 
			this.pnl_pnl10_Control.BackColor = System.Drawing.Color.Transparent;
			this.pnl_pnl10_Control.Controls.Add(this.btn_pnl10_Next);
			this.pnl_pnl10_Control.Controls.Add(this.btn_pnl10_Cancel);
			resources.ApplyResources(this.pnl_pnl10_Control, "pnl_pnl10_Control");
			this.pnl_pnl10_Control.Name = "pnl_pnl10_Control";
			// 
			// btn_pnl10_Next
			// 
			this.btn_pnl10_Next.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl10_Next, "btn_pnl10_Next");
			this.btn_pnl10_Next.Name = "btn_pnl10_Next";
			this.btn_pnl10_Next.UseVisualStyleBackColor = false;
			this.btn_pnl10_Next.Click += new System.EventHandler(this.btn_pnl10_Next_Click);
			// 
			// btn_pnl10_Cancel
			// 
			this.btn_pnl10_Cancel.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl10_Cancel, "btn_pnl10_Cancel");
			this.btn_pnl10_Cancel.Name = "btn_pnl10_Cancel";
			this.btn_pnl10_Cancel.UseVisualStyleBackColor = false;
			this.btn_pnl10_Cancel.Click += new System.EventHandler(this.btn_pnl10_Cancel_Click);
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.pnlEasy11);
			resources.ApplyResources(this.tabPage11, "tabPage11");
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// pnlEasy11
			// 
			this.pnlEasy11.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pnlEasy11, "pnlEasy11");
			this.pnlEasy11.Controls.Add(this.pnlStatus11);
			this.pnlEasy11.Controls.Add(this.pnlWizard11);
			this.pnlEasy11.Name = "pnlEasy11";
			// 
			// pnlStatus11
			// 
			this.pnlStatus11.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlStatus11, "pnlStatus11");
			this.pnlStatus11.Controls.Add(this.lbl_pnl11_Status5, 0, 0);
			this.pnlStatus11.Name = "pnlStatus11";
			// 
			// lbl_pnl11_Status5
			// 
			this.lbl_pnl11_Status5.BackColor = System.Drawing.Color.Transparent;
			this.pnlStatus11.SetColumnSpan(this.lbl_pnl11_Status5, 2);
			resources.ApplyResources(this.lbl_pnl11_Status5, "lbl_pnl11_Status5");
			this.lbl_pnl11_Status5.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl11_Status5.Name = "lbl_pnl11_Status5";
			// 
			// pnlWizard11
			// 
			this.pnlWizard11.BackColor = System.Drawing.Color.Transparent;
			this.pnlWizard11.Controls.Add(this.pnlHelp11);
			this.pnlWizard11.Controls.Add(this.tblpnl_pnl11);
			this.pnlWizard11.Controls.Add(this.pnl_pnl11_Control);
			resources.ApplyResources(this.pnlWizard11, "pnlWizard11");
			this.pnlWizard11.Name = "pnlWizard11";
			// 
			// pnlHelp11
			// 
			this.pnlHelp11.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlHelp11, "pnlHelp11");
			this.pnlHelp11.Controls.Add(this.pic_pnl11_Help, 0, 0);
			this.pnlHelp11.Controls.Add(this.lbl_pnl11_Help, 1, 0);
			this.pnlHelp11.Name = "pnlHelp11";
			// 
			// pic_pnl11_Help
			// 
			resources.ApplyResources(this.pic_pnl11_Help, "pic_pnl11_Help");
			this.pic_pnl11_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
			this.pic_pnl11_Help.Name = "pic_pnl11_Help";
			this.pic_pnl11_Help.TabStop = false;
			this.pic_pnl11_Help.Click += new System.EventHandler(this.pic_pnl11_Help_Click);
			// 
			// lbl_pnl11_Help
			// 
			resources.ApplyResources(this.lbl_pnl11_Help, "lbl_pnl11_Help");
			this.lbl_pnl11_Help.LinkColor = System.Drawing.Color.Blue;
			this.lbl_pnl11_Help.Name = "lbl_pnl11_Help";
			this.lbl_pnl11_Help.TabStop = true;
			this.lbl_pnl11_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl11_Help_LinkClicked);
			// 
			// tblpnl_pnl11
			// 
			this.tblpnl_pnl11.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tblpnl_pnl11, "tblpnl_pnl11");
			this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_MobileInfo, 1, 5);
			this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_MobileTitle, 0, 5);
			this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_SettingInfo, 1, 3);
			this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_TerminalInfoTitle, 0, 1);
			this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_TerminalInfo, 1, 1);
			this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_Guide1, 0, 0);
			this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_SettingInfoTitle, 0, 3);
			this.tblpnl_pnl11.Controls.Add(this.btn_pnl11_Update, 3, 0);
			this.tblpnl_pnl11.Name = "tblpnl_pnl11";
			// 
			// grd_pnl11_MobileInfo
			// 
			this.grd_pnl11_MobileInfo.AllowUserToAddRows = false;
			this.grd_pnl11_MobileInfo.AllowUserToDeleteRows = false;
			this.grd_pnl11_MobileInfo.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
			this.grd_pnl11_MobileInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.grd_pnl11_MobileInfo.BackgroundColor = System.Drawing.Color.White;
			this.grd_pnl11_MobileInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.grd_pnl11_MobileInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grd_pnl11_MobileInfo.ColumnHeadersVisible = false;
			this.grd_pnl11_MobileInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						this.Item_Mobile,
						this.Info_Mobile});
			this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_MobileInfo, 3);
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd_pnl11_MobileInfo.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.grd_pnl11_MobileInfo, "grd_pnl11_MobileInfo");
			this.grd_pnl11_MobileInfo.MultiSelect = false;
			this.grd_pnl11_MobileInfo.Name = "grd_pnl11_MobileInfo";
			this.grd_pnl11_MobileInfo.ReadOnly = true;
			this.grd_pnl11_MobileInfo.RowHeadersVisible = false;
			this.grd_pnl11_MobileInfo.RowTemplate.Height = 21;
			this.grd_pnl11_MobileInfo.RowTemplate.ReadOnly = true;
			this.grd_pnl11_MobileInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grd_pnl11_MobileInfo.ShowCellErrors = false;
			this.grd_pnl11_MobileInfo.TabStop = false;
			this.grd_pnl11_MobileInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_MobileInfo_CellPainting);
			// 
			// Item_Mobile
			// 
			this.Item_Mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			this.Item_Mobile.DefaultCellStyle = dataGridViewCellStyle3;
			this.Item_Mobile.FillWeight = 50F;
			resources.ApplyResources(this.Item_Mobile, "Item_Mobile");
			this.Item_Mobile.Name = "Item_Mobile";
			this.Item_Mobile.ReadOnly = true;
			this.Item_Mobile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Item_Mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Info_Mobile
			// 
			this.Info_Mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Info_Mobile.FillWeight = 50F;
			resources.ApplyResources(this.Info_Mobile, "Info_Mobile");
			this.Info_Mobile.Name = "Info_Mobile";
			this.Info_Mobile.ReadOnly = true;
			this.Info_Mobile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Info_Mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// lbl_pnl11_MobileTitle
			// 
			resources.ApplyResources(this.lbl_pnl11_MobileTitle, "lbl_pnl11_MobileTitle");
			this.lbl_pnl11_MobileTitle.Name = "lbl_pnl11_MobileTitle";
			// 
			// grd_pnl11_SettingInfo
			// 
			this.grd_pnl11_SettingInfo.AllowUserToAddRows = false;
			this.grd_pnl11_SettingInfo.AllowUserToDeleteRows = false;
			this.grd_pnl11_SettingInfo.AllowUserToResizeRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightGray;
			this.grd_pnl11_SettingInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.grd_pnl11_SettingInfo.BackgroundColor = System.Drawing.Color.White;
			this.grd_pnl11_SettingInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.grd_pnl11_SettingInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grd_pnl11_SettingInfo.ColumnHeadersVisible = false;
			this.grd_pnl11_SettingInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						this.Item_Ip,
						this.Info_Ip});
			this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_SettingInfo, 3);
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd_pnl11_SettingInfo.DefaultCellStyle = dataGridViewCellStyle5;
			resources.ApplyResources(this.grd_pnl11_SettingInfo, "grd_pnl11_SettingInfo");
			this.grd_pnl11_SettingInfo.MultiSelect = false;
			this.grd_pnl11_SettingInfo.Name = "grd_pnl11_SettingInfo";
			this.grd_pnl11_SettingInfo.ReadOnly = true;
			this.grd_pnl11_SettingInfo.RowHeadersVisible = false;
			this.tblpnl_pnl11.SetRowSpan(this.grd_pnl11_SettingInfo, 2);
			this.grd_pnl11_SettingInfo.RowTemplate.Height = 21;
			this.grd_pnl11_SettingInfo.RowTemplate.ReadOnly = true;
			this.grd_pnl11_SettingInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grd_pnl11_SettingInfo.ShowCellErrors = false;
			this.grd_pnl11_SettingInfo.TabStop = false;
			this.grd_pnl11_SettingInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_SettingInfo_CellPainting);
			// 
			// Item_Ip
			// 
			this.Item_Ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			this.Item_Ip.DefaultCellStyle = dataGridViewCellStyle6;
			this.Item_Ip.FillWeight = 50F;
			resources.ApplyResources(this.Item_Ip, "Item_Ip");
			this.Item_Ip.Name = "Item_Ip";
			this.Item_Ip.ReadOnly = true;
			this.Item_Ip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Item_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Info_Ip
			// 
			this.Info_Ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Info_Ip.FillWeight = 50F;
			resources.ApplyResources(this.Info_Ip, "Info_Ip");
			this.Info_Ip.Name = "Info_Ip";
			this.Info_Ip.ReadOnly = true;
			this.Info_Ip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Info_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// lbl_pnl11_TerminalInfoTitle
			// 
			resources.ApplyResources(this.lbl_pnl11_TerminalInfoTitle, "lbl_pnl11_TerminalInfoTitle");
			this.lbl_pnl11_TerminalInfoTitle.Name = "lbl_pnl11_TerminalInfoTitle";
			// 
			// grd_pnl11_TerminalInfo
			// 
			this.grd_pnl11_TerminalInfo.AllowUserToAddRows = false;
			this.grd_pnl11_TerminalInfo.AllowUserToDeleteRows = false;
			this.grd_pnl11_TerminalInfo.AllowUserToResizeRows = false;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightGray;
			this.grd_pnl11_TerminalInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			this.grd_pnl11_TerminalInfo.BackgroundColor = System.Drawing.Color.White;
			this.grd_pnl11_TerminalInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.grd_pnl11_TerminalInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grd_pnl11_TerminalInfo.ColumnHeadersVisible = false;
			this.grd_pnl11_TerminalInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						this.Item,
						this.Strength,
						this.Info});
			this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_TerminalInfo, 3);
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd_pnl11_TerminalInfo.DefaultCellStyle = dataGridViewCellStyle8;
			resources.ApplyResources(this.grd_pnl11_TerminalInfo, "grd_pnl11_TerminalInfo");
			this.grd_pnl11_TerminalInfo.MultiSelect = false;
			this.grd_pnl11_TerminalInfo.Name = "grd_pnl11_TerminalInfo";
			this.grd_pnl11_TerminalInfo.RowHeadersVisible = false;
			this.tblpnl_pnl11.SetRowSpan(this.grd_pnl11_TerminalInfo, 2);
			this.grd_pnl11_TerminalInfo.RowTemplate.Height = 21;
			this.grd_pnl11_TerminalInfo.RowTemplate.ReadOnly = true;
			this.grd_pnl11_TerminalInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grd_pnl11_TerminalInfo.StandardTab = true;
			this.grd_pnl11_TerminalInfo.TabStop = false;
			this.grd_pnl11_TerminalInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_TerminalInfo_CellPainting);
			// 
			// Item
			// 
			this.Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
			this.Item.DefaultCellStyle = dataGridViewCellStyle9;
			this.Item.FillWeight = 50F;
			resources.ApplyResources(this.Item, "Item");
			this.Item.Name = "Item";
			this.Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Strength
			// 
			this.Strength.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Strength.FillWeight = 10F;
			resources.ApplyResources(this.Strength, "Strength");
			this.Strength.Name = "Strength";
			this.Strength.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// Info
			// 
			this.Info.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Info.DefaultCellStyle = dataGridViewCellStyle10;
			this.Info.FillWeight = 40F;
			resources.ApplyResources(this.Info, "Info");
			this.Info.Name = "Info";
			this.Info.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Info.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// lbl_pnl11_Guide1
			// 
			this.lbl_pnl11_Guide1.BackColor = System.Drawing.Color.Transparent;
			this.tblpnl_pnl11.SetColumnSpan(this.lbl_pnl11_Guide1, 3);
			resources.ApplyResources(this.lbl_pnl11_Guide1, "lbl_pnl11_Guide1");
			this.lbl_pnl11_Guide1.Name = "lbl_pnl11_Guide1";
			// 
			// lbl_pnl11_SettingInfoTitle
			// 
			resources.ApplyResources(this.lbl_pnl11_SettingInfoTitle, "lbl_pnl11_SettingInfoTitle");
			this.lbl_pnl11_SettingInfoTitle.Name = "lbl_pnl11_SettingInfoTitle";
			// 
			// btn_pnl11_Update
			// 
			this.btn_pnl11_Update.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl11_Update, "btn_pnl11_Update");
			this.btn_pnl11_Update.Name = "btn_pnl11_Update";
			this.btn_pnl11_Update.UseVisualStyleBackColor = false;
			this.btn_pnl11_Update.Click += new System.EventHandler(this.btn_pnl11_Update_Click);
			// 
			// pnl_pnl11_Control
			// 
			this.pnl_pnl11_Control.BackColor = System.Drawing.Color.Transparent;
			this.pnl_pnl11_Control.Controls.Add(this.btn_pnl11_Next);
			resources.ApplyResources(this.pnl_pnl11_Control, "pnl_pnl11_Control");
			this.pnl_pnl11_Control.Name = "pnl_pnl11_Control";
			// 
			// btn_pnl11_Next
			// 
			this.btn_pnl11_Next.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl11_Next, "btn_pnl11_Next");
			this.btn_pnl11_Next.Name = "btn_pnl11_Next";
			this.btn_pnl11_Next.UseVisualStyleBackColor = false;
			this.btn_pnl11_Next.Click += new System.EventHandler(this.btn_pnl11_Next_Click);
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.pnlEasy12);
			resources.ApplyResources(this.tabPage12, "tabPage12");
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// pnlEasy12
			// 
			this.pnlEasy12.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pnlEasy12, "pnlEasy12");
			this.pnlEasy12.Controls.Add(this.pnlWizard12);
			this.pnlEasy12.Controls.Add(this.pnlStatus12);
			this.pnlEasy12.Name = "pnlEasy12";
			// 
			// pnlWizard12
			// 
			this.pnlWizard12.BackColor = System.Drawing.Color.Transparent;
			this.pnlWizard12.Controls.Add(this.pnl_pnl12_Control);
			this.pnlWizard12.Controls.Add(this.pnlHelp12);
			this.pnlWizard12.Controls.Add(this.tblpnl_pnl12);
			resources.ApplyResources(this.pnlWizard12, "pnlWizard12");
			this.pnlWizard12.Name = "pnlWizard12";
			// 
			// pnl_pnl12_Control
			// 
			this.pnl_pnl12_Control.BackColor = System.Drawing.Color.Transparent;
			this.pnl_pnl12_Control.Controls.Add(this.btn_pnl12_Next);
			this.pnl_pnl12_Control.Controls.Add(this.btn_pnl12_Cancel);
			resources.ApplyResources(this.pnl_pnl12_Control, "pnl_pnl12_Control");
			this.pnl_pnl12_Control.Name = "pnl_pnl12_Control";
			// 
			// btn_pnl12_Next
			// 
			this.btn_pnl12_Next.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl12_Next, "btn_pnl12_Next");
			this.btn_pnl12_Next.Name = "btn_pnl12_Next";
			this.btn_pnl12_Next.UseVisualStyleBackColor = false;
			this.btn_pnl12_Next.Click += new System.EventHandler(this.btn_pnl12_Next_Click);
			// 
			// btn_pnl12_Cancel
			// 
			this.btn_pnl12_Cancel.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_pnl12_Cancel, "btn_pnl12_Cancel");
			this.btn_pnl12_Cancel.Name = "btn_pnl12_Cancel";
			this.btn_pnl12_Cancel.UseVisualStyleBackColor = false;
			this.btn_pnl12_Cancel.Click += new System.EventHandler(this.btn_pnl12_Cancel_Click);
			// 
			// pnlHelp12
			// 
			this.pnlHelp12.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlHelp12, "pnlHelp12");
			this.pnlHelp12.Name = "pnlHelp12";
			// 
			// tblpnl_pnl12
			// 
			this.tblpnl_pnl12.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tblpnl_pnl12, "tblpnl_pnl12");
			this.tblpnl_pnl12.Controls.Add(this.pic_pnl12_Info, 1, 5);
			this.tblpnl_pnl12.Controls.Add(this.lbl_pnl12_Guide3, 2, 5);
			this.tblpnl_pnl12.Controls.Add(this.lbl_pnl12_Guide1, 0, 0);
			this.tblpnl_pnl12.Controls.Add(this.lbl_pnl12_Guide2, 1, 4);
			this.tblpnl_pnl12.Controls.Add(this.pic_pnl12_Guide1, 4, 0);
			this.tblpnl_pnl12.Name = "tblpnl_pnl12";
			// 
			// pic_pnl12_Info
			// 
			this.pic_pnl12_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
			resources.ApplyResources(this.pic_pnl12_Info, "pic_pnl12_Info");
			this.pic_pnl12_Info.Name = "pic_pnl12_Info";
			this.pic_pnl12_Info.TabStop = false;
			// 
			// lbl_pnl12_Guide3
			// 
			this.lbl_pnl12_Guide3.BackColor = System.Drawing.Color.Transparent;
			this.tblpnl_pnl12.SetColumnSpan(this.lbl_pnl12_Guide3, 3);
			resources.ApplyResources(this.lbl_pnl12_Guide3, "lbl_pnl12_Guide3");
			this.lbl_pnl12_Guide3.Name = "lbl_pnl12_Guide3";
			// 
			// lbl_pnl12_Guide1
			// 
			this.lbl_pnl12_Guide1.BackColor = System.Drawing.Color.Transparent;
			this.tblpnl_pnl12.SetColumnSpan(this.lbl_pnl12_Guide1, 4);
			resources.ApplyResources(this.lbl_pnl12_Guide1, "lbl_pnl12_Guide1");
			this.lbl_pnl12_Guide1.Name = "lbl_pnl12_Guide1";
			// 
			// lbl_pnl12_Guide2
			// 
			this.lbl_pnl12_Guide2.BackColor = System.Drawing.Color.Transparent;
			this.tblpnl_pnl12.SetColumnSpan(this.lbl_pnl12_Guide2, 4);
			resources.ApplyResources(this.lbl_pnl12_Guide2, "lbl_pnl12_Guide2");
			this.lbl_pnl12_Guide2.Name = "lbl_pnl12_Guide2";
			// 
			// pic_pnl12_Guide1
			// 
			this.pic_pnl12_Guide1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pic_pnl12_Guide1, "pic_pnl12_Guide1");
			this.pic_pnl12_Guide1.Image = global::NorbeBex.Properties.Resources.guide73;
			this.pic_pnl12_Guide1.Name = "pic_pnl12_Guide1";
			this.tblpnl_pnl12.SetRowSpan(this.pic_pnl12_Guide1, 3);
			this.pic_pnl12_Guide1.TabStop = false;
			// 
			// pnlStatus12
			// 
			this.pnlStatus12.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlStatus12, "pnlStatus12");
			this.pnlStatus12.Controls.Add(this.lbl_pnl12_Status1, 0, 0);
			this.pnlStatus12.Name = "pnlStatus12";
			// 
			// lbl_pnl12_Status1
			// 
			this.lbl_pnl12_Status1.BackColor = System.Drawing.Color.Transparent;
			this.pnlStatus12.SetColumnSpan(this.lbl_pnl12_Status1, 2);
			resources.ApplyResources(this.lbl_pnl12_Status1, "lbl_pnl12_Status1");
			this.lbl_pnl12_Status1.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl12_Status1.Name = "lbl_pnl12_Status1";
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.pnlEasy13);
			resources.ApplyResources(this.tabPage13, "tabPage13");
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// pnlEasy13
			// 
			this.pnlEasy13.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pnlEasy13, "pnlEasy13");
			this.pnlEasy13.Controls.Add(this.tblpnl_pnl13_Menu);
			this.pnlEasy13.Controls.Add(this.pnlStatus13);
			this.pnlEasy13.Controls.Add(this.pnlWizard13);
			this.pnlEasy13.Name = "pnlEasy13";
			// 
			// tblpnl_pnl13_Menu
			// 
			this.tblpnl_pnl13_Menu.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tblpnl_pnl13_Menu, "tblpnl_pnl13_Menu");
			this.tblpnl_pnl13_Menu.Controls.Add(this.lbl_pnl13_Menu, 0, 0);
			this.tblpnl_pnl13_Menu.Name = "tblpnl_pnl13_Menu";
			// 
			// lbl_pnl13_Menu
			// 
			this.lbl_pnl13_Menu.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lbl_pnl13_Menu, "lbl_pnl13_Menu");
			this.lbl_pnl13_Menu.Name = "lbl_pnl13_Menu";
			// 
			// pnlStatus13
			// 
			this.pnlStatus13.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnlStatus13, "pnlStatus13");
			this.pnlStatus13.Controls.Add(this.lnk_pnl13_Status7, 1, 4);
			this.pnlStatus13.Controls.Add(this.pic_pnl13_Done7, 0, 4);
			this.pnlStatus13.Controls.Add(this.pic_pnl13_Done6, 0, 3);
			this.pnlStatus13.Controls.Add(this.lnk_pnl13_Status3, 1, 2);
			this.pnlStatus13.Controls.Add(this.lnk_pnl13_Status2, 1, 1);
			this.pnlStatus13.Controls.Add(this.lnk_pnl13_Status1, 1, 0);
			this.pnlStatus13.Controls.Add(this.pic_pnl13_Done4, 0, 5);
			this.pnlStatus13.Controls.Add(this.pic_pnl13_Done3, 0, 2);
			this.pnlStatus13.Controls.Add(this.pic_pnl13_Done2, 0, 1);
			this.pnlStatus13.Controls.Add(this.pic_pnl13_Done1, 0, 0);
			this.pnlStatus13.Controls.Add(this.lbl_pnl13_Status4, 1, 5);
			this.pnlStatus13.Controls.Add(this.lbl_pnl13_Status5, 1, 6);
			this.pnlStatus13.Controls.Add(this.lnk_pnl13_Status6, 1, 3);
			this.pnlStatus13.Name = "pnlStatus13";
			// 
			// lnk_pnl13_Status7
			// 
			resources.ApplyResources(this.lnk_pnl13_Status7, "lnk_pnl13_Status7");
			this.lnk_pnl13_Status7.Name = "lnk_pnl13_Status7";
			this.lnk_pnl13_Status7.TabStop = true;
			this.lnk_pnl13_Status7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl13_Status7_LinkClicked);
			// 
			// pic_pnl13_Done7
			// 
			resources.ApplyResources(this.pic_pnl13_Done7, "pic_pnl13_Done7");
			this.pic_pnl13_Done7.Image = global::NorbeBex.Properties.Resources.ico_done;
			this.pic_pnl13_Done7.Name = "pic_pnl13_Done7";
			this.pic_pnl13_Done7.TabStop = false;
			// 
			// pic_pnl13_Done6
			// 
			resources.ApplyResources(this.pic_pnl13_Done6, "pic_pnl13_Done6");
			this.pic_pnl13_Done6.Image = global::NorbeBex.Properties.Resources.ico_done;
			this.pic_pnl13_Done6.Name = "pic_pnl13_Done6";
			this.pic_pnl13_Done6.TabStop = false;
			// 
			// lnk_pnl13_Status3
			// 
			resources.ApplyResources(this.lnk_pnl13_Status3, "lnk_pnl13_Status3");
			this.lnk_pnl13_Status3.Name = "lnk_pnl13_Status3";
			this.lnk_pnl13_Status3.TabStop = true;
			this.lnk_pnl13_Status3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl13_Status3_LinkClicked);
			// 
			// lnk_pnl13_Status2
			// 
			resources.ApplyResources(this.lnk_pnl13_Status2, "lnk_pnl13_Status2");
			this.lnk_pnl13_Status2.Name = "lnk_pnl13_Status2";
			this.lnk_pnl13_Status2.TabStop = true;
			this.lnk_pnl13_Status2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl13_Status2_LinkClicked);
			// 
			// lnk_pnl13_Status1
			// 
			resources.ApplyResources(this.lnk_pnl13_Status1, "lnk_pnl13_Status1");
			this.lnk_pnl13_Status1.Name = "lnk_pnl13_Status1";
			this.lnk_pnl13_Status1.TabStop = true;
			this.lnk_pnl13_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl13_Status1_LinkClicked);
			// 
			// pic_pnl13_Done4
			// 
			resources.ApplyResources(this.pic_pnl13_Done4, "pic_pnl13_Done4");
			this.pic_pnl13_Done4.Image = global::NorbeBex.Properties.Resources.ico_arrow;
			this.pic_pnl13_Done4.Name = "pic_pnl13_Done4";
			this.pic_pnl13_Done4.TabStop = false;
			// 
			// pic_pnl13_Done3
			// 
			resources.ApplyResources(this.pic_pnl13_Done3, "pic_pnl13_Done3");
			this.pic_pnl13_Done3.Image = global::NorbeBex.Properties.Resources.ico_done;
			this.pic_pnl13_Done3.Name = "pic_pnl13_Done3";
			this.pic_pnl13_Done3.TabStop = false;
			// 
			// pic_pnl13_Done2
			// 
			resources.ApplyResources(this.pic_pnl13_Done2, "pic_pnl13_Done2");
			this.pic_pnl13_Done2.Image = global::NorbeBex.Properties.Resources.ico_done;
			this.pic_pnl13_Done2.Name = "pic_pnl13_Done2";
			this.pic_pnl13_Done2.TabStop = false;
			// 
			// pic_pnl13_Done1
			// 
			this.pic_pnl13_Done1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pic_pnl13_Done1, "pic_pnl13_Done1");
			this.pic_pnl13_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
			this.pic_pnl13_Done1.Name = "pic_pnl13_Done1";
			this.pic_pnl13_Done1.TabStop = false;
			// 
			// lbl_pnl13_Status4
			// 
			this.lbl_pnl13_Status4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lbl_pnl13_Status4, "lbl_pnl13_Status4");
			this.lbl_pnl13_Status4.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl13_Status4.Name = "lbl_pnl13_Status4";
			// 
			// lbl_pnl13_Status5
			// 
			resources.ApplyResources(this.lbl_pnl13_Status5, "lbl_pnl13_Status5");
			this.lbl_pnl13_Status5.ForeColor = System.Drawing.Color.White;
			this.lbl_pnl13_Status5.Name = "lbl_pnl13_Status5";
			// 
			// lnk_pnl13_Status6
			// 
			resources.ApplyResources(this.lnk_pnl13_Status6, "lnk_pnl13_Status6");
			this.lnk_pnl13_Status6.Name = "lnk_pnl13_Status6";
			this.lnk_pnl13_Status6.TabStop = true;
		}
	}
}
