// Stand-in for the scanner behind NorbeBexSCApi.dll (the native library ScannerAccess imports): one scanner,
// reached on USB and on the LAN, that keeps what is set and answers the reads from it. Its state is the ini file
// NorbeBexSCApi.ini beside the exe (or the file the environment variable NORBEBEX_SCANNER_INI names), read and
// written through Win32Ini, so a setting made in one run is read back in the next.
// [Scanner] says what the scanner is, and may be edited by hand before or during a run:
//   Model (device name, default Utility.MODEL_IX100), Version (functional version, default 02.02),
//   SearchVersion (version in the search reply, default 5), Usb (1 = attached by USB), Lan (1 = answers on the
//   LAN at Ip), Ip (default 127.0.0.1), Mac, and Name, Password, Port (its values after a settings reset).
// [AccessPoints] Count and [AccessPoint1..] Ssid/SeqType/EncType/Level/Strength/Channel: the networks it sees.
// The other sections ([Mobile], [Wifi], [Ip], [Ap], [Profiles], [Profile1..5], [Pc], [Certificates]) hold what the
// tool has set; deleting them gives the defaults back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace NorbeBex
{
    internal partial class ScannerAccess
    {
        /// <summary>
        /// The one stand-in scanner: its ini-held state, who holds it, and the reply layouts
        /// ScannerAccess parses (UTF-8, tab-separated, counts first, NUL-padded in the caller's buffer).
        /// </summary>
        private static class Device
        {
            /// <summary>Result a WPS result poll gives while the exchange is still running (CommonForm's RET_18).</summary>
            public const int WPS_BUSY = 18;

            public static readonly object Sync = new object();

            // Held per process, as a claim on the real device is held per connection.
            private static bool lanHeld;
            private static string hostId = string.Empty;
            private static bool found;
            private static string uploadPath = string.Empty;
            private static string lastUsbError = string.Empty;

            /// <summary>Profile fields in the order Profile_Info replies them (PfTable columns).</summary>
            private static readonly string[] PROFILE_KEYS = { "Ssid", "SecType", "EncType", "AuthType", "AuthChk", "InAuthType", "UsrId", "Pwd", "ExId", "SecKey", "ClCert", "IpType", "IpAddr", "SubNm", "DefGw" };
            private static readonly string[] RESET_SECTIONS = { "Mobile", "Wifi", "Ip", "Ap", "Profiles", "Profile1", "Profile2", "Profile3", "Profile4", "Profile5", "Pc" };

            #region ini state
            private static string IniFile
            {
                get
                {
                    string file = Environment.GetEnvironmentVariable("NORBEBEX_SCANNER_INI");
                    if (string.IsNullOrEmpty(file))
                    {
                        file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NorbeBexSCApi.ini");
                    }
                    return file;
                }
            }

            public static string Get(string section, string key, string def)
            {
                StringBuilder sb = new StringBuilder(1024);
                Win32Ini.GetString(section, key, def, sb, sb.Capacity, IniFile);
                return sb.ToString();
            }

            public static int GetInt(string section, string key, int def)
            {
                return Win32Ini.GetInt(section, key, def, IniFile);
            }

            public static void Set(string section, string key, string value)
            {
                if (!File.Exists(IniFile))
                {
                    for (int i = 0; i < SCANNER.GetLength(0); i++)
                    {
                        Win32Ini.WriteString("Scanner", SCANNER[i, 0], SCANNER[i, 1], IniFile);
                    }
                }
                Win32Ini.WriteString(section, key, value, IniFile);
            }
            #endregion

            #region what the scanner is
            /// <summary>The [Scanner] keys and their defaults, written out when the file is first made.</summary>
            private static readonly string[,] SCANNER = {
                { "Model", Utility.MODEL_IX100 }, { "Version", "02.02" }, { "SearchVersion", "5" }, { "Usb", "1" }, { "Lan", "1" },
                { "Ip", "127.0.0.1" }, { "Mac", "02:00:00:00:00:01" }, { "Name", "Scanner-0001" }, { "Password", "0000" }, { "Port", DEFPORTNO } };

            private static string Scanner(string key)
            {
                for (int i = 0; i < SCANNER.GetLength(0); i++)
                {
                    if (SCANNER[i, 0] == key)
                    {
                        return Get("Scanner", key, SCANNER[i, 1]);
                    }
                }
                return string.Empty;
            }

            public static string Model { get { return Scanner("Model"); } }
            public static string Version { get { return Scanner("Version"); } }
            public static bool Attached { get { return Scanner("Usb") == "1"; } }
            public static bool LanOn { get { return Scanner("Lan") == "1"; } }
            public static string Ip { get { return Scanner("Ip"); } }
            public static string Mac { get { return Scanner("Mac"); } }
            public static string Name { get { return Get("Mobile", "Name", Scanner("Name")); } }
            public static string Password { get { return Get("Mobile", "Password", Scanner("Password")); } }
            public static string Port { get { return Get("Mobile", "Port", Scanner("Port")); } }
            #endregion

            #region links
            /// <summary>A USB call: ERR01 (no USB communication) while no scanner is attached.</summary>
            public static int Usb(Func<int> work)
            {
                lock (Sync)
                {
                    if (!Attached)
                    {
                        lastUsbError = "No scanner is attached by USB.";
                        return ERR01;
                    }
                    lastUsbError = string.Empty;
                    return work();
                }
            }

            /// <summary>A LAN call: it needs the claim (Net_Init_Possession) first, else ERR07 (no scanner).</summary>
            public static uint Lan(out uint errorCode, Func<int> work)
            {
                errorCode = 0;
                lock (Sync)
                {
                    if (!lanHeld || !LanOn)
                    {
                        return (uint)ERR07;
                    }
                    return (uint)work();
                }
            }

            /// <summary>Finding the scanner on USB: ERR07 (no scanner) while none is attached.</summary>
            public static int UsbInit()
            {
                lock (Sync)
                {
                    lastUsbError = Attached ? string.Empty : "No scanner is attached by USB.";
                    return Attached ? SUCCESS : ERR07;
                }
            }

            public static uint Claim(out uint errorCode, string ip, string password, string host)
            {
                errorCode = 0;
                lock (Sync)
                {
                    if (!LanOn || ip != Ip)
                    {
                        return (uint)ERR07;
                    }
                    // A wrong password is refused with ERR10 (3), the one device code ChgMessageNo has no
                    // message for: the caller shows its own (ScannerListForm, WIFI_ERR.WIFI_ERR_PASSWORD).
                    if (Password != string.Empty && password != Password)
                    {
                        return (uint)ERR10;
                    }
                    lanHeld = true;
                    hostId = host ?? string.Empty;
                    return 0;
                }
            }

            public static uint Release()
            {
                lock (Sync)
                {
                    lanHeld = false;
                    return 0;
                }
            }

            public static uint StartSearch(int kind, string ip)
            {
                lock (Sync)
                {
                    found = LanOn && (kind != (int)CastMode.Uni || ip == Ip);
                    return 0;
                }
            }

            public static uint CancelSearch()
            {
                lock (Sync)
                {
                    found = false;
                    return 0;
                }
            }

            public static string LastUsbError { get { return lastUsbError; } }

            public static string DeviceName(bool usb)
            {
                lock (Sync)
                {
                    return (usb ? Attached : LanOn) ? Model : string.Empty;
                }
            }
            #endregion

            #region replies
            /// <summary>Writes a reply into the caller's buffer as UTF-8, NUL-padded, cut at the buffer's size.</summary>
            public static int Put(string text, byte[] buffer)
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                Array.Clear(buffer, 0, buffer.Length);
                Array.Copy(data, buffer, Math.Min(data.Length, buffer.Length));
                return SUCCESS;
            }

            public static int Put(string text, StringBuilder buffer)
            {
                buffer.Length = 0;
                buffer.Append(text);
                return SUCCESS;
            }

            /// <summary>An argument sent as bytes: UTF-8 up to the first NUL.</summary>
            public static string Text(byte[] data)
            {
                if (data == null)
                {
                    return string.Empty;
                }
                int end = Array.IndexOf(data, (byte)0);
                return Encoding.UTF8.GetString(data, 0, end < 0 ? data.Length : end);
            }

            private static string Flag(bool on)
            {
                return on ? "1" : "0";
            }

            /// <summary>The scanner's own station record: 23 fields with 802.1X, 21 with the key (older layout).</summary>
            public static string StationInfo(bool with8021X)
            {
                string ssid = Get("Wifi", "Ssid", string.Empty);
                int ap = Joined();
                bool dhcp = Get("Ip", "Dhcp", "1") == "1";
                string ip = dhcp ? (ap < 0 ? "0.0.0.0" : Ip) : Get("Ip", "IpAddr", "0.0.0.0");
                string mask = dhcp ? (ap < 0 ? "0.0.0.0" : "255.0.0.0") : Get("Ip", "NetMask", "0.0.0.0");
                string gateway = dhcp ? "0.0.0.0" : Get("Ip", "Gateway", "0.0.0.0");
                string security = with8021X
                    ? string.Join("\t", new string[] { Get("Wifi", "EapType", string.Empty), Get("Wifi", "Phase2", string.Empty), Get("Wifi", "CaCheck", "0") })
                    : Get("Wifi", "SeqKey", string.Empty);

                return string.Join("\t", new string[] {
                    Name, Version, ssid, Get("Wifi", "SeqType", string.Empty), Get("Wifi", "EncType", string.Empty), security,
                    Mac, "Managed",
                    ap < 0 ? string.Empty : AccessPoint(ap, "Channel"),
                    Flag(ap >= 0),
                    ap < 0 ? "0" : AccessPoint(ap, "Level"),
                    ap < 0 ? string.Empty : AccessPoint(ap, "Strength"),
                    ap < 0 ? string.Empty : "IEEE802.11n",
                    Flag(dhcp), ip, mask, gateway,
                    Flag(Password != string.Empty), Password, Get("Mobile", "PasswordDisp", "0"), Port });
            }

            /// <summary>The access point the scanner runs (AP mode): 19 fields (system) or 14 (setting).</summary>
            public static string ApInfo(bool system)
            {
                string[] wifi = { Get("Ap", "Ssid", Name), Get("Ap", "Stealth", "0"), Get("Ap", "SeqType", WPA2), Get("Ap", "EncType", AES), Get("Ap", "SeqKey", "12345678") };
                string[] ip = { Get("Ap", "IpAddr", "192.168.0.1"), Get("Ap", "NetMask", "255.255.255.0"), Get("Ap", "Dhcp", "1"), Get("Ap", "LeaseTerm", "24"), Get("Ap", "LeaseFrom", "192.168.0.101"), Get("Ap", "LeaseTo", "192.168.0.200") };
                string channel = Get("Ap", "Channel", "0");
                string wps = Get("Ap", "WpsStatus", "1");
                if (system)
                {
                    return string.Join("\t", wifi) + "\t" + channel + "\t" + wps + "\t" + Mac + "\t" + string.Join("\t", ip) + "\t"
                        + string.Join("\t", new string[] { Name, Flag(Password != string.Empty), Password, Get("Mobile", "PasswordDisp", "0"), Port });
                }
                return string.Join("\t", wifi) + "\t" + Get("Ap", "SeqKeyDsp", "1") + "\t" + channel + "\t" + wps + "\t" + string.Join("\t", ip);
            }

            /// <summary>The networks the scanner sees: count, then SSID, security, encryption, level 0-3, strength.</summary>
            public static string ApList()
            {
                StringBuilder list = new StringBuilder(AccessPoints().ToString());
                for (int i = 0; i < AccessPoints(); i++)
                {
                    foreach (string key in new string[] { "Ssid", "SeqType", "EncType", "Level", "Strength" })
                    {
                        list.Append('\t').Append(AccessPoint(i, key));
                    }
                }
                return list.ToString();
            }

            /// <summary>The search reply: count, then the 14 fields of the one scanner when it answered.</summary>
            public static string SearchReply()
            {
                lock (Sync)
                {
                    if (!found || !LanOn)
                    {
                        return "0";
                    }
                    // Con 1: it is up on the network; Status 5: ready. The ports are the request and
                    // data ports below the default port.
                    int version;
                    int.TryParse(Scanner("SearchVersion"), out version);
                    return "1\t" + string.Join("\t", new string[] {
                        "56454E53",
                        1.ToString("X4"),
                        version.ToString("X4"),
                        (Password != string.Empty ? 1 : 0).ToString("X8"),
                        Ip,
                        (DEFPORTNOINT - 2).ToString("X8"),
                        (DEFPORTNOINT - 1).ToString("X8"),
                        Mac,
                        5.ToString("X8"),
                        Name,
                        Model,
                        lanHeld ? Ip : "0.0.0.0",
                        lanHeld ? hostId.PadRight(16, '0') : "FFFFFFFFFFFFFFFF" });
                }
            }

            private static int AccessPoints()
            {
                return GetInt("AccessPoints", "Count", 1);
            }

            private static string AccessPoint(int i, string key)
            {
                string section = "AccessPoint" + (i + 1);
                switch (key)
                {
                    case "Ssid": return Get(section, key, "Network-" + (i + 1));
                    case "SeqType": return Get(section, key, WPA2);
                    case "EncType": return Get(section, key, AES);
                    case "Level": return Get(section, key, "3");
                    case "Strength": return Get(section, key, "-50");
                    default: return Get(section, key, "1");
                }
            }

            /// <summary>The seen network the scanner is joined to as a client, or -1.</summary>
            private static int Joined()
            {
                string ssid = Get("Wifi", "Ssid", string.Empty);
                if (GetInt("Wifi", "Mode", 0) != (int)Common.WifiMode.STA || ssid == string.Empty)
                {
                    return -1;
                }
                for (int i = 0; i < AccessPoints(); i++)
                {
                    if (AccessPoint(i, "Ssid") == ssid)
                    {
                        return i;
                    }
                }
                return -1;
            }
            #endregion

            #region settings
            public static int SetWifi(string ssid, string seqType, string encType, string seqKey, string eapType, string phase2, string userId, string password, string anonymous, int caCheck)
            {
                Set("Wifi", "Ssid", ssid);
                Set("Wifi", "SeqType", seqType);
                Set("Wifi", "EncType", encType);
                Set("Wifi", "SeqKey", seqKey);
                Set("Wifi", "EapType", eapType);
                Set("Wifi", "Phase2", phase2);
                Set("Wifi", "UserId", userId);
                Set("Wifi", "Password", password);
                Set("Wifi", "Anonymous", anonymous);
                Set("Wifi", "CaCheck", caCheck.ToString());
                Set("Wifi", "Mode", ((int)Common.WifiMode.STA).ToString());
                return SUCCESS;
            }

            public static int SetIp(int dhcp, string ipAddr, string netMask, string gateway)
            {
                Set("Ip", "Dhcp", dhcp.ToString());
                Set("Ip", "IpAddr", ipAddr);
                Set("Ip", "NetMask", netMask);
                Set("Ip", "Gateway", gateway);
                return SUCCESS;
            }

            public static int SetMobile(string scanName, string password, int passwordDisp)
            {
                Set("Mobile", "Name", scanName);
                Set("Mobile", "Password", password);
                Set("Mobile", "PasswordDisp", passwordDisp.ToString());
                return SUCCESS;
            }

            public static int SetApWifi(byte[] ssid, int stealth, int channel, string seqType, string encType, byte[] seqKey, int seqKeyDsp, string wpsStatus)
            {
                Set("Ap", "Ssid", Text(ssid));
                Set("Ap", "Stealth", stealth.ToString());
                Set("Ap", "Channel", channel.ToString());
                Set("Ap", "SeqType", seqType);
                Set("Ap", "EncType", encType);
                Set("Ap", "SeqKey", Text(seqKey));
                Set("Ap", "SeqKeyDsp", seqKeyDsp.ToString());
                if (wpsStatus != null)
                {
                    Set("Ap", "WpsStatus", wpsStatus);
                }
                return SUCCESS;
            }

            public static int SetApIp(string ipAddr, string netMask, int dhcpsvr, int leaseTerm, string leaseFrom, string leaseTo)
            {
                Set("Ap", "IpAddr", ipAddr);
                Set("Ap", "NetMask", netMask);
                Set("Ap", "Dhcp", dhcpsvr.ToString());
                Set("Ap", "LeaseTerm", leaseTerm.ToString());
                Set("Ap", "LeaseFrom", leaseFrom);
                Set("Ap", "LeaseTo", leaseTo);
                return SUCCESS;
            }

            /// <summary>Settings reset: what the tool set is dropped (certificates and seen networks stay).</summary>
            public static int Reset()
            {
                foreach (string section in RESET_SECTIONS)
                {
                    Set(section, null, null);
                }
                return SUCCESS;
            }

            public static int WifiMode(out int wifiMode, string key, int def)
            {
                wifiMode = GetInt("Wifi", key, def);
                return SUCCESS;
            }
            #endregion

            #region profiles
            public static int ProfileCount()
            {
                return GetInt("Profiles", "Count", 0);
            }

            private static string[] Profile(int i)
            {
                string[] fields = new string[PROFILE_KEYS.Length];
                for (int k = 0; k < PROFILE_KEYS.Length; k++)
                {
                    fields[k] = Get("Profile" + (i + 1), PROFILE_KEYS[k], string.Empty);
                }
                return fields;
            }

            private static void SetProfile(int i, string[] fields)
            {
                for (int k = 0; k < PROFILE_KEYS.Length; k++)
                {
                    Set("Profile" + (i + 1), PROFILE_KEYS[k], fields[k] ?? string.Empty);
                }
            }

            private static void SetProfileCount(int count)
            {
                for (int i = count; i < MAXPROFILE; i++)
                {
                    Set("Profile" + (i + 1), null, null);
                }
                Set("Profiles", "Count", count.ToString());
            }

            public static string ProfileList()
            {
                StringBuilder list = new StringBuilder(ProfileCount().ToString());
                for (int i = 0; i < ProfileCount(); i++)
                {
                    list.Append('\t').Append(string.Join("\t", Profile(i)));
                }
                return list.ToString();
            }

            /// <summary>The whole list, in the order given (PROFILES: count, then 5 Wi-Fi and 5 IP entries).</summary>
            public static int SetProfiles(PROFILES profiles)
            {
                int count = Math.Max(0, Math.Min(profiles.count, MAXPROFILE));
                for (int i = 0; i < count; i++)
                {
                    PROF_WIFI w = profiles.profWifi[i];
                    PROF_IP p = profiles.profIp[i];
                    SetProfile(i, new string[] { Text(w.SsId), w.SecType, w.EncType, w.EapType, w.CaCheck, w.Phase2, Text(w.UserId), Text(w.Password), Text(w.Anonymous), Text(w.SecKey), Text(w.ClCert), p.Dhcp, p.IpAddr, p.NetMask, p.GateWay });
                }
                SetProfileCount(count);
                return SUCCESS;
            }

            /// <summary>One profile into slot profileNo (the next free slot adds it); its IP part stays.</summary>
            public static int RegisterProfile(int profileNo, byte[] ssid, string secType, string encType, string eapType, string phase2, byte[] userId, byte[] password, byte[] anonymous, byte[] secKey, byte[] fileName, int caCheck)
            {
                int count = ProfileCount();
                if (profileNo < 0 || profileNo > count || profileNo >= MAXPROFILE)
                {
                    return ERR09;
                }
                string[] old = profileNo < count ? Profile(profileNo) : null;
                SetProfile(profileNo, new string[] { Text(ssid), secType, encType, eapType, caCheck.ToString(), phase2, Text(userId), Text(password), Text(anonymous), Text(secKey), Text(fileName),
                    old == null ? "1" : old[11], old == null ? string.Empty : old[12], old == null ? string.Empty : old[13], old == null ? string.Empty : old[14] });
                if (profileNo == count)
                {
                    SetProfileCount(count + 1);
                }
                return SUCCESS;
            }

            /// <summary>The profiles take effect: the scanner joins the first one whose network it sees (else the first).</summary>
            public static int ReflectProfiles()
            {
                int count = ProfileCount();
                int use = 0;
                for (int i = count - 1; i >= 0; i--)
                {
                    if (Seen(Profile(i)[0]))
                    {
                        use = i;
                    }
                }
                if (count == 0)
                {
                    return SetWifi(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0);
                }
                string[] f = Profile(use);
                int caCheck;
                int.TryParse(f[4], out caCheck);
                SetWifi(f[0], f[1], f[2], f[9], f[3], f[5], f[6], f[7], f[8], caCheck);
                int dhcp;
                int.TryParse(f[11], out dhcp);
                return SetIp(dhcp, f[12], f[13], f[14]);
            }

            /// <summary>The profile in use: the one whose SSID the scanner is set to, or -1.</summary>
            public static void ProfileNo(out int profileNo)
            {
                lock (Sync)
                {
                    profileNo = -1;
                    string ssid = Get("Wifi", "Ssid", string.Empty);
                    for (int i = ProfileCount() - 1; i >= 0 && ssid != string.Empty; i--)
                    {
                        if (Profile(i)[0] == ssid)
                        {
                            profileNo = i;
                        }
                    }
                }
            }

            /// <summary>Diagnosis of one profile: 11 (its network is there) or 14 (it is not); ERR28 when no such profile.</summary>
            public static int CheckProfile(int profileNo)
            {
                if (profileNo < 0 || profileNo >= ProfileCount())
                {
                    return ERR28;
                }
                return Seen(Profile(profileNo)[0]) ? ERR31 : ERR34;
            }

            /// <summary>Diagnosis of all profiles: 11 when one of their networks is there, 14 when none, 20 with none set.</summary>
            public static int CheckProfiles()
            {
                if (ProfileCount() == 0)
                {
                    return ERR02;
                }
                for (int i = 0; i < ProfileCount(); i++)
                {
                    if (Seen(Profile(i)[0]))
                    {
                        return ERR31;
                    }
                }
                return ERR34;
            }

            private static bool Seen(string ssid)
            {
                for (int i = 0; i < AccessPoints(); i++)
                {
                    if (AccessPoint(i, "Ssid") == ssid)
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region WPS
            /// <summary>WPS request: modes 0 (push) and 1 (PIN) start it, 2 cancels it.</summary>
            public static int WpsSend(string section, int mode)
            {
                Set(section, "Wps", mode == (int)WPSMode.Cancel ? null : mode.ToString());
                return SUCCESS;
            }

            /// <summary>
            /// WPS result: a client WPS joins the first network the scanner sees (as a profile too when
            /// asked), and runs on while it sees none; the scanner's own access point accepts at once.
            /// </summary>
            public static int WpsResult(string section, int mode, bool profile)
            {
                if (Get(section, "Wps", string.Empty) == string.Empty || mode == (int)WPSMode.Cancel)
                {
                    Set(section, "Wps", null);
                    return SUCCESS;
                }
                if (section == "Wifi")
                {
                    if (AccessPoints() == 0)
                    {
                        return WPS_BUSY;
                    }
                    string[] ap = { AccessPoint(0, "Ssid"), AccessPoint(0, "SeqType"), AccessPoint(0, "EncType") };
                    SetWifi(ap[0], ap[1], ap[2], string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0);
                    int slot;
                    ProfileNo(out slot);
                    if (profile)
                    {
                        slot = slot < 0 ? ProfileCount() : slot;
                        if (slot < MAXPROFILE)
                        {
                            RegisterProfile(slot, Encoding.UTF8.GetBytes(ap[0]), ap[1], ap[2], string.Empty, string.Empty, null, null, null, null, null, 0);
                        }
                    }
                }
                Set(section, "Wps", null);
                return SUCCESS;
            }
            #endregion

            #region Wi-Fi monitoring PC
            public static int PcInit()
            {
                bool had = Get("Pc", "Id1", string.Empty) != string.Empty;
                Set("Pc", null, null);
                // ERR06 when no PC was registered, as the wrappers expect
                return had ? SUCCESS : ERR06;
            }

            public static int PcRegister(byte[] hostIdInfo, byte[] additionalHostIdInfo)
            {
                Set("Pc", "Id1", Text(hostIdInfo));
                Set("Pc", "Id2", Text(additionalHostIdInfo));
                return SUCCESS;
            }

            public static string PcInfo()
            {
                string id1 = Get("Pc", "Id1", string.Empty);
                return (id1 == string.Empty ? "0" : "1") + "\t" + id1 + "\t" + Get("Pc", "Id2", string.Empty);
            }
            #endregion

            #region certificates
            private static string CertList(int kind)
            {
                return kind == (int)CertKind.Ca ? "Ca" : "Client";
            }

            private static string[] CertFiles(int kind)
            {
                string files = Get("Certificates", CertList(kind), string.Empty);
                return files == string.Empty ? new string[0] : files.Split('|');
            }

            public static int Upload(byte[] filePath)
            {
                // The path comes as UTF-16; the file is read when it is registered.
                uploadPath = Encoding.Unicode.GetString(filePath).Split('\0')[0];
                return File.Exists(uploadPath) ? SUCCESS : ERR09;
            }

            /// <summary>The uploaded file becomes a CA (kind 2) or client certificate, listed under its file name.</summary>
            public static int Register(int kind, byte[] filePassword)
            {
                X509Certificate2 cert;
                try
                {
                    cert = new X509Certificate2(File.ReadAllBytes(uploadPath), Text(filePassword));
                }
                catch (Exception)
                {
                    return ERR09;
                }
                string file = uploadPath.Substring(uploadPath.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                string section = CertList(kind) + " " + file;
                string key;
                try
                {
                    key = cert.PublicKey.Oid.FriendlyName + " " + cert.PublicKey.Key.KeySize + "bit";
                }
                catch (Exception)
                {
                    key = cert.PublicKey.Oid.FriendlyName;
                }
                byte[] serial = cert.GetSerialNumber();
                Array.Reverse(serial);

                List<string> files = new List<string>(Array.FindAll(CertFiles(kind), f => f != file));
                files.Add(file);
                Set("Certificates", CertList(kind), string.Join("|", files.ToArray()));
                Set(section, "Issue", cert.GetNameInfo(X509NameType.SimpleName, true));
                Set(section, "Name", cert.GetNameInfo(X509NameType.SimpleName, false));
                Set(section, "Ver", (cert.Version - 1).ToString());
                Set(section, "Serial", BitConverter.ToString(serial).Replace('-', ' '));
                Set(section, "SigAlg", cert.SignatureAlgorithm.FriendlyName);
                Set(section, "Issuer", DistinguishedName(cert.IssuerName));
                Set(section, "Start", cert.NotBefore.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture));
                Set(section, "End", cert.NotAfter.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture));
                Set(section, "Subject", DistinguishedName(cert.SubjectName));
                Set(section, "Key", key);
                return SUCCESS;
            }

            private static string DistinguishedName(X500DistinguishedName name)
            {
                return string.Join(" ", name.Format(true).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }

            /// <summary>Count, then file, issuer, end (UTC) and subject name of each certificate of the kind.</summary>
            public static string CertificateList(int kind)
            {
                string[] files = CertFiles(kind);
                StringBuilder list = new StringBuilder(files.Length.ToString());
                foreach (string file in files)
                {
                    string section = CertList(kind) + " " + file;
                    list.Append('\t').Append(file);
                    foreach (string key in new string[] { "Issue", "End", "Name" })
                    {
                        list.Append('\t').Append(Get(section, key, string.Empty));
                    }
                }
                return list.ToString();
            }

            public static int CertificateInfo(byte[] buffer, int kind, byte[] fileName)
            {
                string file = Text(fileName);
                if (Array.IndexOf(CertFiles(kind), file) < 0)
                {
                    return ERR09;
                }
                string section = CertList(kind) + " " + file;
                string[] info = new string[8];
                string[] keys = { "Ver", "Serial", "SigAlg", "Issuer", "Start", "End", "Subject", "Key" };
                for (int i = 0; i < keys.Length; i++)
                {
                    info[i] = Get(section, keys[i], string.Empty);
                }
                return Put(string.Join("\t", info), buffer);
            }

            public static int DeleteCertificate(int kind, byte[] fileName)
            {
                string file = Text(fileName);
                string[] files = CertFiles(kind);
                if (Array.IndexOf(files, file) < 0)
                {
                    return ERR09;
                }
                Set("Certificates", CertList(kind), string.Join("|", Array.FindAll(files, f => f != file)));
                Set(CertList(kind) + " " + file, null, null);
                return SUCCESS;
            }
            #endregion

            /// <summary>The scanner's settings written to a file (the ini that holds them).</summary>
            public static int GetFile(string filePath)
            {
                try
                {
                    if (File.Exists(IniFile))
                    {
                        File.Copy(IniFile, filePath, true);
                    }
                    else
                    {
                        File.WriteAllText(filePath, string.Empty);
                    }
                    return SUCCESS;
                }
                catch (Exception)
                {
                    return ERR09;
                }
            }
        }
    }
}
