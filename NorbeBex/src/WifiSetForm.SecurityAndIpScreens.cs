using System;
using System.Resources;
using System.Windows.Forms;
using System.Net.NetworkInformation;

//======================================================================
// TITLE :
//      WifiSetForm.cs
// DESCRIPTION
//      This file is a class that displays the Wi-Fi management form.
//======================================================================

namespace NorbeBex
{
    /// <summary>
    /// A form class that performs Wi-Fi related processing.
    /// 
    /// [method]
    /// 
    ///  - btn_pnl8_Cancel_Click                     Cancel button click event processing
    ///  - pic_pnl8_Help_Click                       Help Event Handling
    ///  - lbl_pnl8_Help_LinkClicked                 Help Link Event Handling
    ///  - chk_pnl8_Decode_CheckedChanged            Encryption Key (Plain Text) Toggle Event Processing
    ///  - chk_pnl8_Decode2_CheckedChanged           Encryption Key 2 (Plain Text) Toggle Event Processing
    ///  - cmb_pnl8_Security_SelectedIndexChanged    Event handling when the Security combo box selection changes
    ///  - cmb_pnl8_Encryption_SelectedValueChanged  Event handling when the Encryption combo box selection changes
    ///  - cmb_pnl8_AuthType1_SelectedIndexChanged   Event handling when the Auth Type(Inner) combo box selection changes
    ///  - cmb_pnl8_AuthType2_SelectedIndexChanged   Event handling when the Auth Type(Outer) combo box selection changes
    ///  - btn_pnl8_Regist_Click                     Event handling when the Client Certificate button is clicked
    ///  - btn_pnl8_Cert1_Click                      Event handling when the CA Certificate1 button is clicked
    ///  - btn_pnl8_Cert2_Click                      Event handling when the CA Certificate2 button is clicked
    ///  - txt_pnl8_Password_KeyPress                Password input event processing (used when using a profile)
    ///  - txt_pnl8_Password2_KeyPress               Password 2 input event processing (used when using a profile)
    ///  - txt_pnl8_Password_KeyDown                 Password Delete Event Handling (when using Profile)
    ///  - txt_pnl8_Password2_KeyDown                Password 2 Delete Event Handling (when using Profile)
    ///  - chk_pnl8_SvCert1_CheckedChanged           Inner authentication server certificate verification check event processing
    ///  - chk_pnl8_SvCert2_CheckedChanged           Outer authentication server certificate verification check event processing
    ///  
    ///  - btn_pnl9_Next_Click                       Next button click event handler
    ///  - btn_pnl9_Prev_Click                       "Previous" button click event handling
    ///  - pic_pnl9_Help_Click                       Event Handling
    ///  - lbl_pnl9_Help_LinkClicked                 Help Link Event Handling
    ///  - rdo_pnl9_DHCP_CheckedChanged              "DHCP" radio button check change event handling
    ///  - rdo_pnl9_Manual_CheckedChanged            Event processing when the "Manually specify" radio button check changes
    ///  - txt_pnl9_IP1_KeyPress                     "." input event processing (cursor moves to the next IP address setting item)
    ///  - txt_pnl9_IP2_KeyPress                     "." input event processing (cursor moves to the next IP address setting item)
    ///  - txt_pnl9_IP3_KeyPress                     "." input event processing (cursor moves to the next IP address setting item)
    ///  - txt_pnl9_IP4_KeyPress                     "." input event processing (cursor moves to next subnet mask setting item)
    ///  - txt_pnl9_SN1_KeyPress                     "." input event processing (cursor moves to next subnet mask setting item)
    ///  - txt_pnl9_SN2_KeyPress                     "." input event processing (cursor moves to next subnet mask setting item)
    ///  - txt_pnl9_SN3_KeyPress                     "." input event processing (cursor moves to next subnet mask setting item)
    /// </summary>
    public partial class WifiSetForm : CommonForm
    {
        #region Screen 8 (Settings when using a profile during authentication settings (WPA/WPA2 Enterprise/mixedmode Enterprise))post class -methodof the event handler

        //======================================================================
        /// <summary>
        /// <Sc8> Cancel button click event processing
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void btn_pnl8_Cancel_Click(object sender, EventArgs e)
        {
#pragma warning disable 642
            if (IsBtnClk()) return;
#pragma warning restore 642

            Utility.writeTraceLog("WifiSetForm", "[Sc8] Cancel");

            // Cancel only raises the cancelBtn flag. Whatever reads that flag does the actual
            // closing or aborting, so the flag must be set before messages are pumped.
            cancelBtn = true;
            // Pumping pending window messages here lets code that is waiting on cancelBtn see the
            // new value before this handler returns.
            DoEvents();
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Help Event Handling
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void pic_pnl8_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc8] HelpIcon");

            Utility.DispHelp(helpId);
        }

