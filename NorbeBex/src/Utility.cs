/*
 * Static helpers for a wireless scanner setup tool, built around values kept in the shared Common
 * and NorbeBexMain statics. They read machine-wide registry values, read and write the Wi-Fi
 * section of a RenriLorMon.ini file found in the folder of the path from getSSManagerPath, turn
 * status codes into localized strings and icons, and define the columns of the shared DataTables.
 * The ini helpers all rebuild the ini path the same way and give up early when getSSManagerPath
 * returns empty. Most methods catch exceptions, pass the type name and message to writeErrorLog,
 * and return a fallback value ("-", empty, false or 0). The init*Table methods set up the schemas
 * that other helpers, such as strClCert, later query by column name.
 */
using System;
using System.Text;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Security.Principal;

using System.Windows.Forms;
using System.Drawing;
using NorbeBex.Properties;

namespace NorbeBex
{
    partial class Utility
    {
        /// <summary>
        /// 指定キー名の値取得
        /// </summary>
        /// <param name="inRegKey">キー名</param>
        /// <param name="inRegName">取得対象：配下</param>
        /// <returns>指定キー名の値</returns>
        public static string getLocalRegKeyValue(string inRegKey, string inRegName)
        {
            // Opens the subkey under HKEY_LOCAL_MACHINE read-only and reads one named value. A
            // missing subkey gives an empty string, and any exception is logged and also gives an
            // empty string.
            String retStr;
            Microsoft.Win32.RegistryKey regLocalHK;
            String msg;

            try
            {
                retStr = string.Empty;
                // OpenSubKey returns null rather than throwing when the subkey does not exist, so
                // that case is handled by the null check below.
                regLocalHK = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(inRegKey, false);

                if (regLocalHK != null)
                {
                    // GetValue returns null when the value name is absent, so an existing key
                    // without this value yields null, not an empty string. A value stored as a
                    // non-string type fails this cast and ends in the catch block.
                    retStr = (string)regLocalHK.GetValue(inRegName);
                    regLocalHK.Close();
                }
                return retStr;
            }
            catch (Exception ex)
            {
                // The logged text is the exception's full type name and its message, joined by a
                // colon, as in the other helpers.
                msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("getLocalRegKeyValue", msg);

                return string.Empty;
            }
        }

        /// <summary>
        /// Wi-Fiスキャナ情報をiniファイルに書き込む
        /// </summary>
        /// <returns>実行結果</returns>
        public static bool setWifiToolInfo()
        {
            // Gathers the current scanner's name, password, MAC and IP from Common and writes
            // them, with the password encrypted, to the Wi-Fi section of the ini file. Nothing is
            // written unless the program runs in Normal mode, the manager path is known, and name,
            // MAC and IP are all non-empty; in those cases the result is false.
            bool ret;
            int info;
            string ssPassword, ssName, ssPass, ssMac, ssIp;
            string ssManagerPath, workPath, ssMonIni;
            string msg;

            try
            {
                // ret stays false on every early return. info is always written as 0.
                ret = false;
                info = 0;
                ssPassword = string.Empty;
                ssName = string.Empty;
                ssPass = string.Empty;
                ssMac = string.Empty;
                ssIp = string.Empty;

                //起動モードを判定する
                if (NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal)
                {
                    // Prototype modes never touch the ini file.
                    return ret;
                }

                // The ini file is expected beside the file that getSSManagerPath points to. An
                // empty path means it cannot be located, so the method stops here.
                ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return ret;
                }

                //フォルダのパス得る
                workPath = System.IO.Path.GetDirectoryName(ssManagerPath);
                // iniファイルをフルパス
                ssMonIni = workPath + @"\RenriLorMon.ini";

                // Newer scanner versions, checked against SCAN_VER_DIRECT, take the IP from the
                // current connection state and not from what was stored earlier.
                if (IsNewScanVersion(SCAN_VER_DIRECT) == true)
                {
                    // ダイレクト・モードは現在のスキャナ情報。
                    ssName = Common.ScanName;
                    ssPass = Common.Password;
                    ssMac = Common.MacAddr;

                    // In STA mode, ssIp is only filled when ApConn is "1" and IpAddr is not BADIP.
                    // Otherwise it stays empty, and the write check below then skips the ini
                    // update entirely.
                    if (Common.Ap_WifiMode == (int)Common.WifiMode.STA) {
                        // APはIPアドレス取得に失敗してても、IPアドレスが記載されるまで待つ
                        if (Common.ApConn == "1" && Common.IpAddr != Utility.BADIP) {
                            ssIp = Common.IpAddr;
                        }
                    }
                    else {
                        // Any mode other than STA uses the scanner's own access-point address.
                        ssIp = Common.Ap_IpAddr;
                    }
                }
                else
                {
                    // 従来モードはウィザードで接続したスキャナ情報。
                    ssName = Common.ScanName;
                    ssPass = Common.Password;
                    ssMac = Common.MacAddr;
                    // Older scanner versions copy all four values from Common unconditionally.
                    ssIp = Common.IpAddr;
                }

                // An empty password is not encrypted. ssPassword then stays empty, and an empty
                // KEY_PASS entry is written.
                if (ssPass != string.Empty)
                {
                    PasswordEncryption(ssPass, ref ssPassword);
                }

                // The password is not part of this check, so a scanner without a password can
                // still be recorded.
                if (ssName != string.Empty && ssMac != string.Empty && ssIp != string.Empty)
                {
                    // Each write overwrites ret, so the value returned is the result of the last
                    // write, the KEY_INFO entry.
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_NAME, ssName, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_PASS, ssPassword, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_MAC, ssMac, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_IP, ssIp, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_INFO, info.ToString(), ssMonIni);
                }

