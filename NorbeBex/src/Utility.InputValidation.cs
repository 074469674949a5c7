/*
 * Validates text typed for network and security settings: wireless keys, 802.1X names, passwords
 * and certificate files, IPv4 addresses, masks and gateways, ports, lease terms and WPS PINs.
 * Character rules all go through IsNormalValue, which maps a ChkType to a regular expression, and
 * length rules use Utility.GetByteLen. Some rules change with the device version, as reported by
 * IsNewVersion and IsNewScanVersion. The address helpers split dotted strings and parse each octet
 * with int.Parse. Where they catch an exception, they log it through writeErrorLog and return
 * their failure value instead of throwing. The methods share no state and can be called in any
 * order.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace NorbeBex
{
	partial class Utility
	{
		/// <summary>
		/// Returns 0 when the key suits the cipher, 1 when its length is wrong and 2 when its
		/// characters are wrong. An EncType matching none of the branches leaves nRet at 0, so the
		/// key is accepted. The lengths follow the usual Wi-Fi key forms: 5 or 13 characters, or 10
		/// or 26 hex digits, for WEP, and an 8 to 63 character passphrase or 64 hex digits for WPA
		/// ciphers.
		/// </summary>
		public static int IsSequrityKeyStr( string EncType, string SeqKey )
		{
			int nRet = 0;
			// Firmware that passes this version test is measured in bytes through GetByteLen
			// rather than in characters, and AUTO is handled alongside TKIP and AES.
			if( IsNewVersion(Utility.FIRM_VER_MULTI) )
			{
				int byteLen = Utility.GetByteLen( SeqKey );
				if( EncType == WEP )
				{
					// In this branch a 5 or 13 byte key passes with no character check at all.
					// Only the hex-length forms are tested for content.
					if( byteLen == 5 || byteLen == 13 )
					{
					}
					else if( byteLen == 10 || byteLen == 26 )
					{
						// HEX文字列チェック ASCII
						if( !IsNormalValue( Utility.ChkType.NumHex, SeqKey ) )
						{
							nRet = 2;
						}
					}
					else
					{
						// バイト数エラー
						nRet = 1;
					}
				}
				else if( EncType == TKIP || EncType == AES || EncType == AUTO )
				{
					// A length of 8 to 63 bytes passes untouched. Outside that range, only exactly
					// 64 bytes is tried, and then as hex. For example, 70 bytes gives 1, and 64
					// bytes containing a 'G' gives 2.
					if( byteLen < 8 || byteLen > 63 )
					{
						// パスフレーズの場合バイト数チェック
						if( byteLen == 64 )
						{
							// HEX文字列チェック ASCII
							if( !IsNormalValue( Utility.ChkType.NumHex, SeqKey ) )
							{
								nRet = 2;
							}
						}
						else
						{
							// バイト数エラー
							nRet = 1;
						}
					}
				}
			}
			else
			{
				// 暗号化方式 WEP選択
				if( EncType == WEP )
				{
					// 暗号鍵バイト数チェック
					if( SeqKey.Length == 5 || SeqKey.Length == 13 )
					{
						// ASCII文字列チェック
						if( !IsNormalValue( Utility.ChkType.NumAplSigSp, SeqKey ) )
						{
							nRet = 2;
						}
					}
					else if( SeqKey.Length == 10 || SeqKey.Length == 26 )
					{
						// HEX文字列チェック ASCII
						if( !IsNormalValue( Utility.ChkType.NumHex, SeqKey ) )
						{
							nRet = 2;
						}
					}
					else
					{
						// バイト数エラー
						nRet = 1;
					}
				}
				// 暗号化方式 TKIP/AES選択
				else if( EncType == TKIP || EncType == AES )
				{
					// Older firmware uses string Length, which counts characters, and also checks
					// passphrase characters against printable ASCII plus whitespace. AUTO has no
					// branch here, so under this firmware it always returns 0.
					if( SeqKey.Length >= 8 && SeqKey.Length <= 63 )
					{
						// ASCII文字列チェック
						if( !IsNormalValue( Utility.ChkType.NumAplSigSp, SeqKey ) )
						{
							nRet = 2;
						}
					}
					else if( SeqKey.Length == 64 )
					{
						// HEX文字列チェック
						if( !IsNormalValue( Utility.ChkType.NumHex, SeqKey ) )
						{
							nRet = 2;
						}
					}
					else
					{
						// バイト数エラー
						nRet = 1;
					}
				}
			}
			return nRet;
		}

		/// <summary>
		/// Requires a non-empty name of at most 64 bytes by GetByteLen. Characters are not checked,
		/// and the same rule is repeated for 802.1X passwords below.
		/// </summary>
		public static bool IsUserName( string user )
		{
			if( user != string.Empty )
			{
				int byteLen = Utility.GetByteLen( user );
				if( byteLen > 64 )
				{
                    // バイト数エラー
					return false;
				}
				return true;
			}
			return false;
		}

		public static bool IsPassword8021X( string password )
		{
			if( password != string.Empty )
			{
				int byteLen = Utility.GetByteLen( password );
				if( byteLen > 64 )
				{
					// バイト数エラー
					return false;
				}
				return true;
			}
			return false;
		}

        /// <summary>
        /// Unlike the user name, an empty ID is accepted. Only a non-empty ID over 64 bytes returns
        /// false.
        /// </summary>
        public static bool IsExId(string exid)
        {
            if (exid != string.Empty)
            {
                int byteLen = Utility.GetByteLen(exid);
                if (byteLen > 64)
                {
                    // バイト数エラー
                    return false;
                }
                return true;
            }
            return true;
        }

		/// <summary>
		/// Return codes: 0 is accepted, 1 is an empty path, 2 is a wrong extension, 3 is a missing
		/// file or any exception, and 4 is an empty file or one over the size limit. A certType of
		/// 0 selects the client extensions, and any other value selects the four CA extensions.
		/// </summary>
		public static int IsCertificateFile( int certType, string certFile )
		{
			try
			{
				// 入力チェック ファイルパス
				if( certFile != string.Empty )
				{
					string ext = System.IO.Path.GetExtension( certFile );
					// Path.GetExtension keeps the leading dot, and lowercasing makes a name ending
					// in upper case compare the same as lower case. The extension is tested before
					// existence, so a missing file with a bad extension reports 2, not 3.
					ext = ext.ToLower();
					if( certType == 0 )
					{
						// クライアント
						if( !ext.Equals(FILE_EXT_CL1) && !ext.Equals(FILE_EXT_CL2) )
						{
							// 拡張子エラー
							return 2;
						}
					}
					else
					{
						// ルートCA
						if( !ext.Equals(FILE_EXT_CA1) && !ext.Equals(FILE_EXT_CA2) &&
							!ext.Equals(FILE_EXT_CA3) && !ext.Equals(FILE_EXT_CA4) )
						{
							// 拡張子エラー
							return 2;
						}
					}

					if( !System.IO.File.Exists(certFile) )
					{
						return 3;
					}

					System.IO.FileInfo fi = new System.IO.FileInfo( certFile );
					// 1048576 bytes is 1 MiB, so a file of exactly 1 MiB still passes.
					if( fi.Length == 0 || fi.Length > 1048576 )
					{
						// ファイルサイズエラー
						return 4;
					}
					return 0;
				}
				else
				{
					// 未入力
					return 1;
				}
			}
			catch( System.Exception exp )
			{
				string errorLog = exp.GetType().FullName + ":" + exp.Message;
				writeErrorLog( "IsAddress", errorLog );
				return 3;
			}
		}

		/// <summary>
		/// An empty certificate password is allowed. A non-empty one must be printable ASCII or
		/// whitespace.
		/// </summary>
		public static bool IsPasswordCert( string password )
		{
			if( password != string.Empty )
			{
				if( !IsNormalValue( Utility.ChkType.NumAplSigSp, password ) )
				{
					return false;
				}
			}
			return true;
		}

        /// <summary>
        /// Checks one octet on its own: it must parse as an int in 0 to 255. Letters, overflow and
        /// null all throw inside int.Parse, and the catch logs the error and returns false.
        /// </summary>
        public static bool IsAddress(string addr)
        {
            try
            {
                if (addr == string.Empty)
                {
                    return false;
                }
                int addrNum = int.Parse(addr);
                if (addrNum >= 0 && addrNum <= 255)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("IsAddress", errorLog);
                return false;
            }
        }

        /// <summary>
        /// Accepts only four-part addresses whose octets are each 0 to 255, then checks the whole
        /// address against three numeric ranges. Any non-numeric part throws in int.Parse and ends
        /// as false through the catch.
        /// </summary>
        public static bool CheckIPAddressRange(string IPAddress)
        {
            try
            {
                int dotCount = 0;
                long unit = 0;
                string str = "";
                if (IPAddress.Split('.').Length == 4)
                {
                    for (dotCount = 0; dotCount < IPAddress.Split('.').Length; dotCount++)
                    {
                        if (IPAddress.Split('.')[dotCount] == "")
                        {
                            return false;
                        }

                        if (int.Parse(IPAddress.Split('.')[dotCount]) < 0)
                        {
                            return false;
                        }
                        if (int.Parse(IPAddress.Split('.')[dotCount]) > 255)
                        {
                            return false;
                        }

                        str += string.Format("{0:D3}", int.Parse(IPAddress.Split('.')[dotCount]));
                    }
                    unit = long.Parse(str);
                    if (unit.Equals(0))
                    {
                        return false;
                    }
                    if ((1000000001 <= unit) && (unit <= 126255255254))
                    {
                        return true;
                    }
                    if ((128000000001 <= unit) && (unit <= 191255255254))
                    {
                        return true;
                    }
                    if ((192000000001 <= unit) && (unit <= 223255255254))
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("CheckIPAddressRange", errorLog);
                return false;
            }
        }

        public static bool CheckSubnetMaskRange(string SubnetMask)
        {
            try
            {
                string str = "";
                int preCount = 0;
                if (SubnetMask == BADIP)
                {
                    return false;
                }
                int maskTmp1 = int.Parse(SubnetMask.Split('.')[0]);
                int maskTmp2 = int.Parse(SubnetMask.Split('.')[1]);
                int maskTmp3 = int.Parse(SubnetMask.Split('.')[2]);
                int maskTmp4 = int.Parse(SubnetMask.Split('.')[3]);
                int index = 0;

                // Each loop prepends the low bit of an octet eight times, fourth octet first, so
                // str ends as a 32-character binary string with the first octet's top bit at index
                // 0. Only the low 8 bits of each octet are used.
                for (index = 0; index < 8; index++)
                {
                    str = (maskTmp4 & 1) + str;
                    maskTmp4 = maskTmp4 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    str = (maskTmp3 & 1) + str;
                    maskTmp3 = maskTmp3 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    str = (maskTmp2 & 1) + str;
                    maskTmp2 = maskTmp2 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    str = (maskTmp1 & 1) + str;
                    maskTmp1 = maskTmp1 >> 1;
                }
                for (index = 31; index >= 0; index--)
                {
                    if (str[index] != '0')
                    {
                        break;
                    }
                    preCount++;
                }
                if (preCount == 0)
                {
                    return false;
                }
                for (index = 0; index < (32 - preCount - 1); index++)
                {
                    if (str[index] == '0')
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("CheckSubnetMaskRange", errorLog);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the IP equals the network address of its subnet, or when the network
        /// part is all zeros. It builds the same 32-bit strings as CheckSubnetMaskRange for both
        /// the IP and the mask.
        /// </summary>
        public static bool CheckNetworkAddress(string IPAddress, string SubnetMask)
        {
            try
            {
                string ipTmp = "";
                string netmaskTmp = "";
                string networkTmp = "";
                int preCount = 0;
                int nwCheckCount = 0;
                int ipTmp1 = int.Parse(IPAddress.Split('.')[0]);
                int ipTmp2 = int.Parse(IPAddress.Split('.')[1]);
                int ipTmp3 = int.Parse(IPAddress.Split('.')[2]);
                int ipTmp4 = int.Parse(IPAddress.Split('.')[3]);
                int netmaskTmp1 = int.Parse(SubnetMask.Split('.')[0]);
                int netmaskTmp2 = int.Parse(SubnetMask.Split('.')[1]);
                int netmaskTmp3 = int.Parse(SubnetMask.Split('.')[2]);
                int netmaskTmp4 = int.Parse(SubnetMask.Split('.')[3]);
                int index = 0;

                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp4 & 1) + ipTmp;
                    ipTmp4 = ipTmp4 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp3 & 1) + ipTmp;
                    ipTmp3 = ipTmp3 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp2 & 1) + ipTmp;
                    ipTmp2 = ipTmp2 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp1 & 1) + ipTmp;
                    ipTmp1 = ipTmp1 >> 1;
                }

                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp4 & 1) + netmaskTmp;
                    netmaskTmp4 = netmaskTmp4 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp3 & 1) + netmaskTmp;
                    netmaskTmp3 = netmaskTmp3 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp2 & 1) + netmaskTmp;
                    netmaskTmp2 = netmaskTmp2 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp1 & 1) + netmaskTmp;
                    netmaskTmp1 = netmaskTmp1 >> 1;
                }

                for (index = 31; index >= 0; index--)
                {
                    if (netmaskTmp[index] != '0')
                    {
                        break;
                    }
                    preCount++;
                }

                // Copies IP bits where the mask bit is '1' and the mask's '0' elsewhere, which
                // gives the IP AND mask as a bit string.
                for (index = 0; index < 32; index++)
                {
                    if (netmaskTmp[index] == '1')
                    {
                        networkTmp = networkTmp + ipTmp[index];
                    }
                    else
                    {
                        networkTmp = networkTmp + netmaskTmp[index];
                    }
                }
                if (ipTmp == networkTmp)
                {
                    return false;
                }

                for (index = 31; index >= 0; index--)
                {
                    if (networkTmp[index] != '0')
                    {
                        break;
                    }
                    nwCheckCount++;
                }
                if (nwCheckCount > 31)
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("CheckNetworkAddress", errorLog);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the IP is the broadcast address of its subnet, meaning the network
        /// bits followed by all-one host bits. The other checks leave it true, and a parse failure
        /// returns false.
        /// </summary>
        public static bool CheckBroadcastAddress(string IPAddress, string SubnetMask)
        {
            try
            {
                string ipTmp = "";
                string netmaskTmp = "";
                string networkTmp = "";
                string broadcastTmp = "";
                int preCount = 0;
                int ipTmp1 = int.Parse(IPAddress.Split('.')[0]);
                int ipTmp2 = int.Parse(IPAddress.Split('.')[1]);
                int ipTmp3 = int.Parse(IPAddress.Split('.')[2]);
                int ipTmp4 = int.Parse(IPAddress.Split('.')[3]);
                int netmaskTmp1 = int.Parse(SubnetMask.Split('.')[0]);
                int netmaskTmp2 = int.Parse(SubnetMask.Split('.')[1]);
                int netmaskTmp3 = int.Parse(SubnetMask.Split('.')[2]);
                int netmaskTmp4 = int.Parse(SubnetMask.Split('.')[3]);
                int index = 0;

                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp4 & 1) + ipTmp;
                    ipTmp4 = ipTmp4 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp3 & 1) + ipTmp;
                    ipTmp3 = ipTmp3 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp2 & 1) + ipTmp;
                    ipTmp2 = ipTmp2 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    ipTmp = (ipTmp1 & 1) + ipTmp;
                    ipTmp1 = ipTmp1 >> 1;
                }

                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp4 & 1) + netmaskTmp;
                    netmaskTmp4 = netmaskTmp4 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp3 & 1) + netmaskTmp;
                    netmaskTmp3 = netmaskTmp3 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp2 & 1) + netmaskTmp;
                    netmaskTmp2 = netmaskTmp2 >> 1;
                }
                for (index = 0; index < 8; index++)
                {
                    netmaskTmp = (netmaskTmp1 & 1) + netmaskTmp;
                    netmaskTmp1 = netmaskTmp1 >> 1;
                }

                for (index = 31; index >= 0; index--)
                {
                    if (netmaskTmp[index] != '0')
                    {
                        break;
                    }
                    preCount++;
                }

                for (index = 0; index < 32; index++)
                {
                    if (netmaskTmp[index] == '1')
                    {
                        networkTmp = networkTmp + ipTmp[index];
                    }
                    else
                    {
                        networkTmp = networkTmp + netmaskTmp[index];
                    }
                }

                for (index = 0; index < 32; index++)
                {
                    if (index > (31 - preCount))
                    {
                        broadcastTmp = broadcastTmp + '1';
                    }
                    else
                    {
                        broadcastTmp = broadcastTmp + networkTmp[index];
                    }
                }
                if (ipTmp == broadcastTmp)
                {
                    return false;
                }

                return true;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("CheckBroadcastAddress", errorLog);
                return false;
            }
        }

        public static bool IsSameNetwork(string IPAddress, string SubnetMask, string DefaultGW)
        {
            try
            {
                uint ip1 = (uint.Parse(IPAddress.Split('.')[0]) & uint.Parse(SubnetMask.Split('.')[0]));
                uint ip2 = (uint.Parse(IPAddress.Split('.')[1]) & uint.Parse(SubnetMask.Split('.')[1]));
                uint ip3 = (uint.Parse(IPAddress.Split('.')[2]) & uint.Parse(SubnetMask.Split('.')[2]));
                uint ip4 = (uint.Parse(IPAddress.Split('.')[3]) & uint.Parse(SubnetMask.Split('.')[3]));
                uint gw1 = (uint.Parse(DefaultGW.Split('.')[0]) & uint.Parse(SubnetMask.Split('.')[0]));
                uint gw2 = (uint.Parse(DefaultGW.Split('.')[1]) & uint.Parse(SubnetMask.Split('.')[1]));
                uint gw3 = (uint.Parse(DefaultGW.Split('.')[2]) & uint.Parse(SubnetMask.Split('.')[2]));
                uint gw4 = (uint.Parse(DefaultGW.Split('.')[3]) & uint.Parse(SubnetMask.Split('.')[3]));
                if ((ip1 != gw1) || (ip2 != gw2) || (ip3 != gw3) || (ip4 != gw4))
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("IsSameNetwork", errorLog);
                return false;
            }
        }

        /// <summary>
        /// Return codes: 0 is accepted, or one of the three fields is empty. 2 is a bad mask, 1 is
        /// a bad host address or any exception, and 3 is a bad gateway host part. Each octet is
        /// written as 8 padded binary digits. PadLeft never shortens, so an octet over 255 makes
        /// the string longer than 32 characters.
        /// </summary>
        public static int IsNetworkSet(string ip, string mask, string gw)
        {
            try
            {
                if ((ip == string.Empty) || (mask == string.Empty) || (gw == string.Empty))
                {
                    return 0;
                }
                var ipArray = ip.Split('.');
                var maskArray = mask.Split('.');
                var gwArray = gw.Split('.');

                string ipTmp = Convert.ToString(int.Parse(ipArray[0]), 2).PadLeft(8, '0') +
                               Convert.ToString(int.Parse(ipArray[1]), 2).PadLeft(8, '0') +
                               Convert.ToString(int.Parse(ipArray[2]), 2).PadLeft(8, '0') +
                               Convert.ToString(int.Parse(ipArray[3]), 2).PadLeft(8, '0');
                string maskTmp = Convert.ToString(int.Parse(maskArray[0]), 2).PadLeft(8, '0') +
                                 Convert.ToString(int.Parse(maskArray[1]), 2).PadLeft(8, '0') +
                                 Convert.ToString(int.Parse(maskArray[2]), 2).PadLeft(8, '0') +
                                 Convert.ToString(int.Parse(maskArray[3]), 2).PadLeft(8, '0');
                string gwTmp = Convert.ToString(int.Parse(gwArray[0]), 2).PadLeft(8, '0') +
                               Convert.ToString(int.Parse(gwArray[1]), 2).PadLeft(8, '0') +
                               Convert.ToString(int.Parse(gwArray[2]), 2).PadLeft(8, '0') +
                               Convert.ToString(int.Parse(gwArray[3]), 2).PadLeft(8, '0');

                int netaddrLen = 0;
                int hostaddrLen = 0;
                int index = 0;
                for (index = 0; index < maskTmp.Length; index++)
                {
                    if (maskTmp[index] == '1')
                    {
                        netaddrLen++;
                    }
                    else break;
                }
                for (; index < maskTmp.Length; index++)
                { 
                    if (maskTmp[index] == '1')
                    {
                        break;
                    }
                    hostaddrLen++;
                }
                if ((netaddrLen + hostaddrLen) != 32)
                {
                    return 2;
                }
                // Rejects a mask of all zeros, all ones, or one with only a single host bit. In
                // CIDR terms these are /0, /32 and /31.
                if (netaddrLen == 0 || hostaddrLen == 0 || hostaddrLen == 1)
                {
                    return 2;
                }

                uint ipBits = Convert.ToUInt32(ipTmp, 2);
                uint maskBits = Convert.ToUInt32(maskTmp, 2);
                uint gwBits = Convert.ToUInt32(gwTmp, 2);

                maskBits = ~maskBits;
                uint ipNetaddr = ipBits & maskBits;
                if ((ipNetaddr == 0x00000000) || (ipNetaddr == maskBits))
                {
                    return 1;
                }

                uint gwNetaddr = gwBits & maskBits;
                if ((gwNetaddr == 0x00000000) || (gwNetaddr == maskBits))
                {
                    return 3;
                }

                return 0;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("IsNetworkSet", errorLog);
                return 1;
            }
        }

        public static string GetZeroSuppress(string addr)
        {
            try
            {
                string zss = string.Empty;
                if (addr == string.Empty)
                {
                    return zss;
                }
                string[] arr = addr.Split('.');
                if (arr.Length == 4)
                {
                    int num1 = int.Parse(arr[0]);
                    int num2 = int.Parse(arr[1]);
                    int num3 = int.Parse(arr[2]);
                    int num4 = int.Parse(arr[3]);
                    zss = num1.ToString() + "." + num2.ToString() + "." + num3.ToString() + "." + num4.ToString();
                }
                return zss;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("GetZeroSuppress", errorLog);
                return string.Empty;
            }
        }

        public static string GetZeroPadding(string addr)
        {
            try
            {
                string zpd = string.Empty;
                if (addr == string.Empty)
                {
                    return zpd;
                }
                string[] arr = addr.Split('.');
                if (arr.Length == 4)
                {
                    int num1 = int.Parse(arr[0]);
                    int num2 = int.Parse(arr[1]);
                    int num3 = int.Parse(arr[2]);
                    int num4 = int.Parse(arr[3]);
                    zpd = string.Format("{0:D3}", num1) + "." +
                          string.Format("{0:D3}", num2) + "." +
                          string.Format("{0:D3}", num3) + "." +
                          string.Format("{0:D3}", num4);
                }
                return zpd;
            }
            catch (System.Exception exp)
            {
                string errorLog = exp.GetType().FullName + ":" + exp.Message;
                writeErrorLog("GetZeroPadding", errorLog);
                return string.Empty;
            }
        }

		/// <summary>
		/// Requires a non-empty name made only of ASCII digits, letters and hyphens.
		/// </summary>
		public static bool IsScannerName(string name)
        {
            if (name != string.Empty)
            {
				if( !IsNormalValue( Utility.ChkType.NumAplHyp, name ) )
				{
					return false;
				}
				return true;
            }
            return false;
		}

		/// <summary>
		/// Requires a non-empty password of printable ASCII without spaces.
		/// </summary>
		public static bool IsPassword( string password )
		{
			if( password != string.Empty )
			{
				if( !IsNormalValue( Utility.ChkType.NumAplSig, password ) )
				{
					return false;
				}
				return true;
			}
			return false;
		}

        /// <summary>
        /// Both strings must be equal and the first must pass the printable-ASCII check. Because
        /// that pattern needs at least one character, two empty strings also return false.
        /// </summary>
        public static bool IsRePassword(string password, string repassword)
        {
			if( password == repassword && 
				IsNormalValue(Utility.ChkType.NumAplSig, password) )
			{
				return true;
			}
			return false;
        }

		/// <summary>
		/// Only when IsNewScanVersion passes is the port parsed and limited to 53220 to 65535.
		/// Otherwise any input is accepted and outPort stays 0. Non-numeric or overflowing text
		/// throws in Convert.ToInt32 and returns false.
		/// </summary>
		public static bool IsPort( string inPort,
									out int outPort )
        {
            outPort = 0;
            try
            {
                if (IsNewScanVersion(SCAN_VER_PCWIFI))
                {
                    int value = Convert.ToInt32(inPort);
                    if (value < 53220 || value > 65535)
                    {
                        return false;
                    }
                    outPort = value;
                }

				return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

		/// <summary>
		/// Accepts whole numbers from 1 to 240. outLease is set only on success and stays 0 on any
		/// failure.
		/// </summary>
		public static bool IsLeaseTerm( string inLease,
										out int outLease )
		{
			outLease = 0;
			try
			{
				int value = Convert.ToInt32( inLease );
				if( value < 1 || value > 240 )
				{
					return false;
				}
				outLease = value;
			}
			catch( Exception )
			{
				return false;
			}
			return true;
		}

		public static bool CheckLeaseIpOrder( string from,
												string to )
		{
            string fr = GetZeroPadding(from);
            string t = GetZeroPadding(to);
			int cmpret = fr.CompareTo(t);
			if( cmpret > 0 )
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Accepts 4 or 8 digits as they are, or 9 characters written as 4 digits, one separator
        /// and 4 digits. outpin is written only on success, and for the 9-character form the
        /// separator is dropped, so "1234-5678" gives "12345678".
        /// </summary>
        public static bool IsApWpsPinCode(string pin, ref string outpin)
        {
            try
            {
                if (pin != string.Empty)
                {
                    if (pin.Length == 4 || pin.Length == 8)
                    {
                        if (!IsNormalValue(Utility.ChkType.Num, pin))
                        {
                            return false;
                        }
                        outpin = pin;
                        return true;
                    }
                    else if (pin.Length == 9)
                    {
                        string bsc1 = pin.Substring(0, 4);
                        string bsc2 = pin.Substring(4, 1);
                        string bsc3 = pin.Substring(5, 4);
                        if (!IsNormalValue(Utility.ChkType.Num, bsc1))
                        {
                            return false;
                        }
                        // Sep1 allows one of space, hyphen, underscore, semicolon, colon, comma or
                        // period.
                        if (!IsNormalValue(Utility.ChkType.Sep1, bsc2))
                        {
                            return false;
                        }
                        if (!IsNormalValue(Utility.ChkType.Num, bsc3))
                        {
                            return false;
                        }
                        outpin = bsc1 + bsc3;
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch ( Exception )
            {
                return false;
            }
        }

		/// <summary>
		/// Builds a new Regex on each call and matches the whole input, because every pattern is
		/// anchored. Every pattern uses '+', so an empty string never matches. A ChkType with no
		/// case returns false.
		/// </summary>
		public static bool IsNormalValue( Utility.ChkType mode, string input )
		{
			Regex regex;
			switch( mode )
			{
			case Utility.ChkType.Num:
				regex = new Regex( "^[0-9]+$" );
				break;
			case Utility.ChkType.NumAlp:
				regex = new Regex( "^[0-9A-Za-z]+$" );
				break;
			case Utility.ChkType.NumAplSig:
				// The range ! to ~ covers printable ASCII from 0x21 to 0x7E, which excludes the
				// space character.
				regex = new Regex( "^[!-~]+$" );
				break;
			case Utility.ChkType.NumAplSigSp:
				// \s adds whitespace to the printable range, and in .NET that includes tabs, line
				// breaks and other Unicode spaces, not only the ASCII space.
				regex = new Regex( "^[\\s!-~]+$" );
				break;
			case Utility.ChkType.NumAplHyp:
				regex = new Regex( @"^[\-0-9A-Za-z]+$" );
				break;
			case Utility.ChkType.NumHex:
				regex = new Regex( "^[0-9A-Fa-f]+$" );
				break;
			case Utility.ChkType.Sep1:
				regex = new Regex( "^[ \\-_;:,.]+$" );
				break;
			default:
				return false;
			}

			// Regex.IsMatch throws ArgumentNullException for null input, and only some callers run
			// inside a try block.
			bool ret = regex.IsMatch( input );
			return ret;
		}
	}
}