        //======================================================================
        // <Sc8> Help Link Event Handling
        //
        // [parameters]
        //  sender    [In]Event source object
        //  e         [In]Event Handler Parameters
        //
        // [Return]
        //  None
        //======================================================================
        private void lbl_pnl8_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc8] Help");

            Utility.DispHelp(helpId);
        }

        //======================================================================
        /// <summary>
        /// <Sc8>Encryption Key (Plain Text) Toggle Event Processing
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void chk_pnl8_Decode_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc8] SeqKeyChk");

            if (chk_pnl8_Decode.Checked)
            {
                txt_pnl8_SecurityKey.UseSystemPasswordChar = false;
                txt_pnl8_SecurityKey.Refresh();
            }
            else
            {
                txt_pnl8_SecurityKey.UseSystemPasswordChar = true;
                txt_pnl8_SecurityKey.Refresh();
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8>Encryption Key 2 (Plain Text) Toggle Event Handling
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void chk_pnl8_Decode2_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc8] SeqKeyChk2");

            if (chk_pnl8_Decode2.Checked)
            {
                txt_pnl8_SecurityKey2.UseSystemPasswordChar = false;
                txt_pnl8_SecurityKey2.Refresh();
            }
            else
            {
                txt_pnl8_SecurityKey2.UseSystemPasswordChar = true;
                txt_pnl8_SecurityKey2.Refresh();
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Security Combobox Selection Changed Event Handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void cmb_pnl8_Security_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every branch first rebinds the encryption list for the chosen security mode, then
            // sets which key fields are enabled and which of pnlSub1–pnlSub4 is shown. Exactly one
            // sub-panel ends up visible in each branch that touches them. Rebinding DataSource and
            // setting SelectedIndex can raise the encryption combo's own SelectedValueChanged
            // handler, so that handler sees the new security value, not the old one.
            if (cmb_pnl8_Security.SelectedValue.Equals(OPEN))
            {
                //When Open is selected
                cmb_pnl8_Encryption.DataSource = EncTable1;
                // The inline note names index 1 of EncTable1 as WEP. If that table's order
                // changes, this index and the WEP test below must change with it.
                cmb_pnl8_Encryption.SelectedIndex = 1;      //WEP

                // This test reads back the value just selected, so the key fields follow whatever
                // row index 1 of EncTable1 actually holds rather than an assumed one.
                if (cmb_pnl8_Encryption.SelectedValue.Equals(WEP))
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = true;
                    this.txt_pnl8_SecurityKey.Enabled = true;
                    this.chk_pnl8_Decode.Enabled = true;
                    this.pnlSub1.Visible = true;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = false;
                }
                else
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = false;
                    this.txt_pnl8_SecurityKey.Enabled = false;
                    this.chk_pnl8_Decode.Enabled = false;
                    this.pnlSub1.Visible = true;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = false;
                }
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(SHARED))
            {
                //If Shared Key is selected
                cmb_pnl8_Encryption.DataSource = EncTable2;
                lbl_pnl8_SecurityKeyTitle.Enabled = true;
                this.txt_pnl8_SecurityKey.Enabled = true;
                this.chk_pnl8_Decode.Enabled = true;
                this.pnlSub1.Visible = true;
                this.pnlSub2.Visible = false;
                this.pnlSub3.Visible = false;
                this.pnlSub4.Visible = false;
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(WPA) || cmb_pnl8_Security.SelectedValue.Equals(WPA2) || cmb_pnl8_Security.SelectedValue.Equals(MIX))
            {
                //If WPA-PSK, WPA2-PSK, mixedmode-PSK is selected
                if (Utility.IsNewScanVersion("8021X"))
                {
                    // Scanners that report the "8021X" feature get a separate encryption table per
                    // WPA mode. Others share EncTable3 for all three PSK modes.
                    if (cmb_pnl8_Security.SelectedValue.Equals(WPA))
                    {
                        cmb_pnl8_Encryption.DataSource = EncTable4;
                    }
                    else if (cmb_pnl8_Security.SelectedValue.Equals(WPA2))
                    {
                        cmb_pnl8_Encryption.DataSource = EncTable6;
                    }
                    else
                    {
                        cmb_pnl8_Encryption.DataSource = EncTable5;
                    }
                }
                else
                {
                    cmb_pnl8_Encryption.DataSource = EncTable3;
                }
                // Index 0 is the default cipher, TKIP or CCMP according to the inline note. Every
                // table bound above must therefore have at least one row.
                cmb_pnl8_Encryption.SelectedIndex = 0;      //TKIP or CCMP

                lbl_pnl8_SecurityKeyTitle.Enabled = true;
                this.txt_pnl8_SecurityKey.Enabled = true;
                this.chk_pnl8_Decode.Enabled = true;
                this.pnlSub1.Visible = true;
                this.pnlSub2.Visible = false;
                this.pnlSub3.Visible = false;
                this.pnlSub4.Visible = false;
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(WPAE) || cmb_pnl8_Security.SelectedValue.Equals(WPA2E) || cmb_pnl8_Security.SelectedValue.Equals(MIXE))
            {
                //If WPA-Enterprise, WPA2-Enterprise or mixedmode-Enterprise is selected

                if (cmb_pnl8_Security.SelectedValue.Equals(WPAE))
                {
                    // The Enterprise modes reuse the same per-mode tables as the PSK modes on
                    // newer scanners, with no version test here.
                    cmb_pnl8_Encryption.DataSource = EncTable4;
                }
                else if (cmb_pnl8_Security.SelectedValue.Equals(WPA2E))
                {
                    cmb_pnl8_Encryption.DataSource = EncTable6;
                }
                else
                {
                    cmb_pnl8_Encryption.DataSource = EncTable5;
                }
                cmb_pnl8_Encryption.SelectedIndex = 0;      //TKIP or CCMP

                // All three auth combos are bound to the same table, so a row index means the same
                // method in each. The index mirroring in the AuthType1 and AuthType2 handlers
                // relies on this.
                cmb_pnl8_AuthType1.DataSource = AuthTable2;
                cmb_pnl8_AuthType2.DataSource = AuthTable2;
                cmb_pnl8_AuthType3.DataSource = AuthTable2;
                // Selecting index 0 can raise the AuthType1 handler, but that handler returns at
                // once until loadFlg is true. The panel choice is therefore made explicitly below
                // as well.
                cmb_pnl8_AuthType1.SelectedIndex = 0;       //PEAP

                // TLS uses certificate fields, shown on pnlSub3. Every other method uses the user
                // and password fields on pnlSub2.
                if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
                {
                    //When TLS is selected
                    this.pnlSub1.Visible = false;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = true;
                    this.pnlSub4.Visible = false;
                }
                else
                {
                    this.pnlSub1.Visible = false;
                    this.pnlSub2.Visible = true;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = false;
                    // LEAP offers no server-certificate check, so its checkbox and CA certificate
                    // button are hidden. Every other method shows them again, so they do not stay
                    // hidden after a switch away from LEAP.
                    if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
                    {
                        chk_pnl8_SvCert1.Visible = false;
                        btn_pnl8_Cert1.Visible = false;
                    }
                    else
                    {
                        chk_pnl8_SvCert1.Visible = true;
                        btn_pnl8_Cert1.Visible = true;
                    }
                }
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(X8021))
            {
                //When IEEE802.1x is selected
                cmb_pnl8_Encryption.DataSource = EncTable1;
                // IEEE802.1x reuses EncTable1 but starts at index 0, unlike the Open branch, which
                // starts at index 1.
                cmb_pnl8_Encryption.SelectedIndex = 0;

                // With WEP the 802.1x auth list is AuthTable3, which includes OTP(MD5) on its own
                // panel. Without WEP it is AuthTable1.
                if (cmb_pnl8_Encryption.SelectedValue.Equals(WEP))
                {
                    //When WEP is selected
                    cmb_pnl8_AuthType1.DataSource = AuthTable3;
                    cmb_pnl8_AuthType2.DataSource = AuthTable3;
                    cmb_pnl8_AuthType3.DataSource = AuthTable3;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;       //EAP-TLS

                    if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
                    {
                        //When EAP-TLS is selected
                        this.lbl_pnl8_ExtIdTitle.Visible = true;
                        this.txt_pnl8_ExtId.Visible = true;
                        this.pnlSub1.Visible = false;
                        this.pnlSub2.Visible = false;
                        this.pnlSub3.Visible = true;
                        this.pnlSub4.Visible = false;
                    }
                    else if (cmb_pnl8_AuthType1.SelectedValue.Equals(MD5))
                    {
						//When OTP(MD5) is selected
                        this.pnlSub1.Visible = false;
						this.pnlSub2.Visible = false;
                        this.pnlSub3.Visible = false;
						this.pnlSub4.Visible = true;
                    }
                    else
                    {
                        //When EAP-PEAP or EAP-LEAP is selected
                        this.pnlSub1.Visible = false;
                        this.pnlSub2.Visible = true;
                        this.pnlSub3.Visible = false;
                        this.pnlSub4.Visible = false;
                        if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
                        {
                            chk_pnl8_SvCert1.Visible = false;
                            btn_pnl8_Cert1.Visible = false;
                        }
                        else
                        {
                            chk_pnl8_SvCert1.Visible = true;
                            btn_pnl8_Cert1.Visible = true;
                        }
                    }
                }
                else
                {
                    //WPA and WPA2 are not displayed on 8021X
                    cmb_pnl8_AuthType1.DataSource = AuthTable1;
                    cmb_pnl8_AuthType2.DataSource = AuthTable1;
                    cmb_pnl8_AuthType3.DataSource = AuthTable1;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;       //EAP-TLS
                    this.lbl_pnl8_ExtIdTitle.Visible = false;
                    this.txt_pnl8_ExtId.Visible = false;
                }
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Encryption Combobox Selection Changed Event Handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void cmb_pnl8_Encryption_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is compared as a string here, while the other tests use Equals. A null
            // SelectedValue, for example during rebinding, would throw on either form.
            if (cmb_pnl8_Encryption.SelectedValue.ToString() == NONE)
            {
                // Open with no encryption disables the key entry but keeps pnlSub1 visible.
                if (cmb_pnl8_Security.SelectedValue.Equals(OPEN))
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = false;
                    this.txt_pnl8_SecurityKey.Enabled = false;
                    this.chk_pnl8_Decode.Enabled = false;
                    this.pnlSub1.Visible = true;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = false;

                }
                else if (cmb_pnl8_Security.SelectedValue.Equals(X8021))
                {
                    //WPA and WPA2 are not displayed on 8021X
                    cmb_pnl8_AuthType1.DataSource = AuthTable1;
                    cmb_pnl8_AuthType2.DataSource = AuthTable1;
                    cmb_pnl8_AuthType3.DataSource = AuthTable1;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;       //EAP-TLS
                    this.pnlSub1.Visible = false;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = false;
					this.pnlSub4.Visible = true;
					this.lbl_pnl8_SecurityKey2Title.Enabled = false;
					this.txt_pnl8_SecurityKey2.Enabled = false;
					this.chk_pnl8_Decode2.Enabled = false;
				}
				else
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = false;
                    this.txt_pnl8_SecurityKey.Enabled = false;
                    this.chk_pnl8_Decode.Enabled = false;
                }

            }
            else
            {
                // This branch mirrors the Security handler's Open and 802.1x logic, so changing
                // the encryption alone leads to the same screen as reselecting the security mode.
                if (cmb_pnl8_Security.SelectedValue.Equals(OPEN))
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = true;
                    this.txt_pnl8_SecurityKey.Enabled = true;
                    this.chk_pnl8_Decode.Enabled = true;
                    this.pnlSub1.Visible = true;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = false;
                }
                else if (cmb_pnl8_Security.SelectedValue.Equals(X8021))
                {
                    //WPA and WPA2 are not displayed on 8021X
                    cmb_pnl8_AuthType1.DataSource = AuthTable3;
                    cmb_pnl8_AuthType2.DataSource = AuthTable3;
                    cmb_pnl8_AuthType3.DataSource = AuthTable3;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;       //EAP-TLS

                    if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
                    {
                        //When EAP-TLS is selected
                        this.lbl_pnl8_ExtIdTitle.Visible = true;
                        this.txt_pnl8_ExtId.Visible = true;
                        this.pnlSub1.Visible = false;
                        this.pnlSub2.Visible = false;
                        this.pnlSub3.Visible = true;
                        this.pnlSub4.Visible = false;
                    }
                    else if (cmb_pnl8_AuthType1.SelectedValue.Equals(MD5))
                    {
						//When OTP(MD5) is selected
                        this.pnlSub1.Visible = false;
						this.pnlSub2.Visible = false;
                        this.pnlSub3.Visible = false;
						this.pnlSub4.Visible = true;
                    }
                    else
                    {
                        //When EAP-PEAP or EAP-LEAP is selected
                        this.pnlSub1.Visible = false;
                        this.pnlSub2.Visible = true;
                        this.pnlSub3.Visible = false;
                        this.pnlSub4.Visible = false;
                    }
                    // This LEAP test runs after the panel choice for every 802.1x method, not only
                    // inside the PEAP/LEAP branch.
                    if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
                    {
                        chk_pnl8_SvCert1.Visible = false;
                        btn_pnl8_Cert1.Visible = false;
                    }
                    else
                    {
                        chk_pnl8_SvCert1.Visible = true;
                        btn_pnl8_Cert1.Visible = true;
                    }
                }
                else
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = true;
                    this.txt_pnl8_SecurityKey.Enabled = true;
                    this.chk_pnl8_Decode.Enabled = true;
                }
            }
        }


        //======================================================================
        /// <summary>
        /// <Sc8> Auth Type (Inner) combo box selection changed event handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void cmb_pnl8_AuthType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During form loading, rebinding the auth lists raises this event repeatedly. loadFlg
            // keeps those calls from rearranging panels before the form is ready.
            if (!loadFlg) return;

            if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
            {
                //When EAP-TLS is selected
                //adding the following selectedindex check to block exception by mistake 
                if (cmb_pnl8_AuthType2.Items.Count > cmb_pnl8_AuthType1.SelectedIndex) cmb_pnl8_AuthType2.SelectedIndex = cmb_pnl8_AuthType1.SelectedIndex;

                this.pnlSub1.Visible = false;
                this.pnlSub2.Visible = false;
                this.pnlSub3.Visible = true;
                this.pnlSub4.Visible = false;
            }
            else if (cmb_pnl8_AuthType1.SelectedValue.Equals(MD5))
            {
                //When OTP(MD5) is selected
                if (cmb_pnl8_Encryption.SelectedValue.Equals(WEP))
                {
                    //selectedindex check to block exception by mistake 
                    if (cmb_pnl8_AuthType3.Items.Count > cmb_pnl8_AuthType1.SelectedIndex) cmb_pnl8_AuthType3.SelectedIndex = cmb_pnl8_AuthType1.SelectedIndex;
                    this.pnlSub1.Visible = false;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = true;
                    lbl_pnl8_SecurityKey2Title.Enabled = true;
                    this.txt_pnl8_SecurityKey2.Enabled = true;
                    this.chk_pnl8_Decode2.Enabled = true;
                }
                else
                {
                    lbl_pnl8_ExtIdTitle.Visible = false;
                    this.txt_pnl8_ExtId.Visible = false;
                }
            }
            else if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
            {
                //When EAP-LEAP is selected
                lbl_pnl8_ExtIdTitle.Visible = false;
                this.txt_pnl8_ExtId.Visible = false;
                this.chk_pnl8_SvCert1.Visible = false;
                this.btn_pnl8_Cert1.Visible = false;
            }
            else if (cmb_pnl8_AuthType1.SelectedValue.Equals(PEAP) || cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSPAP) || cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSCHAP) || cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSMSCHAP) || cmb_pnl8_AuthType1.SelectedValue.Equals(FAST))
            {
                //If the Anonymous Identity is selected
                lbl_pnl8_ExtIdTitle.Visible = true;
                this.txt_pnl8_ExtId.Visible = true;
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Auth Type (Outer) combo box selection changed event handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void cmb_pnl8_AuthType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same load guard as the inner combo: rebinding during load must not rearrange the
            // screen.
            if (!loadFlg) return;

            // TLS on the outer combo changes nothing here. Every other value is copied back to the
            // inner combo by index.
            if (!cmb_pnl8_AuthType2.SelectedValue.Equals(TLS))
            {
                //adding the following selectedindex check to block exception by mistake 
                if (cmb_pnl8_AuthType1.Items.Count > cmb_pnl8_AuthType2.SelectedIndex) cmb_pnl8_AuthType1.SelectedIndex = cmb_pnl8_AuthType2.SelectedIndex;

                // pnlSub4 is used only for OTP(MD5) combined with WEP. Every other method here
                // falls back to pnlSub2.
                if (cmb_pnl8_AuthType2.SelectedValue.Equals(MD5) && cmb_pnl8_Encryption.SelectedValue.Equals(WEP))
                {
                    this.pnlSub1.Visible = false;
                    this.pnlSub2.Visible = false;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = true;
                }
                else
                {
                    this.pnlSub1.Visible = false;
                    this.pnlSub2.Visible = true;
                    this.pnlSub3.Visible = false;
                    this.pnlSub4.Visible = false;
                }
                if (cmb_pnl8_AuthType2.SelectedValue.Equals(LEAP))
                {
                    chk_pnl8_SvCert1.Visible = false;
                    btn_pnl8_Cert1.Visible = false;
                }
                else
                {
                    chk_pnl8_SvCert1.Visible = true;
                    btn_pnl8_Cert1.Visible = true;
                }
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Client Certificate Button Click Event Handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void btn_pnl8_Regist_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc8] Client Certificate");

            int ret = 0;
            // The dialog is created before the certificate list is fetched. The early return below
            // still disposes it through the using block.
            using (CertificateListForm certForm = new CertificateListForm(0))
            {
                // The list is fetched from the device first. A non-zero result skips the dialog
                // but still runs the scanner check after the using block.
                ret = GetCertificationList();
                // If CheckChangeScanner reports true, nothing more is done with the dialog or the
                // combo.
                if (CheckChangeScanner(pnlEasy8, false))
                {
                    return;
                }
                if (ret == 0)
                {
                    // A certificate is preselected only when the combo has a selection. Otherwise
                    // certName is left at the dialog's own default.
                    if (cmb_pnl8_Cert.SelectedValue != null)
                    certForm.certName = cmb_pnl8_Cert.SelectedValue.ToString();
                    certForm.ShowDialog(this);
                    // The client certificate combo is reloaded after the dialog closes, since
                    // certificates may have been added or removed there.
                    GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
                }
            }
            // This check runs again after the dialog, because the dialog may have been open for a
            // long time.
            CheckChangeScanner(pnlEasy8, false);
        }

        //======================================================================
        /// <summary>
        /// <Sc8> CA Certificate 1 Button Click Event Handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void btn_pnl8_Cert1_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc8] CA Certificate1");

            int ret = 0;
            // Argument 1 opens the dialog in a different mode from the client certificate button,
            // which passes 0.
            using (CertificateListForm certForm = new CertificateListForm(1))
            {

                ret = GetCertificationList();
                if (CheckChangeScanner(pnlEasy8, false))
                {
                    return;
                }
                if (ret == 0)
                {
                    // The preselected name and the combo refreshed afterwards are still the client
                    // certificate combo cmb_pnl8_Cert.
                    if (cmb_pnl8_Cert.SelectedValue != null)
                    certForm.certName = cmb_pnl8_Cert.SelectedValue.ToString();
                    certForm.ShowDialog(this);
                    GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
                }
            }
            CheckChangeScanner(pnlEasy8, false);
        }

        //======================================================================
        /// <summary>
        /// <Sc8> CA Certificate 2 Button Click Event Handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void btn_pnl8_Cert2_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc8] CA Certificate2");

            int ret = 0;
            // This is the same flow as CA Certificate 1, with dialog mode 1.
            using (CertificateListForm certForm = new CertificateListForm(1))
            {
                ret = GetCertificationList();
                if (CheckChangeScanner(pnlEasy8, false))
                {
                    return;
                }
                if (ret == 0)
                {
                    if (cmb_pnl8_Cert.SelectedValue != null)
                    certForm.certName = cmb_pnl8_Cert.SelectedValue.ToString();
                    certForm.ShowDialog(this);
                    GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
                }
            }
            CheckChangeScanner(pnlEasy8, false);
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Password Input Event Processing (when Using Profile)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl8_Password_KeyPress(object sender, KeyPressEventArgs e)
        {

            // In profile mode, when not arriving from screen 6, the first key typed replaces the
            // stored password instead of being appended to it. upd_Pwd makes this happen only once
            // per edit and is shared with the second password box.
            if (Utility.IsNewScanVersion("PROFILE") == true && bfPanel6 == false && upd_Pwd == false)
            {
                // The text is cleared here, and the key itself is not handled, so the typed
                // character still lands in the now-empty box.
                txt_pnl8_Password.Text = string.Empty;
                e.KeyChar = e.KeyChar;
                upd_Pwd = true;
            }
            else
            {
                e.KeyChar = e.KeyChar;
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Password 2 Input Event Processing (when Using Profile)
        /// </summary>
        //======================================================================
        private void txt_pnl8_Password2_KeyPress(object sender, KeyPressEventArgs e)
        {

            // This shares upd_Pwd with the first password box. Once either box has been cleared,
            // typing in the other appends to its existing text.
            if (Utility.IsNewScanVersion("PROFILE") == true && bfPanel6 == false && upd_Pwd == false)
            {
                txt_pnl8_Password2.Text = string.Empty;
                e.KeyChar = e.KeyChar;
                upd_Pwd = true;
            }
            else
            {
                e.KeyChar = e.KeyChar;
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Password Delete Event Handling (when Using Profile)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl8_Password_KeyDown(object sender, KeyEventArgs e)
        {

            // Delete on the first edit clears the whole stored password rather than one character,
            // under the same one-time condition as KeyPress.
            if (Utility.IsNewScanVersion("PROFILE") == true && bfPanel6 == false && upd_Pwd == false)
            {
                // Only Delete is handled here. Backspace arrives through KeyPress and goes through
                // the clearing logic there.
                if (e.KeyCode == Keys.Delete)
                {
                    txt_pnl8_Password.Text = string.Empty;
                    upd_Pwd = true;
                }
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Password 2 Delete Event Handling (when Using Profile)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl8_Password2_KeyDown(object sender, KeyEventArgs e)
        {

            if (Utility.IsNewScanVersion("PROFILE") == true && bfPanel6 == false && upd_Pwd == false)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    txt_pnl8_Password2.Text = string.Empty;
                    upd_Pwd = true;
                }
            }
        }

		//======================================================================
		/// <summary>
		/// <Sc8>Inner authentication server certificate verification check event processing
		/// </summary>
		/// <param name="  sender"> Event source object </param>
		/// <param name="  e"> Event Handler Parameters </param>
		//======================================================================
		private void chk_pnl8_SvCert1_CheckedChanged(object sender, EventArgs e)
        {
            // The inner and outer server-certificate checks are always kept equal. Assigning
            // Checked the value it already has raises no CheckedChanged, so the paired handlers
            // stop after one round.
            if (chk_pnl8_SvCert1.Checked)
            {
                chk_pnl8_SvCert2.Checked = true;
            }
            else
            {
                chk_pnl8_SvCert2.Checked = false;
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc8> Outer authentication server certificate verification check event processing
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void chk_pnl8_SvCert2_CheckedChanged(object sender, EventArgs e)
        {
            // This is the mirror of the inner handler. Either checkbox may be toggled first.
            if (chk_pnl8_SvCert2.Checked)
            {
                chk_pnl8_SvCert1.Checked = true;
            }
            else
            {
                chk_pnl8_SvCert1.Checked = false;
            }
        }
        #endregion

        #region Screen 9 (IP address setting ) post class -methodof the event handler

        //======================================================================
        /// <summary>
        /// <Sc9> Next button click event handler
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void btn_pnl9_Next_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc9] Next");

            int ret = 0;                //error return value
            int newIpType = 0;          //IP address setting type
            string newIp = "";          //IP address
            string newSn = "";          //subnet mask
            string newGw = "";          //default gateway

            //Error check (IP address setting value)
            if (rdo_pnl9_Manual.Checked)
            {
                //When Manual is selected
                if (!Utility.IsAddress(txt_pnl9_IP1.Text.Trim()))
                {
                    //IP address 1 is incorrect
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_IP2.Text.Trim()))
                {
                    //IP address 2 is incorrect
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_IP3.Text.Trim()))
                {
                    //IP address 3 is incorrect
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_IP4.Text.Trim()))
                {
                    //IP address 4 is incorrect
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_SN1.Text.Trim()))
                {
                    //Subnet mask 1 is incorrect
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_SN2.Text.Trim()))
                {
                    //Subnet mask 2 is incorrect
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_SN3.Text.Trim()))
                {
                    //Subnet mask 3 is incorrect
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_SN4.Text.Trim()))
                {
                    //Subnet mask 4 is incorrect
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_GW1.Text.Trim()))
                {
                    //Default gateway 1 is incorrect
                    Utility.DispMessage(this, "E0303");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_GW2.Text.Trim()))
                {
                    //Default gateway 2 is incorrect
                    Utility.DispMessage(this, "E0303");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_GW3.Text.Trim()))
                {
                    //Default gateway 3 is incorrect
                    Utility.DispMessage(this, "E0303");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_GW4.Text.Trim()))
                {
                    //Default gateway 4 is incorrect
                    Utility.DispMessage(this, "E0303");
                    return;
                }

            }

            // newIpType 1 means DHCP and 0 means manual. DHCP sends empty address strings, so no
            // address checks apply.
            if (rdo_pnl9_DHCP.Checked)
            {
                //When DHCP is selected
                newIpType = 1;
                newIp = "";
                newSn = "";
                newGw = "";
            }
            else
            {
                //When Manual is selected
                newIpType = 0;

                //Create an IP address
                if ((txt_pnl9_IP1.Text.Trim().Length == 0)
                    && (txt_pnl9_IP2.Text.Trim().Length == 0)
                    && (txt_pnl9_IP3.Text.Trim().Length == 0)
                    && (txt_pnl9_IP4.Text.Trim().Length == 0))
                {
                    newIp = "";
                }
                else
                {
                    newIp = txt_pnl9_IP1.Text + CHA_PERIOD + txt_pnl9_IP2.Text
                           + CHA_PERIOD + txt_pnl9_IP3.Text + CHA_PERIOD + txt_pnl9_IP4.Text;
                }

                //Create a subnet mask
                if ((txt_pnl9_SN1.Text.Trim().Length == 0)
                    && (txt_pnl9_SN2.Text.Trim().Length == 0)
                    && (txt_pnl9_SN3.Text.Trim().Length == 0)
                    && (txt_pnl9_SN4.Text.Trim().Length == 0))
                {
                    newSn = "";
                }
                else
                {
                    newSn = txt_pnl9_SN1.Text + CHA_PERIOD + txt_pnl9_SN2.Text
                           + CHA_PERIOD + txt_pnl9_SN3.Text + CHA_PERIOD + txt_pnl9_SN4.Text;
                }


                //Create a default gateway
                if ((txt_pnl9_GW1.Text.Trim().Length == 0)
                    && (txt_pnl9_GW2.Text.Trim().Length == 0)
                    && (txt_pnl9_GW3.Text.Trim().Length == 0)
                    && (txt_pnl9_GW4.Text.Trim().Length == 0))
                {
                    newGw = "";
                }
                else
                {
                    newGw = txt_pnl9_GW1.Text + CHA_PERIOD + txt_pnl9_GW2.Text
                           + CHA_PERIOD + txt_pnl9_GW3.Text + CHA_PERIOD + txt_pnl9_GW4.Text;
                }
            }

            //Error check (IP address setting value)
            if (rdo_pnl9_Manual.Checked)
            {
                //When Manual is selected
                if (!Utility.CheckIPAddressRange(newIp))
                {
                    //IP address error (Valid range is 0.0.0.1 - 223.255.255.254)
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.CheckSubnetMaskRange(newSn))
                {
                    //Subnet mask error
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                // Only the gateway is zero-suppressed before use. The IP address and mask are
                // passed on as typed.
                newGw = Utility.GetZeroSuppress(newGw);    //Zero Suppressed
                // A gateway equal to BADIP after suppression counts as not set, so every gateway
                // check below is skipped for it.
                if (newGw != BADIP)
                {
                    if (!Utility.CheckIPAddressRange(newGw))
                    {
                        //Default gateway error (Valid range is 0.0.0.1 - 223.255.255.254)
                        Utility.DispMessage(this, "E0303");
                        return;
                    }
                }

                //Various IP address relationship checks
                if (!Utility.CheckNetworkAddress(newIp, newSn))
                {

                    //If the IP address is a network address
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.CheckBroadcastAddress(newIp, newSn))
                {

                    //If the IP address is a broadcast address
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                //If Default Gateway is blank, the following check is not performed as it is a network connection check outside the subnet.
                if (newGw != BADIP)
                {
                    if (!Utility.CheckNetworkAddress(newGw, newSn))
                    {

                        //If the Default Gateway is a network address
                        Utility.DispMessage(this, "E0303");
                        return;
                    }

                    if (!Utility.CheckBroadcastAddress(newGw, newSn))
                    {

                        //If the Default Gateway is a broadcast address
                        Utility.DispMessage(this, "E0303");
                        return;
                    }

                    // The comparison is on strings. The IP is unsuppressed and the gateway is
                    // suppressed, so leading zeros affect the result.
                    if (newIp == newGw)
                    {

                        //When IP address = default gateway
                        Utility.DispMessage(this, "E0301");
                        return;
                    }

                    // The gateway must lie in the same subnet as the IP. This failure is reported
                    // against the IP address (E0301), not the gateway.
                    if (!Utility.IsSameNetwork(newIp, newSn, newGw))
                    {
                        //When IP address and default gateway cannot communicate with each other
                        Utility.DispMessage(this, "E0301");
                        return;
                    }
                }
            }

            //Update profile
            SetProfileDetailNetwork(ProfileNo, newIpType, newIp, newSn, newGw);
            // The profile is first changed locally, then sent with SetProfileList(-1). The local
            // copy is rolled back below only if the send fails.
            ret = SetProfileList(-1);

            // The scanner check comes before the result test, so a detected scanner change returns
            // without restoring the local profile.
            if (CheckChangeScanner(pnlEasy9, false)) return;
            if (ret != 0)
            {
                //cover return value (not usually executed, for extraordinary repair)
                SetProfileDetailNetwork(ProfileNo, bk_IpType, bk_IpAddr, bk_SubNm, bk_DefGw);        //Return to pre-update read data
                return;
            }

            //When IP address setting is DHCP
            if (newIpType == 1)
            {
                // This step runs only for DHCP, after a successful send.
                CheckLeaseIP(ProfileNo);    //DHCP specification continuity escape measure
            }
            //refresh profile list
            SetGridProfileList();

            //Update profile update screen
            DispProfileDetail(ProfileNo);

            //set default button
            AcceptButton = null;
            AcceptButton = btn_pnl11_Ok;
            CancelButton = null;
            // helpId now points at screen 11, so the help icon and link open the right page after
            // the switch.
            helpId = "WST_DSP_70133";

            //Display the screen after it is updated
            pnlEasy11.Visible = true;
            pnlEasy9.Visible = false;
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "Previous" button click event handling
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void btn_pnl9_Prev_Click(object sender, EventArgs e)
        {
#pragma warning disable 642
            // The same IsBtnClk guard as Cancel: when it reports true, the press is ignored.
            if (IsBtnClk()) return;
#pragma warning restore 642

            Utility.writeTraceLog("WifiSetForm", "[Sc9] Prev");

            // Previous raises cancelBtn and goes to screen 11 without saving anything typed on
            // this screen.
            cancelBtn = true;
            //set default button
            AcceptButton = null;
            AcceptButton = btn_pnl11_Ok;
            CancelButton = null;
            helpId = "WST_DSP_70133";

            pnlEasy11.Visible = true;
            pnlEasy9.Visible = false;
            // Messages are pumped so code waiting on cancelBtn sees the flag.
            DoEvents();
        }


        //======================================================================
        /// <summary>
        /// <Sc9> Help Event Handling
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void pic_pnl9_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc9] HelpIcon");

            Utility.DispHelp(helpId);
        }

        //======================================================================
        // <Sc9> Help Link Event Handling
        //
        // [parameters]
        //  sender    [In]Event source object
        //  e         [In]Event Handler Parameters
        //
        // [Return]
        //  None
        //======================================================================
        private void lbl_pnl9_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This trace uses the tag "IpSetForm", unlike every other entry in this class.
            Utility.writeTraceLog("IpSetForm", "[Sc9] Help");

            Utility.DispHelp(helpId);
        }

        //======================================================================
        /// <summary>
        /// <Sc9> Event handling when the “DHCP” radio button check changes
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void rdo_pnl9_DHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio handler acts only when its own button becomes checked. Clearing the other
            // button raises the event too but changes nothing, so the pair of handlers together
            // sets the state.
            if (rdo_pnl9_DHCP.Checked)
            {
                lbl_pnl9_IPTitle.Enabled = false;
                pnl_pnl9_IP.Enabled = false;
                lbl_pnl9_SubnetTitle.Enabled = false;
                pnl_pnl9_SN.Enabled = false;
                lbl_pnl9_GWTitle.Enabled = false;
                pnl_pnl9_GW.Enabled = false;
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc9> Event handling when the "Manually specify" radio button check changes
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void rdo_pnl9_Manual_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_pnl9_Manual.Checked)
            {
                lbl_pnl9_IPTitle.Enabled = true;
                pnl_pnl9_IP.Enabled = true;
                lbl_pnl9_SubnetTitle.Enabled = true;
                pnl_pnl9_SN.Enabled = true;
                lbl_pnl9_GWTitle.Enabled = true;
                pnl_pnl9_GW.Enabled = true;
            }
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "." Input event processing (cursor moves to the next IP address setting item)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl9_IP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed '.' is swallowed and moves focus to the next octet, which lets an address be
            // typed in one pass. Any other key is then filtered by IsNumChar.
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                txt_pnl9_IP2.Focus();
            }
            Utility.IsNumChar(e);
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "." Input event processing (cursor moves to the next IP address setting item)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl9_IP2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                txt_pnl9_IP3.Focus();
            }
            Utility.IsNumChar(e);
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "." Input event processing (cursor moves to the next IP address setting item)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl9_IP3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                txt_pnl9_IP4.Focus();
            }
            Utility.IsNumChar(e);
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "." Input event processing (cursor moves to next subnet mask setting item)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl9_IP4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' in the last IP octet moves on to the first mask octet.
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                txt_pnl9_SN1.Focus();
            }
            Utility.IsNumChar(e);
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "." Input event processing (cursor moves to next subnet mask setting item)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl9_SN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                txt_pnl9_SN2.Focus();
            }
            Utility.IsNumChar(e);
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "." Input event processing (cursor moves to next subnet mask setting item)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl9_SN2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                txt_pnl9_SN3.Focus();
            }
            Utility.IsNumChar(e);
        }

        //======================================================================
        /// <summary>
        /// <Sc9> "." Input event processing (cursor moves to next subnet mask setting item)
        /// </summary>
        /// <param name="  sender"> Event source object </param>
        /// <param name="  e"> Event Handler Parameters </param>
        //======================================================================
        private void txt_pnl9_SN3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' in the third mask octet moves to the fourth. SN4 and the gateway fields have no
            // handler in this class.
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                txt_pnl9_SN4.Focus();
            }
            Utility.IsNumChar(e);
        }

        #endregion
    }
}
