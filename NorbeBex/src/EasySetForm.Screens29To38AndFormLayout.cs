/*
 * Finishes the form setup: it lays out the guide and status controls, wires up the timer and form
 * events, and then resumes layout.
 */
#pragma warning disable 1591

namespace NorbeBex {
    
    
    /// <summary>
    ///EasySetForm の Designer
    ///</summary>

    
    public partial class EasySetForm : NorbeBex.CommonForm {
private void InitializeComponentPart8()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorbeBex.EasySetForm));
    this.tblpnl_pnl38.Controls.Add(this.lbl_pnl38_Guide3, 1, 7);
    this.tblpnl_pnl38.Controls.Add(this.lbl_pnl38_Guide2, 1, 1);
    this.tblpnl_pnl38.Controls.Add(this.lbl_pnl38_Guide1, 0, 0);
    this.tblpnl_pnl38.Controls.Add(this.pic_pnl38_Guide1, 3, 2);
    this.tblpnl_pnl38.Name = "tblpnl_pnl38";
    // 
    // lbl_pnl38_Guide4
    // 
    this.lbl_pnl38_Guide4.BackColor = System.Drawing.Color.Transparent;
    this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide4, 4);
    resources.ApplyResources(this.lbl_pnl38_Guide4, "lbl_pnl38_Guide4");
    this.lbl_pnl38_Guide4.Name = "lbl_pnl38_Guide4";
    // 
    // lbl_pnl38_Guide3
    // 
    this.lbl_pnl38_Guide3.BackColor = System.Drawing.Color.Transparent;
    this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide3, 4);
    resources.ApplyResources(this.lbl_pnl38_Guide3, "lbl_pnl38_Guide3");
    this.lbl_pnl38_Guide3.Name = "lbl_pnl38_Guide3";
    // 
    // lbl_pnl38_Guide2
    // 
    this.lbl_pnl38_Guide2.BackColor = System.Drawing.Color.Transparent;
    this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide2, 4);
    resources.ApplyResources(this.lbl_pnl38_Guide2, "lbl_pnl38_Guide2");
    this.lbl_pnl38_Guide2.Name = "lbl_pnl38_Guide2";
    // 
    // lbl_pnl38_Guide1
    // 
    this.lbl_pnl38_Guide1.BackColor = System.Drawing.Color.Transparent;
    this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide1, 5);
    resources.ApplyResources(this.lbl_pnl38_Guide1, "lbl_pnl38_Guide1");
    this.lbl_pnl38_Guide1.Name = "lbl_pnl38_Guide1";
    // 
    // pic_pnl38_Guide1
    // 
    this.pic_pnl38_Guide1.BackColor = System.Drawing.Color.Transparent;
    resources.ApplyResources(this.pic_pnl38_Guide1, "pic_pnl38_Guide1");
    this.pic_pnl38_Guide1.Image = global::NorbeBex.Properties.Resources.guide05_APC_2;
    this.pic_pnl38_Guide1.Name = "pic_pnl38_Guide1";
    this.tblpnl_pnl38.SetRowSpan(this.pic_pnl38_Guide1, 5);
    this.pic_pnl38_Guide1.TabStop = false;
    // 
    // tmr_pnl1_Connect
    // 
    this.tmr_pnl1_Connect.Interval = 5000;
    this.tmr_pnl1_Connect.Tick += new System.EventHandler(this.tmr_pnl1_Connect_Tick);
    // 
    // pnlStatus29
    // 
    this.pnlStatus29.BackColor = System.Drawing.Color.Transparent;
    resources.ApplyResources(this.pnlStatus29, "pnlStatus29");
    this.pnlStatus29.Controls.Add(this.lbl_pnl29_Status6, 1, 3);
    this.pnlStatus29.Controls.Add(this.lnk_pnl29_Status1, 1, 0);
    this.pnlStatus29.Controls.Add(this.pic_pnl29_Done2, 0, 1);
    this.pnlStatus29.Controls.Add(this.pic_pnl29_Done1, 0, 0);
    this.pnlStatus29.Controls.Add(this.lbl_pnl29_Status2, 1, 1);
    this.pnlStatus29.Name = "pnlStatus29";
    // 
    // lbl_pnl29_Status6
    // 
    this.lbl_pnl29_Status6.ForeColor = System.Drawing.Color.White;
    resources.ApplyResources(this.lbl_pnl29_Status6, "lbl_pnl29_Status6");
    this.lbl_pnl29_Status6.Name = "lbl_pnl29_Status6";
    // 
    // lnk_pnl29_Status1
    // 
    resources.ApplyResources(this.lnk_pnl29_Status1, "lnk_pnl29_Status1");
    this.lnk_pnl29_Status1.Name = "lnk_pnl29_Status1";
    this.lnk_pnl29_Status1.TabStop = true;
    // 
    // pic_pnl29_Done2
    // 
    this.pic_pnl29_Done2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
    resources.ApplyResources(this.pic_pnl29_Done2, "pic_pnl29_Done2");
    this.pic_pnl29_Done2.Name = "pic_pnl29_Done2";
    this.pic_pnl29_Done2.TabStop = false;
    // 
    // pic_pnl29_Done1
    // 
    this.pic_pnl29_Done1.BackColor = System.Drawing.Color.Transparent;
    this.pic_pnl29_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
    resources.ApplyResources(this.pic_pnl29_Done1, "pic_pnl29_Done1");
    this.pic_pnl29_Done1.Name = "pic_pnl29_Done1";
    this.pic_pnl29_Done1.TabStop = false;
    // 
    // lbl_pnl29_Status2
    // 
    this.lbl_pnl29_Status2.BackColor = System.Drawing.Color.Transparent;
    this.lbl_pnl29_Status2.ForeColor = System.Drawing.Color.White;
    resources.ApplyResources(this.lbl_pnl29_Status2, "lbl_pnl29_Status2");
    this.lbl_pnl29_Status2.Name = "lbl_pnl29_Status2";
    // 
    // lbl_pnl29_Status3
    // 
    this.lbl_pnl29_Status3.BackColor = System.Drawing.Color.Transparent;
    this.lbl_pnl29_Status3.ForeColor = System.Drawing.Color.White;
    resources.ApplyResources(this.lbl_pnl29_Status3, "lbl_pnl29_Status3");
    this.lbl_pnl29_Status3.Name = "lbl_pnl29_Status3";
    // 
    // EasySetForm
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
    this.BackColor = System.Drawing.Color.White;
    this.Controls.Add(this.outerpanel);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.Name = "EasySetForm";
    this.TopMost = true;
    this.Activated += new System.EventHandler(this.EasySetForm_Activated);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EasySetForm_FormClosing);
    this.Load += new System.EventHandler(this.EasySetForm_Load);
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
    this.tableLayoutPanel7.ResumeLayout(false);
    this.tableLayoutPanel7.PerformLayout();
    this.outerpanel.ResumeLayout(false);
    this.tabControl1.ResumeLayout(false);
    this.tabPage1.ResumeLayout(false);
    this.pnlEasy1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Guide3)).EndInit();
    this.pnlStatus1.ResumeLayout(false);
    this.pnlStatus1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Done1)).EndInit();
    this.pnlWizard1.ResumeLayout(false);
    this.pnlHelp1.ResumeLayout(false);
    this.pnlHelp1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Help)).EndInit();
    this.tblpnl_pnl1.ResumeLayout(false);
    this.tblpnl_pnl1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Guide1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Guide2)).EndInit();
    this.pnl_pnl1_Control.ResumeLayout(false);
    this.tabPage3.ResumeLayout(false);
    this.pnlEasy3.ResumeLayout(false);
    this.tblpnl_pn13_Menu.ResumeLayout(false);
    this.pnlStatus3.ResumeLayout(false);
    this.pnlStatus3.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Done1)).EndInit();
    this.pnlWizard3.ResumeLayout(false);
    this.pnlHelp3.ResumeLayout(false);
    this.pnlHelp3.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).EndInit();
    this.tblpnl_pnl3.ResumeLayout(false);
    this.tblpnl_pnl3.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Logo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide1)).EndInit();
    this.pnl_pnl3_Control.ResumeLayout(false);
    this.tabPage4.ResumeLayout(false);
    this.pnlEasy4.ResumeLayout(false);
    this.tbl_pnl4_Menu.ResumeLayout(false);
    this.pnlStatus4.ResumeLayout(false);
    this.pnlStatus4.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Done1)).EndInit();
    this.pnlWizard4.ResumeLayout(false);
    this.pnlHelp4.ResumeLayout(false);
    this.pnlHelp4.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Help)).EndInit();
    this.tblpnl_pnl4.ResumeLayout(false);
    this.tblpnl_pnl4.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Guide1)).EndInit();
    this.pnl_pnl4_Control.ResumeLayout(false);
    this.tabPage5.ResumeLayout(false);
    this.pnlEasy5.ResumeLayout(false);
    this.tblpnl_pnl5_Menu.ResumeLayout(false);
    this.pnlStatus5.ResumeLayout(false);
    this.pnlStatus5.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Done1)).EndInit();
    this.pnlWizard5.ResumeLayout(false);
    this.pnlHelp5.ResumeLayout(false);
    this.pnlHelp5.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Help)).EndInit();
    this.tblpnl_pnl5.ResumeLayout(false);
    this.tblpnl_pnl5.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Guide1)).EndInit();
    this.pnl_pnl5_Control.ResumeLayout(false);
    this.tabPage6.ResumeLayout(false);
    this.pnlEasy6.ResumeLayout(false);
    this.tblpnl_pnl6_Menu.ResumeLayout(false);
    this.pnlStatus6.ResumeLayout(false);
    this.pnlStatus6.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Done1)).EndInit();
    this.pnlWizard6.ResumeLayout(false);
    this.pnlHelp6.ResumeLayout(false);
    this.pnlHelp6.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Help)).EndInit();
    this.tblpnl_pnl6.ResumeLayout(false);
    this.tblpnl_pnl6.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_MacAddress)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_Wps_Logo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.grdNetwork)).EndInit();
    this.pnl_pnl6_Control.ResumeLayout(false);
    this.tabPage8.ResumeLayout(false);
    this.pnlEasy8.ResumeLayout(false);
    this.tblpnl_pnl8_Menu.ResumeLayout(false);
    this.pnlStatus8.ResumeLayout(false);
    this.pnlStatus8.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Done1)).EndInit();
    this.pnlWizard8.ResumeLayout(false);
    this.pnlSubBase.ResumeLayout(false);
    this.tabControl2.ResumeLayout(false);
    this.tabPage21.ResumeLayout(false);
    this.pnlSub1.ResumeLayout(false);
    this.tblpnl_Sub1.ResumeLayout(false);
    this.tblpnl_Sub1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Info)).EndInit();
    this.tabPage22.ResumeLayout(false);
    this.pnlSub2.ResumeLayout(false);
    this.tblpnl_Sub2.ResumeLayout(false);
    this.tblpnl_Sub2.PerformLayout();
    this.tabPage23.ResumeLayout(false);
    this.pnlSub3.ResumeLayout(false);
    this.tblpnl_Sub3.ResumeLayout(false);
    this.tblpnl_Sub3.PerformLayout();
    this.tabPage24.ResumeLayout(false);
    this.pnlSub4.ResumeLayout(false);
    this.tblpnl_Sub4.ResumeLayout(false);
    this.tblpnl_Sub4.PerformLayout();
    this.pnlHelp8.ResumeLayout(false);
    this.pnlHelp8.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Help)).EndInit();
    this.tblpnl_pnl8.ResumeLayout(false);
    this.tblpnl_pnl8.PerformLayout();
    this.pnl_pnl8_Control.ResumeLayout(false);
    this.tabPage9.ResumeLayout(false);
    this.pnlEasy9.ResumeLayout(false);
    this.tblpnl_pnl9_Menu.ResumeLayout(false);
    this.pnlStatus9.ResumeLayout(false);
    this.pnlStatus9.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Done1)).EndInit();
    this.pnlWizard9.ResumeLayout(false);
    this.pnlHelp9.ResumeLayout(false);
    this.pnlHelp9.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Help)).EndInit();
    this.tblpnl_pnl9.ResumeLayout(false);
    this.tblpnl_pnl9.PerformLayout();
    this.pnl_pnl9_GW.ResumeLayout(false);
    this.pnl_pnl9_GW.PerformLayout();
    this.pnl_pnl9_SN.ResumeLayout(false);
    this.pnl_pnl9_SN.PerformLayout();
    this.pnl_pnl9_IP.ResumeLayout(false);
    this.pnl_pnl9_IP.PerformLayout();
    this.pnl_pnl9_Control.ResumeLayout(false);
    this.tabPage10.ResumeLayout(false);
    this.pnlEasy10.ResumeLayout(false);
    this.pnlStatus10.ResumeLayout(false);
    this.pnlWizard10.ResumeLayout(false);
    this.pnlHelp10.ResumeLayout(false);
    this.pnlHelp10.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).EndInit();
    this.tblpnl_pnl10.ResumeLayout(false);
    this.tblpnl_pnl10.PerformLayout();
    this.grp_pnl10_ConnectPassword.ResumeLayout(false);
    this.grp_pnl10_ConnectPassword.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).EndInit();
    this.pnl_pnl10_Control.ResumeLayout(false);
    this.tabPage11.ResumeLayout(false);
    this.pnlEasy11.ResumeLayout(false);
    this.pnlStatus11.ResumeLayout(false);
    this.pnlWizard11.ResumeLayout(false);
    this.pnlHelp11.ResumeLayout(false);
    this.pnlHelp11.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).EndInit();
    this.tblpnl_pnl11.ResumeLayout(false);
    this.tblpnl_pnl11.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_MobileInfo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_SettingInfo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_TerminalInfo)).EndInit();
    this.pnl_pnl11_Control.ResumeLayout(false);
    this.tabPage12.ResumeLayout(false);
    this.pnlEasy12.ResumeLayout(false);
    this.pnlWizard12.ResumeLayout(false);
    this.pnl_pnl12_Control.ResumeLayout(false);
    this.tblpnl_pnl12.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl12_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl12_Guide1)).EndInit();
    this.pnlStatus12.ResumeLayout(false);
    this.tabPage13.ResumeLayout(false);
    this.pnlEasy13.ResumeLayout(false);
    this.tblpnl_pnl13_Menu.ResumeLayout(false);
    this.pnlStatus13.ResumeLayout(false);
    this.pnlStatus13.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done1)).EndInit();
    this.pnlWizard13.ResumeLayout(false);
    this.pnlWizard13.PerformLayout();
    this.tblpnl_pnl13.ResumeLayout(false);
    this.pnlHelp13.ResumeLayout(false);
    this.pnlHelp13.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Help)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Guide3)).EndInit();
    this.pnl_pnl13_Control.ResumeLayout(false);
    this.tblpnl_pnl13_2.ResumeLayout(false);
    this.tblpnl_pnl13_2.PerformLayout();
    this.tabPage14.ResumeLayout(false);
    this.pnlEasy14.ResumeLayout(false);
    this.tblpnl_pnl14_Menu.ResumeLayout(false);
    this.pnlStatus14.ResumeLayout(false);
    this.pnlStatus14.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done1)).EndInit();
    this.pnlWizard14.ResumeLayout(false);
    this.pnlHel14.ResumeLayout(false);
    this.pnlHel14.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Help)).EndInit();
    this.tblpnl_pnl14.ResumeLayout(false);
    this.tblpnl_pnl14.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img2)).EndInit();
    this.pnl_pnl14_Info.ResumeLayout(false);
    this.tblpnl_pnl14_TermInfo.ResumeLayout(false);
    this.tblpnl_pnl14_TermInfo.PerformLayout();
    this.pnl_pnl14_Control.ResumeLayout(false);
    this.tabPage15.ResumeLayout(false);
    this.pnlEasy15.ResumeLayout(false);
    this.pnlStatus15.ResumeLayout(false);
    this.pnlStatus15.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done5)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done1)).EndInit();
    this.pnlWizard15.ResumeLayout(false);
    this.tblpnl_pnl15_Info.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Info)).EndInit();
    this.tblpnl_pnl15.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Guide1)).EndInit();
    this.pnl_pnl15_Control.ResumeLayout(false);
    this.tabPage16.ResumeLayout(false);
    this.pnlEasy16.ResumeLayout(false);
    this.pnlWizard16.ResumeLayout(false);
    this.pnlWizard16.PerformLayout();
    this.pnlHelp16.ResumeLayout(false);
    this.pnlHelp16.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl16_Help)).EndInit();
    this.tblpnl_pnl16_Info.ResumeLayout(false);
    this.tblpnl_pnl16_Info.PerformLayout();
    this.tblpnl_pnl16.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl16_Guide1)).EndInit();
    this.pnl_pnl16_Control.ResumeLayout(false);
    this.tabPage17.ResumeLayout(false);
    this.pnlEasy17.ResumeLayout(false);
    this.pnlStatus17.ResumeLayout(false);
    this.pnlStatus17.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done5)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done1)).EndInit();
    this.pnlWizard17.ResumeLayout(false);
    this.tblpnl_pnl17.ResumeLayout(false);
    this.tblpnl_pnl17.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Guide1)).EndInit();
    this.pnl_pnl17_Control.ResumeLayout(false);
    this.tabPage18.ResumeLayout(false);
    this.pnlEasy18.ResumeLayout(false);
    this.pnlStatus18.ResumeLayout(false);
    this.pnlStatus18.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done5)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done1)).EndInit();
    this.pnlWizard18.ResumeLayout(false);
    this.tblpnl_pnl18.ResumeLayout(false);
    this.tblpnl_pnl18.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Guide1)).EndInit();
    this.pnl_pnl18_Control.ResumeLayout(false);
    this.tabPage19.ResumeLayout(false);
    this.pnlEasy19.ResumeLayout(false);
    this.tblpnl_pnl19_Menu.ResumeLayout(false);
    this.pnlStatus19.ResumeLayout(false);
    this.pnlStatus19.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done1)).EndInit();
    this.pnlWizard19.ResumeLayout(false);
    this.pnlHelp19.ResumeLayout(false);
    this.pnlHelp19.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Help)).EndInit();
    this.tblpnl_pnl19.ResumeLayout(false);
    this.tblpnl_pnl19.PerformLayout();
    this.grp_pnl19_ConnectPassword.ResumeLayout(false);
    this.grp_pnl19_ConnectPassword.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Info)).EndInit();
    this.pnl_pnl19_Control.ResumeLayout(false);
    this.tabPage20.ResumeLayout(false);
    this.pnlEasy20.ResumeLayout(false);
    this.tblpnl_pnl20_Menu.ResumeLayout(false);
    this.pnlStatus20.ResumeLayout(false);
    this.pnlStatus20.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done1)).EndInit();
    this.pnlWizard20.ResumeLayout(false);
    this.pnlHelp20.ResumeLayout(false);
    this.pnlHelp20.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Help)).EndInit();
    this.tblpnl_pnl20.ResumeLayout(false);
    this.tblpnl_pnl20.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.grd_pnl20_MobileInfo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.grd_pnl20_SettingInfo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.grd_pnl20_TerminalInfo)).EndInit();
    this.pnl_pnl20_Control.ResumeLayout(false);
    this.tabPage25.ResumeLayout(false);
    this.pnlEasy25.ResumeLayout(false);
    this.pnlWizard25.ResumeLayout(false);
    this.tblpnl_pnl25.ResumeLayout(false);
    this.tblpnl_pnl25.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl25_Info2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl25_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl25_Guide1)).EndInit();
    this.pnl_pnl25_Control.ResumeLayout(false);
    this.tabPage26.ResumeLayout(false);
    this.pnlEasy26.ResumeLayout(false);
    this.tblpnl_pnl26_Menu.ResumeLayout(false);
    this.pnlStatus26.ResumeLayout(false);
    this.pnlStatus26.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done1)).EndInit();
    this.pnlWizard26.ResumeLayout(false);
    this.pnl_pnl26_Control.ResumeLayout(false);
    this.tblpnl_pnl26.ResumeLayout(false);
    this.tblpnl_pnl26.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Info2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Info)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Guide1)).EndInit();
    this.tabPage27.ResumeLayout(false);
    this.pnlEasy27.ResumeLayout(false);
    this.pnlWizard27.ResumeLayout(false);
    this.tblpnl_pnl27.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl27_Guide1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl27_Guide2)).EndInit();
    this.pnl_pnl27_Control.ResumeLayout(false);
    this.tabPage28.ResumeLayout(false);
    this.pnlEasy28.ResumeLayout(false);
    this.tblpnl_pnl28_Menu.ResumeLayout(false);
    this.pnlStatus28.ResumeLayout(false);
    this.pnlStatus28.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done1)).EndInit();
    this.pnlWizard28.ResumeLayout(false);
    this.pnl_pnl28_Control.ResumeLayout(false);
    this.tblpnl_pnl28.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Guide2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Guide1)).EndInit();
    this.tabPage29.ResumeLayout(false);
    this.pnlEasy29.ResumeLayout(false);
    this.tblpnl_pnl29_Menu.ResumeLayout(false);
    this.tableLayoutPanel1.ResumeLayout(false);
    this.tableLayoutPanel1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done_2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done_1)).EndInit();
    this.pnlWizard29.ResumeLayout(false);
    this.pnl_pnl29_Control.ResumeLayout(false);
    this.pnlHelp29.ResumeLayout(false);
    this.pnlHelp29.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Help)).EndInit();
    this.tblpnl_pnl29.ResumeLayout(false);
    this.tblpnl_pnl29.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Guide1)).EndInit();
    this.tabPage35.ResumeLayout(false);
    this.pnlEasy35.ResumeLayout(false);
    this.pnlWizard35.ResumeLayout(false);
    this.tblpnl_pnl35.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl35_Info1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl35_wifimode1)).EndInit();
    this.pnlHelp35.ResumeLayout(false);
    this.pnlHelp35.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl35_Help)).EndInit();
    this.pnl_pnl35_Control.ResumeLayout(false);
    this.tabPage36.ResumeLayout(false);
    this.pnlEasy36.ResumeLayout(false);
    this.pnlWizard36.ResumeLayout(false);
    this.pnlHelp36.ResumeLayout(false);
    this.pnlHelp36.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_Help)).EndInit();
    this.pnl_pnl36_Control.ResumeLayout(false);
    this.tblpnl_pnl36.ResumeLayout(false);
    this.tblpnl_pnl36.PerformLayout();
    this.grpbox_pnl36_Guide1.ResumeLayout(false);
    this.tbl_pnl36_guide1.ResumeLayout(false);
    this.tbl_pnl36_guide1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_guide1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_Apc)).EndInit();
    this.grpbox_pnl36_Guide2.ResumeLayout(false);
    this.tbl_pnl36_guide2.ResumeLayout(false);
    this.tbl_pnl36_guide2.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_Drc)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_guide2)).EndInit();
    this.tabPage37.ResumeLayout(false);
    this.pnlEasy37.ResumeLayout(false);
    this.tblpnl_pnl37_Menu.ResumeLayout(false);
    this.pnlStatus37.ResumeLayout(false);
    this.pnlStatus37.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Done1)).EndInit();
    this.pnlWizard37.ResumeLayout(false);
    this.pnl_pnl37_Control.ResumeLayout(false);
    this.pnlHelp37.ResumeLayout(false);
    this.pnlHelp37.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Help)).EndInit();
    this.tblpnl_pnl37.ResumeLayout(false);
    this.tblpnl_pnl37.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide1)).EndInit();
    this.tabPage38.ResumeLayout(false);
    this.pnlEasy38.ResumeLayout(false);
    this.tblpnl_pnl38_Menu.ResumeLayout(false);
    this.pnlStatus38.ResumeLayout(false);
    this.pnlStatus38.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done1)).EndInit();
    this.pnlWizard38.ResumeLayout(false);
    this.pnl_pnl38_Control.ResumeLayout(false);
    this.pnlHelp38.ResumeLayout(false);
    this.pnlHelp38.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Help)).EndInit();
    this.tblpnl_pnl38.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Guide1)).EndInit();
            this.pnlStatus29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done1)).EndInit();
            this.ResumeLayout(false);

}
    }
}

#pragma warning restore 1591