                return ret;
            }
            catch (Exception ex)
            {
                // Any exception, for example from GetDirectoryName on a malformed path, is logged
                // and reported as false.
                msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("setWifiToolInfo", msg);

                return false;
            }
        }

        /// <summary>
        /// Wi-Fiスキャナ情報をiniファイルに書き込む
        /// </summary>
        /// <param name="name">Wifiスキャナ名</param>
        /// <param name="pass">Wifiパスワード</param>
        /// <param name="mac">MacAddr</param>
        /// <param name="ip">IPアドレス</param>
        /// <returns>実行結果</returns>
        public static bool setWifiToolInfo(string name, string pass, string mac, string ip)
        {
            // Same gating and ini layout as the parameterless overload, but the caller supplies
            // the name, password, MAC and IP instead of them being read from Common.
            bool ret;
            int info;
            string ssPassword;
            string ssManagerPath, workPath, ssMonIni;
            string msg;

            try
            {
                ret = false;
                info = 0;
                ssPassword = string.Empty;

                //起動モードを判定する
                if (NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal)
                {
                    return ret;
                }

                ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return ret;
                }

                //フォルダのパス得る
                workPath = System.IO.Path.GetDirectoryName(ssManagerPath);
                // iniファイルをフルパス
                ssMonIni = workPath + @"\RenriLorMon.ini";


                // An empty password is written as an empty KEY_PASS entry, as in the other
                // overload.
                if (pass != string.Empty)
                {
                    PasswordEncryption(pass, ref ssPassword);
                }

                // Name, MAC and IP must all be non-empty; otherwise nothing is written and false
                // is returned.
                if (name != string.Empty && mac != string.Empty && ip != string.Empty)
                {
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_NAME, name, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_PASS, ssPassword, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_MAC, mac, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_IP, ip, ssMonIni);
                    ret = WritePrivateProfileString(Utility.SEC_WIFI, Utility.KEY_INFO, info.ToString(), ssMonIni);
                }
                return ret;
            }
            catch (Exception ex)
            {
                msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("setWifiToolInfo", msg);

                return false;
            }
        }

        /// <summary>
        /// PC識別情報の取得
        /// </summary>
        /// <returns>PC識別情報</returns>
        public static string getWifiPCId()
        {
            // Builds a 32-character hexadecimal PC identifier from two 16-character ini entries.
            // Any failed check returns an empty string.
            StringBuilder tmpSb = new StringBuilder(MAXLENGTH);
            string pcId = string.Empty;

            //Ga-Kitファイル情報取得
            string ssManagerPath, workPath, ssMonIni;

            try
            {
                // Outside Normal mode, a fixed identifier is chosen for each listed prototype
                // mode. Any other non-Normal mode returns an empty string without reading the ini
                // file.
                if (NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal)
                {
                    if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto || NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto2 || NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto4 || NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto5)
                    {       //ScanSnap Wi-Fi Prototype１(7220)
                        pcId = "001372EC6D7A00000000000000000000";
                    }
                    else if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto3)
                    {  //ScanSnap Wi-Fi Prototype２(6220)
                        pcId = "001372EC6D7A00010000000000000000";
                    }
                    return pcId;
                }

                ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return pcId;
                }

                //フォルダのパス得る
                workPath = System.IO.Path.GetDirectoryName(ssManagerPath);
                // iniファイルをフルパス
                ssMonIni = workPath + @"\RenriLorMon.ini";

                // The API writes the KEY_MNGID value into tmpSb, or an empty string when the entry
                // is missing.
                GetPrivateProfileString(Utility.SEC_WIFI, Utility.KEY_MNGID, "", tmpSb, 256, ssMonIni);
                pcId = tmpSb.ToString();
                writeTraceLog("getWifiPCId", "Wifi_ManagerID:" + pcId);
                // The primary identifier must be exactly 16 characters, or no identifier is
                // reported.
                if (pcId.Length != 16)
                {
                    return string.Empty;
                }

                // MACアドレスを２つ目が指定された場合に続けて送る
                GetPrivateProfileString(Utility.SEC_WIFI, Utility.KEY_MNGID_A, "", tmpSb, 256, ssMonIni);
                // tmpSb now holds the KEY_MNGID_A value, which the second GetPrivateProfileString
                // call wrote over the first.
                writeTraceLog("getWifiPCId", "Wifi_ManagerID_Additional:" + tmpSb.ToString());

                // The additional part must also be 16 characters, so that the total is 32. A
                // 16-character primary with a missing additional entry gives 16 and is rejected.
                pcId = pcId + tmpSb.ToString();
                if (pcId.Length != 32)
                {
                    return string.Empty;
                }
                // The whole 32-character value must pass the NumHex check of IsNormalValue.
                if (IsNormalValue(ChkType.NumHex, pcId) == false)
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // After a logged exception, pcId is returned with whatever it held at that moment.
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("getWifiPCId", msg);
            }

            return pcId;
        }

        /// <summary>
        /// PC地域情報取得
        /// </summary>
        /// <returns>地域情報</returns>
        public static int getRegion()
        {
            // Reads the KEY_LOCATION integer from the Wi-Fi section, defaulting to 0. The result
            // is also 0 when the manager path is unknown or an exception occurs.
            int value = 0;

            string ssManagerPath, workPath, ssMonIni;

            try
            {
                ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return value;
                }

                //フォルダのパス得る
                workPath = System.IO.Path.GetDirectoryName(ssManagerPath);
                // iniファイルをフルパス
                ssMonIni = workPath + @"\RenriLorMon.ini";

                // GetPrivateProfileInt returns an unsigned value, which is cast to int here.
                value = (int)GetPrivateProfileInt(SEC_WIFI, KEY_LOCATION, 0, ssMonIni);
                return value;
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("getRegion", msg);

                return value;
            }
        }

        /// <summary>
        /// 暗号化レベルアイコン取得
        /// </summary>
        /// <param name="seqType">暗号化レベル</param>
        /// <returns>アイコン</returns>
        public static Image imgSeqType(string seqType)
        {
            // Chooses a padlock icon from literal encryption names. TKIP, AES and AUTO share the
            // WPA icon; "NONE" and any unknown name return null, so there is no icon.
            if (seqType == "NONE")
            {
                return null;
            }
            else if (seqType == "WEP")
            {
                return Resources.ico_securityKey_wep;
            }
            else if (seqType == "TKIP")
            {
                return Resources.ico_securityKey_wpa;
            }
            else if (seqType == "AES")
            {
                return Resources.ico_securityKey_wpa;
            }
            else if (seqType == "AUTO")
            {
                return Resources.ico_securityKey_wpa;
            }
            return null;
        }

        /// <summary>
        /// 信号レベルアイコン取得
        /// </summary>
        /// <param name="rdoStr">信号レベル</param>
        /// <returns>アイコン</returns>
        public static Image imgRdoLvl(string rdoStr)
        {
            // Maps radio level "0" to "3" onto signal icons one step higher ("3" gives
            // ico_signal_4).
            if (rdoStr == "3")
            {
                return Resources.ico_signal_4;
            }
            else if (rdoStr == "2")
            {
                return Resources.ico_signal_3;
            }
            else if (rdoStr == "1")
            {
                return Resources.ico_signal_2;
            }
            else if (rdoStr == "0")
            {
                return Resources.ico_signal_1;
            }
            // Unknown or empty levels are shown with the lowest-signal icon, the same as "0".
            return Resources.ico_signal_1;
        }

        /// <summary>
        /// 縦横比を保って画像を指定サイズに収める
        /// </summary>
        /// <param name="img">元画像</param>
        /// <param name="width">最大幅</param>
        /// <param name="height">最大高さ</param>
        /// <returns>変換後の画像</returns>
        public static Image ResizeImage(Bitmap img, double width, double height)
        {
            // Returns a new bitmap that fits inside width × height while keeping the source aspect
            // ratio. The caller owns both the source and the result.
            double scale;
            double srcWidth = img.Width;
            double srcHeight = img.Height;

            // Compares height/width ratios to find the limiting side. For example, a 200×100
            // source in a 100×100 box: 1 <= 0.5 is false, so scale = 100/200 = 0.5, which gives
            // 100×50. A 100×200 source in the same box: 1 <= 2 is true, so scale = 100/200 = 0.5,
            // which gives 50×100.
            if (height / width <= srcHeight / srcWidth)
            {
                scale = height / srcHeight;
            }
            else
            {
                scale = width / srcWidth;
            }

            // The casts truncate, so the result can be up to one pixel smaller than the exact
            // scaled size.
            int newWidth = (int)(srcWidth * scale);
            int newHeight = (int)(srcHeight * scale);
            Bitmap canvas = new Bitmap(newWidth, newHeight);
            Graphics g = Graphics.FromImage(canvas);
            // Bicubic interpolation is used when the source is drawn stretched onto the whole
            // canvas.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(img, 0, 0, canvas.Width, canvas.Height);
            return canvas;
        }

        /// <summary>
        /// スキャナーアイコン取得
        /// </summary>
        /// <param name="wifiPc">スキャナー種別</param>
        /// <returns>アイコン</returns>
        public static Image GetWifiPcImage(int wifiPc, int guideMode)
        {
            // Selects a guide image by scanner kind (0, 1 or 2). Newer scanner versions use the
            // "_100" resources, and a nonzero guideMode picks the "_D_" variant for kinds 1 and 2.
            // Any other kind returns null.
            Image ret = null;

            if (wifiPc == 0)
            {
                // The version check against SCAN_VER_PROFILE decides between the newer and older
                // image sets for every kind.
                if (IsNewScanVersion(SCAN_VER_PROFILE) == true)
                {
                    if (NorbeBexMain.Mtype == NorbeBexMain.ModelType.SS500V)
                    {
                        if (guideMode == 0)
                        {
                            ret = Resources.guide75_100;
                        }
                        else
                        {
                            ret = Resources.guide75_100;
                        }
                    }
                    else
                    {
                        if (guideMode == 0)
                        {
                            ret = Resources.guide75_100;
                        }
                        else
                        {
                            ret = Resources.guide75_100;
                        }
                    }
                }
                else
                {
                    // Older scanner versions get a single image per kind, whatever the model or
                    // guideMode.
                    ret = Resources.guide75;
                }
            }
            else if (wifiPc == 1)
            {
                if (IsNewScanVersion(SCAN_VER_PROFILE) == true)
                {
                    if (NorbeBexMain.Mtype == NorbeBexMain.ModelType.SS500V)
                    {
                        if (guideMode == 0)
                        {
                            ret = Resources.guide76_100;
                        }
                        else
                        {
                            ret = Resources.guide76_D_100;
                        }
                    }
                    else
                    {
                        if (guideMode == 0)
                        {
                            ret = Resources.guide76_100;
                        }
                        else
                        {
                            ret = Resources.guide76_D_100;
                        }
                    }
                }
                else
                {
                    ret = Resources.guide76;
                }
            }
            else if (wifiPc == 2)
            {
                if (IsNewScanVersion(SCAN_VER_PROFILE) == true)
                {
                    if (NorbeBexMain.Mtype == NorbeBexMain.ModelType.SS500V)
                    {
                        if (guideMode == 0)
                        {
                            ret = Resources.guide77_100;
                        }
                        else
                        {
                            ret = Resources.guide77_D_100;
                        }
                    }
                    else
                    {
                        if (guideMode == 0)
                        {
                            ret = Resources.guide77_100;
                        }
                        else
                        {
                            ret = Resources.guide77_D_100;
                        }
                    }
                }
                else
                {
                    ret = Resources.guide77;
                }
            }
            return ret;
        }

        /// <summary>
        /// スキャナー電波強度アイコン取得
        /// </summary>
        /// <param name="macAddr">MAC</param>
        /// <returns>アイコン</returns>
        public static Image GetScanWifiLvlImage(string macAddr)
        {
            // Picks the Wi-Fi status icon for the scanner with the given MAC. It shows the
            // disconnected icon unless this is the scanner currently connected without error.
            Image ret = null;

            // A connection error takes precedence over the MAC comparison.
            if (Common.ConnectErr)
            {
                ret = Resources.ico_tl_wifi1_100;
            }
            else if (Common.MacAddr != macAddr)
            {
                ret = Resources.ico_tl_wifi1_100;
            }
            else
            {
                // In STA mode the icon follows the radio level, from "0" to "3". Any other RdoLvl
                // value leaves ret null.
                if (Common.Ap_WifiMode == (int)Common.WifiMode.STA)
                {
                    switch (Common.RdoLvl)
                    {
                        case "0":
                            ret = Resources.ico_tl_wifi2_100;
                            break;
                        case "1":
                            ret = Resources.ico_tl_wifi3_1_100;
                            break;
                        case "2":
                            ret = Resources.ico_tl_wifi3_2_100;
                            break;
                        case "3":
                            ret = Resources.ico_tl_wifi3_3_100;
                            break;
                    }
                }
                else
                {
                    // In access-point mode the radio level is ignored and one fixed icon is used.
                    ret = Resources.ico_tl_wifi5_100;
                }
            }
            return ret;
        }

        /// <summary>
        /// スキャナー電波強度文字取得
        /// </summary>
        /// <param name="macAddr">MAC</param>
        /// <param name="btnTxt">ボタン文字</param>
        /// <param name="pitTxt1">TOOLTIP1文字</param>
        /// <param name="pitTxt2">TOOLTIP2文字</param>
        public static void GetScanWifiLvlString(string macAddr, out string btnTxt, out string pitTxt1, out string pitTxt2)
        {
            // Produces the button label and two tooltip lines for the scanner with the given MAC,
            // following the same branches as GetScanWifiLvlImage. All outputs start empty, so
            // unmatched branches leave them empty.
            btnTxt = string.Empty;
            pitTxt1 = string.Empty;
            pitTxt2 = string.Empty;

            // Not connected, either because of an error or because it is another scanner: the
            // button offers to connect, and the status line uses IDS_WIFISTATUS01.
            if (Common.ConnectErr)
            {
                btnTxt = Resources.IDS_CONNECT;
                pitTxt1 = Resources.IDS_WIFISTATUS + Resources.IDS_COLON + Resources.IDS_WIFISTATUS01;
            }
            else if (Common.MacAddr != macAddr)
            {
                btnTxt = Resources.IDS_CONNECT;
                pitTxt1 = Resources.IDS_WIFISTATUS + Resources.IDS_COLON + Resources.IDS_WIFISTATUS01;
            }
            else
            {
                // For the connected scanner the button text is cleared and the status line uses
                // IDS_WIFISTATUS02.
                btnTxt = string.Empty;
                pitTxt1 = Resources.IDS_WIFISTATUS + Resources.IDS_COLON + Resources.IDS_WIFISTATUS02;

                if (Common.Ap_WifiMode == (int)Common.WifiMode.STA)
                {
                    // The level strings run in reverse order: "0" maps to IDS_LANWAVE04 and "3" to
                    // IDS_LANWAVE01. An unknown level leaves pitTxt2 empty.
                    switch (Common.RdoLvl)
                    {
                        case "0":
                            pitTxt2 = Resources.IDS_LANWAVE + Resources.IDS_COLON + Resources.IDS_LANWAVE04;
                            break;
                        case "1":
                            pitTxt2 = Resources.IDS_LANWAVE + Resources.IDS_COLON + Resources.IDS_LANWAVE03;
                            break;
                        case "2":
                            pitTxt2 = Resources.IDS_LANWAVE + Resources.IDS_COLON + Resources.IDS_LANWAVE02;
                            break;
                        case "3":
                            pitTxt2 = Resources.IDS_LANWAVE + Resources.IDS_COLON + Resources.IDS_LANWAVE01;
                            break;
                    }
                }
                else
                {
                    //アクセスポイント動作中は電波強度の表示は行わない
                    pitTxt2 = string.Empty;
                }
            }
        }

        /// <summary>
        /// 認証技術文字取得
        /// </summary>
        /// <param name="seqType">認証技術</param>
        /// <returns>対応文字</returns>
        public static string strSeqType(string seqType)
        {
            // Maps a security-type constant to its display string by equality checks in order.
            // Anything unmatched, including empty, gives "-".
            if (seqType == OPEN)
            {
                return Resources.IDS_SECTYPE01;
            }
            else if (seqType == SHARED)
            {
                return Resources.IDS_SECTYPE02;
            }
            else if (seqType == WPA)
            {
                return Resources.IDS_SECTYPE03;
            }
            else if (seqType == WPA2)
            {
                return Resources.IDS_SECTYPE04;
            }
            else if (seqType == X8021)
            {
                return Resources.IDS_SECTYPE06;
            }
            else if (seqType == WPAE)
            {
                return Resources.IDS_SECTYPE07;
            }
            else if (seqType == WPA2E)
            {
                return Resources.IDS_SECTYPE08;
            }
            else if (seqType == MIX)
            {
                return Resources.IDS_SECTYPE09;
            }
            else if (seqType == MIXE)
            {
                return Resources.IDS_SECTYPE10;
            }
            return "-";
        }

        /// <summary>
        /// 暗号化方式文字取得
        /// </summary>
        /// <param name="encType">暗号化方式</param>
        /// <returns>対応文字</returns>
        public static string strEncType(string encType)
        {
            // Same pattern for encryption types, comparing against the named constants rather than
            // the literals used in imgSeqType.
            if (encType == NONE)
            {
                return Resources.IDS_CODETYPE01;
            }
            else if (encType == WEP)
            {
                return Resources.IDS_CODETYPE02;
            }
            else if (encType == TKIP)
            {
                return Resources.IDS_CODETYPE03;
            }
            else if (encType == AES)
            {
                return Resources.IDS_CODETYPE04;
            }
            else if (encType == AUTO)
            {
                return Resources.IDS_CODETYPE05;
            }
            return "-";
        }

        /// <summary>
        /// 認証方式文字取得
        /// </summary>
        /// <param name="authType">認証方式</param>
        /// <param name="authInType">内部認証方式</param>
        /// <returns>対応文字</returns>
        public static string strAuthType(string authType, string authInType)
        {
            // Maps an EAP method to a display string. authInType is only consulted for TTLS.
            if (authType == MD5)
            {
                return Resources.IDS_AUTHINTYPE01;
            }
            else if (authType == PEAP)
            {
                return Resources.IDS_AUTHINTYPE02;
            }
            else if (authType == TLS)
            {
                return Resources.IDS_AUTHINTYPE03;
            }
            else if (authType == TTLS)
            {
                // For TTLS, the inner method (PAP, CHAP or MSCHAPV2) chooses the string.
                if (authInType == PAP)
                {
                    return Resources.IDS_AUTHINTYPE04;
                }
                else if (authInType == CHAP)
                {
                    return Resources.IDS_AUTHINTYPE05;
                }
                else if (authInType == MSCHAPV2)
                {
                    return Resources.IDS_AUTHINTYPE06;
                }
                else
                {
                    // An unrecognized inner method under TTLS falls back to IDS_AUTHTYPE04, from
                    // the AUTHTYPE resource family, and not to "-".
                    return Resources.IDS_AUTHTYPE04;
                }
            }
            else if (authType == LEAP)
            {
                return Resources.IDS_AUTHINTYPE07;
            }
            else if (authType == FAST)
            {
                return Resources.IDS_AUTHINTYPE08;
            }

            return "-";
        }

        /// <summary>
        /// セキュリティキー文字取得
        /// </summary>
        /// <param name="secKey">セキュリティキー</param>
        /// <returns>対応文字</returns>
        public static string strSecKey(string secKey)
        {
            // The key is shown as given; only an empty key becomes "-".
            if (secKey != string.Empty)
            {
                return secKey;
            }
            return "-";
        }

        /// <summary>
        /// AP接続状態文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strConnect()
        {
            // Only "0" counts as disconnected, so any other ApConn value, empty included, shows
            // the connected text. The helpers below instead require exactly "1".
            if (Common.ApConn == "0")
            {
                return Resources.IDS_LANSTATUS_OFF;
            }
            else
            {
                return Resources.IDS_LANSTATUS_ON;
            }
        }

        /// <summary>
        /// 電波強度文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strRdoStr()
        {
            // The signal strength is shown only while connected ("1"), with "dBm" appended to the
            // stored text.
            if (Common.ApConn == "1")
            {
                return Common.RdoStr + "dBm";
            }
            return "-";
        }

        /// <summary>
        /// SSID文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strSsid()
        {
            if (Common.SsId != string.Empty)
            {
                return Common.SsId;
            }
            return "-";
        }

        /// <summary>
        /// 接続方式文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strConnMode()
        {
            // The mode is shown only when an SSID is known. Values other than MANAGED and ADHOC
            // also give "-".
            if (Common.SsId != string.Empty)
            {
                if (Common.ConnMode == MANAGED)
                {
                    return Resources.IDS_LANCONMODE01;
                }
                else if (Common.ConnMode == ADHOC)
                {
                    return Resources.IDS_LANCONMODE02;
                }
                return "-";
            }
            return "-";
        }

        /// <summary>
        /// 通信規格
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strActMode()
        {
            // The standard and channel fields are only meaningful while connected, so both helpers
            // return "-" otherwise.
            if (Common.ApConn == "1")
            {
                return Common.ActMode;
            }
            return "-";
        }

        /// <summary>
        /// チャネル文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strChannel()
        {
            if (Common.ApConn == "1")
            {
                return Common.Channel;
            }
            return "-";
        }

        /// <summary>
        /// IPアドレス種別文字取得
        /// </summary>
        /// <param name="ipType">IPアドレス種別</param>
        /// <returns>対応文字</returns>
        public static string strIpType(string ipType, string ssid)
        {
            // Without an SSID there is no profile to describe, so "-" is returned.
            if (ssid == string.Empty)
            {
                return "-";
            }

            // "1" selects IDS_IPGETTYPE01. Every other value, empty included, gives
            // IDS_IPGETTYPE02.
            if (ipType == "1")
            {
                return Resources.IDS_IPGETTYPE01;
            }
            return Resources.IDS_IPGETTYPE02;
        }

        /// <summary>
        /// バージョン取得
        /// </summary>
        /// <param name="ver">バージョン</param>
        /// <returns>対応文字</returns>
        public static string strCertificateVer(string ver)
        {
            try
            {
                // Shows a stored zero-based version as one-based with a "V" prefix: "0" becomes
                // "V1" and "2" becomes "V3".
                if (ver != string.Empty)
                {
                    // Non-numeric text makes int.Parse throw; the catch turns that into "-"
                    // without logging.
                    int tmp = int.Parse(ver);
                    tmp++;
                    return @"V" + tmp.ToString();
                }
                return "-";
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// CN取得
        /// </summary>
        /// <param name="str">証明書情報</param>
        /// <returns>対応文字</returns>
        public static string GetCertificateIssue(string str)
        {
            // Extracts a name value (CN, OU or O prefix) from a space-separated certificate
            // subject or issuer string. It returns an empty string when nothing matches or when an
            // error is logged.
            string ret = string.Empty;
            string[] arrStr;
            string[] arrStrSub;

            try
            {
                if (str != string.Empty)
                {
                    // Splitting on spaces also splits values that contain spaces, so the loop
                    // below joins them back together.
                    arrStr = str.Split(' ');
                    // The scan runs from the last token backwards, so the last matching attribute
                    // in the string is the one used.
                    for (int i = arrStr.Length - 1; i >= 0; i--)
                    {
                        // The prefixes are compared against the upper-cased token, so the
                        // lower-case spelling in the string does not matter for the match.
                        if (arrStr[i].ToUpper().StartsWith(CERT_CN) || arrStr[i].ToUpper().StartsWith(CERT_OU) || arrStr[i].ToUpper().StartsWith(CERT_O))
                        {
                            // Exactly two parts and a non-empty value are required. Tokens such as
                            // "X=" or "X=a=b" are skipped and the backward scan continues.
                            arrStrSub = arrStr[i].Split('=');
                            if (arrStrSub.Length == 2 && arrStrSub[1] != string.Empty)
                            {
                                //スペース付の会社名に対応するため途中で別つけられた文字をすべて繋げる
                                ret = arrStrSub[1];
                                // From the token after the match, following tokens are appended
                                // with single spaces until one contains '='. For tokens "A=x",
                                // "B=y", "z", where "B=y" matches, the result is "y z".
                                i++;
                                for (; i < arrStr.Length; i++)
                                {
                                    // Enumerable.Contains treats the string as a sequence of
                                    // characters, so this checks whether the token contains '='.
                                    if (Enumerable.Contains(arrStr[i], '='))
                                    {
                                        break;
                                    }
                                    ret = ret + " " + arrStr[i];
                                }
                                // Ends the outer loop once a value has been taken, whether or not
                                // trailing tokens were appended.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error is logged, and ret is returned as far as it had been built.
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("GetCertificateIssue", msg);
            }
            return ret;
        }

        /// <summary>
        /// 日付をローカルに変換する
        /// </summary>
        /// <param name="dt">saveされた年月日</param>
        /// <returns>対応文字</returns>
        public static string ConvDateTime(string dt)
        {
            // Parses a stored UTC timestamp of the form "Y/M/D h:m:s" and returns it as local time
            // in the current culture's general ("G") format. Empty input or any failure gives "-".
            string[] delimStr;
            string[] tmp;
            System.DateTime tmpDt;
            System.DateTime localDt;
            string convStr;

            try
            {
                if (dt != string.Empty)
                {
                    // Slashes, spaces and colons all count as separators, and empty entries are
                    // dropped, so repeated spaces do no harm.
                    delimStr = new string[] { "/", " ", ":" };
                    tmp = dt.Split(delimStr, StringSplitOptions.RemoveEmptyEntries);
                    // The first six fields are read as year, month, day, hour, minute and second.
                    // Fewer fields, non-numeric fields or an invalid date throw, and the error is
                    // logged.
                    tmpDt = new System.DateTime(int.Parse(tmp[0]), int.Parse(tmp[1]), int.Parse(tmp[2]), int.Parse(tmp[3]), int.Parse(tmp[4]), int.Parse(tmp[5]));
                    // The constructed DateTime has Unspecified kind, which ConvertTimeFromUtc
                    // treats as UTC.
                    localDt = System.TimeZoneInfo.ConvertTimeFromUtc(tmpDt, System.TimeZoneInfo.Local);
                    convStr = localDt.ToString("G");
                }
                else
                {
                    convStr = "-";
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and "-" is shown, as for empty input.
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("ConvDateTime", msg);
                convStr = "-";
            }
            return convStr;
        }

        /// <summary>
        /// バージョン表示
        /// </summary>
        /// <returns>対応文字</returns>
        public static string GetAppVersion(string filever)
        {
            char[] delimStr;
            string[] tmp;

            delimStr = new char[] { '.' };
            tmp = filever.Split(delimStr);
            if (tmp.Length >= 3)
            {
                return tmp[0] + "." + tmp[1] + "." + tmp[2];
            }
            return string.Empty;
        }

        /// <summary>
        /// スキャナヘルプURL取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string GetDispURL(string strLocale)
        {
            // Chooses the help address from app settings according to the ini location value.
            // URL_DEFAULT is the result when the path is unknown, the setting is missing, or an
            // error occurs.
            string ret = URL_DEFAULT;
            string workPath, ssMonIni;
            uint loc;

            try
            {
                string ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return ret;
                }

                //フォルダのパス得る
                workPath = System.IO.Path.GetDirectoryName(ssManagerPath);
                // iniファイルをフルパス
                ssMonIni = workPath + @"\RenriLorMon.ini";

                // Location 0 selects the URL_DOM setting; any other value selects URL_OVR.
                loc = GetPrivateProfileInt(SEC_WIFI, KEY_LOCATION, 0, ssMonIni);

                if (loc == 0)
                {
                    ret = ConfigurationManager.AppSettings[URL_DOM];
                }
                else
                {
                    ret = ConfigurationManager.AppSettings[URL_OVR];
                }

                // Only a missing setting (null) falls back. An empty configured value is returned
                // as it is, unlike in GetSupportURL.
                if (ret == null)
                {
                    ret = URL_DEFAULT;
                }

                return ret;
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("GetDispURL", msg);

                return ret;
            }
        }

        /// <summary>
        /// サポートページURL取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string GetSupportURL()
        {
            string ret = string.Empty;

            // A missing or empty URL_SUPPORT_DOM setting falls back to URL_SUPPORT_DEFAULT.
            ret = ConfigurationManager.AppSettings[URL_SUPPORT_DOM];
            if (ret == null || ret == string.Empty)
            {
                ret = URL_SUPPORT_DEFAULT;
            }
            return ret;
        }

        /// <summary>
        /// 認証方式文字取得(レジストリの値を画面に依存する文字に変換）
        /// </summary>
        /// <param name="seqType">レジストリから得られる認証方式</param>
        /// <returns>対応文字</returns>
        public static string ConvWlanSeqType(string seqType)
        {
            // Translates a security type stored in a profile (the PF_ constants) into the display
            // constants that strSeqType understands. The checks run in order and the first match
            // wins; anything unmatched gives an empty string rather than "-".
            if (seqType == PF_OPEN)
            {
                return OPEN;
            }
            else if (seqType == PF_SHARED)
            {
                return SHARED;
            }
            else if (seqType == PF_WPA)
            {
                return WPA;
            }
            else if (seqType == PF_WPA2)
            {
                return WPA2;
            }
            else if (seqType == WPA)
            {
                // An input already equal to the display value WPA or WPA2 is taken as the
                // enterprise variant, WPAE or WPA2E.
                return WPAE;
            }
            else if (seqType == WPA2)
            {
                return WPA2E;
            }
            return string.Empty;
        }

        /// <summary>
        /// 暗号化方式文字取得(レジストリの値を画面に依存する文字に変換）
        /// </summary>
        /// <param name="encType">レジストリから得られる暗号化方式</param>
        /// <returns>対応文字</returns>
        public static string ConvWlanEncType(string encType)
        {
            // Only PF_NONE is translated. Every other encryption value passes through unchanged.
            if (encType == PF_NONE)
            {
                return NONE;
            }
            return encType;
        }

        /// <summary>
        /// AP設定文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strApWpsStatus(string config)
        {
            // "0" and "1" map to the two WPS status strings; anything else gives "-".
            if (config == "0")
            {
                return Resources.IDS_WPSSTATUS01;
            }
            else if (config == "1")
            {
                return Resources.IDS_WPSSTATUS02;
            }
            return "-";
        }

        /// <summary>
        /// 無線モード文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strWifiMode(int mode)
        {
            // Mode 0 and mode 1 map to the two wireless mode strings; other values give "-".
            if (mode == 0)
            {
                return Resources.IDS_WIFIMODE01;
            }
            else if (mode == 1)
            {
                return Resources.IDS_WIFIMODE02;
            }
            return "-";
        }

        /// <summary>
        /// SSID送信設定文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strSsidNotice(string notice)
        {
            // "0" and "1" map to the two SSID broadcast strings; anything else gives "-".
            if (notice == "0")
            {
                return Resources.IDS_SSIDNOTICE01;
            }
            else if (notice == "1")
            {
                return Resources.IDS_SSIDNOTICE02;
            }
            return "-";
        }

        /// <summary>
        /// チャンネル番号文字取得
        /// </summary>
        /// <returns>チャンネル番号</returns>
        public static string strChannel(string channel)
        {
            // Returns the channel text unchanged when it parses to a number from 0 to CHANNEL_MAX,
            // inclusive; otherwise it returns "-". This overload takes the value as an argument,
            // unlike strChannel(), which reads Common.Channel.
            int tmp;
            string msg;

            try
            {
                if (channel != string.Empty)
                {
                    tmp = int.Parse(channel);
                    // Because int.Parse accepts surrounding whitespace, a value such as " 6"
                    // passes and is returned as given, with its spaces.
                    if (tmp >= 0 && tmp <= CHANNEL_MAX)	// 0はAutoを示す。
                    {
                        return channel;
                    }
                }
                // Empty and out-of-range values give "-" without logging; only parse failures are
                // logged.
                return "-";
            }
            catch (Exception ex)
            {
                // Reached for non-numeric text or numbers outside the int range.
                msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("strChannel", msg);

                return "-";
            }
        }

        /// <summary>
        /// DHCPサーバー動作文字取得
        /// </summary>
        /// <returns>対応文字</returns>
        public static string strDhcpSv(string dhcp)
        {
            // "1" maps to IDS_DHCPSV01 and "0" to IDS_DHCPSV02; anything else gives "-".
            if (dhcp == "1")
            {
                return Resources.IDS_DHCPSV01;
            }
            else if (dhcp == "0")
            {
                return Resources.IDS_DHCPSV02;
            }
            return "-";
        }

        /// <summary>
        /// 証明書保管場所ラベル変換
        /// </summary>
        /// <param name="cert">証明書保管場所ファイル</param>
        /// <returns>証明書保管場所ラベル</returns>
        public static string strClCert(string cert)
        {
            // Looks up the display name of a client certificate by its file name in
            // Common.ClTable, whose File and Name columns are created by initClTable. No match,
            // empty input or an error gives "-".
            string tmp;
            DataRow[] drs=null;
            string msg;

            try
            {
                // A null argument throws here and ends in the catch, which returns "-".
                tmp = cert.Trim();
                if (tmp != string.Empty)
                {
                    // Single quotes are doubled, as DataTable.Select expects inside a string
                    // literal. For example, a'b.p12 becomes the filter File = 'a''b.p12'.
                    drs = Common.ClTable.Select("File = '" + tmp.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        // With several rows for the same file, the first selected row's Name is
                        // used.
                        return drs[0]["Name"].ToString();
                    }
                    return "-";
                }
                return "-";
            }
            catch (Exception ex)
            {
                msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("strClCert", msg);

                return "-";
            }
        }

        /// <summary>
        /// 文字列取得
        /// </summary>
        /// <param name="adr">アドレス</param>
        /// <returns>対応文字</returns>
        public static string strAddress(string adr)
        {
            // An empty address is shown as BADIP, not "-".
            if (adr != string.Empty)
            {
                return adr;
            }
            return BADIP;
        }

        /// <summary>
        /// 文字列取得
        /// </summary>
        /// <param name="adr">アドレス</param>
        /// <returns>対応文字</returns>
        public static string strAddress(string adr, string ssid)
        {
            // Without an SSID the address is not applicable, so "-" is returned; only then is an
            // empty address shown as BADIP.
            if (ssid == string.Empty)
            {
                return "-";
            }

            if (adr != string.Empty)
            {
                return adr;
            }
            return BADIP;
        }

        /// <summary>
        /// 文字列取得
        /// </summary>
        /// <param name="str">文字列</param>
        /// <returns>対応文字</returns>
        public static string strEmpty(string str)
        {
            // Shows any non-empty text as it is, and empty text as "-".
            if (str != string.Empty)
            {
                return str;
            }
            return "-";
        }

        /// <summary>
        /// AP情報のデータテーブルをリセット
        /// </summary>
        public static void initApTable()
        {
            // Each init*Table method attaches its table to its DataSet and defines the columns, so
            // it must run only once per table. A second call would add the same table and column
            // names again, which DataSet and DataColumnCollection reject with exceptions.
            Common.ApData.Tables.Add(Common.ApTable);
            Common.ApTable.Columns.Add("Set", typeof(Image));
            Common.ApTable.Columns.Add("SSID", typeof(string));
            Common.ApTable.Columns.Add("StrImg", typeof(Image));
            Common.ApTable.Columns.Add("SecImg", typeof(Image));
            Common.ApTable.Columns.Add("SeqType", typeof(string));
            // The encryption column is named by the KEY_ENCTYPE constant, the same name used by
            // the profile table.
            Common.ApTable.Columns.Add(KEY_ENCTYPE, typeof(string));
        }

        /// <summary>
        /// スキャナ情報のデータテーブルをリセット
        /// </summary>
        public static void initScnTable()
        {
            // Scanner list schema. Status, Con, Ver, Pass and Other are int columns; the rest hold
            // text, apart from the Set image.
            Common.ScnData.Tables.Add(Common.ScnTable);
            Common.ScnTable.Columns.Add("Set", typeof(Image));
            Common.ScnTable.Columns.Add("Name", typeof(string));
            Common.ScnTable.Columns.Add("Ip", typeof(string));
            Common.ScnTable.Columns.Add("Status", typeof(int));
            Common.ScnTable.Columns.Add("Con", typeof(int));
            Common.ScnTable.Columns.Add("Ver", typeof(int));
            Common.ScnTable.Columns.Add("Pass", typeof(int));
            Common.ScnTable.Columns.Add("Mac", typeof(string));
            Common.ScnTable.Columns.Add("Hostip", typeof(string));
            Common.ScnTable.Columns.Add("Model", typeof(string));
            Common.ScnTable.Columns.Add("Other", typeof(int));
            Common.ScnTable.Columns.Add("Hostid", typeof(string));
        }

        /// <summary>
        /// 付属証明書情報のデータテーブルをリセット
        /// </summary>
        public static void initCaTable()
        {
            // The CA certificate table has the same four text columns as the client certificate
            // table.
            Common.CaData.Tables.Add(Common.CaTable);
            Common.CaTable.Columns.Add("File", typeof(string));
            Common.CaTable.Columns.Add("Name", typeof(string));
            Common.CaTable.Columns.Add("Issue", typeof(string));
            Common.CaTable.Columns.Add("End", typeof(string));
        }

        /// <summary>
        /// クライアント証明書情報のデータテーブルをリセット
        /// </summary>
        public static void initClTable()
        {
            // strClCert filters this table on File and reads Name, so renaming either column
            // breaks that lookup.
            Common.ClData.Tables.Add(Common.ClTable);
            Common.ClTable.Columns.Add("File", typeof(string));
            Common.ClTable.Columns.Add("Name", typeof(string));
            Common.ClTable.Columns.Add("Issue", typeof(string));
            Common.ClTable.Columns.Add("End", typeof(string));
        }

        /// <summary>
        /// ユーザプロファイル情報のデータテーブルをリセット
        /// </summary>
        public static void initPfTable()
        {
            // Profile table schema. PfNo is the only int column.
            Common.PfData.Tables.Add(Common.PfTable);
            Common.PfTable.Columns.Add("Set", typeof(Image));
            Common.PfTable.Columns.Add("Ssid", typeof(string));
            // The Detail and Delete columns hold Button objects rather than text.
            Common.PfTable.Columns.Add("Detail", typeof(Button));
            Common.PfTable.Columns.Add("Delete", typeof(Button));
            Common.PfTable.Columns.Add("SecType", typeof(string));
            Common.PfTable.Columns.Add(KEY_ENCTYPE, typeof(string));
            Common.PfTable.Columns.Add("AuthType", typeof(string));
            Common.PfTable.Columns.Add("AuthChk", typeof(string));
            Common.PfTable.Columns.Add("InAuthType", typeof(string));
            Common.PfTable.Columns.Add("UsrId", typeof(string));
            Common.PfTable.Columns.Add("Pwd", typeof(string));
            Common.PfTable.Columns.Add("ExId", typeof(string));
            Common.PfTable.Columns.Add("SecKey", typeof(string));
            Common.PfTable.Columns.Add("ClCert", typeof(string));
            Common.PfTable.Columns.Add("IpType", typeof(string));
            Common.PfTable.Columns.Add("IpAddr", typeof(string));
            Common.PfTable.Columns.Add("SubNm", typeof(string));
            Common.PfTable.Columns.Add("DefGw", typeof(string));
            Common.PfTable.Columns.Add("PfNo", typeof(int));
        }

        /// <summary>
        /// 登録情報のデータテーブルをリセット
        /// </summary>
        public static void initDgTable()
        {
            // Two columns: an SSID and an int result value.
            Common.DgData.Tables.Add(Common.DgTable);
            Common.DgTable.Columns.Add("Ssid", typeof(string));
            Common.DgTable.Columns.Add("Ret", typeof(int));
        }

        /// <summary>
        /// SSIDと問題の無い文字列かどうか確認する
        /// </summary>
        /// <param name="Ssid">SSID</param>
        /// <returns>[ true ] 正常　[ false ] 異常</returns>
        public static bool IsSsid(string Ssid)
        {
            // An empty SSID is rejected before IsNormalValue is called; otherwise the NumAplSigSp
            // character check decides.
            return Ssid != string.Empty && Utility.IsNormalValue(Utility.ChkType.NumAplSigSp, Ssid);
        }
    }
}
