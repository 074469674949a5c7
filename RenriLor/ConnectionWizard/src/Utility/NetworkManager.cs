/*
 * Holds a network name and a security key for a connection, where the key is assigned in an
 * encoded digit form and kept only in decoded form. The SSID and key setters each run a check
 * method first and store null when it fails. The key setter then passes the value through
 * DecodeSecurityKey, which turns every three-digit block into one character using a fixed key
 * string and a shift. Any decode failure is logged through LogManager and yields null, so a reader
 * of NetworkSecurityKey sees either decoded text or null.
 */
using System;

using RenriLor.Utility;

namespace RenriLor.Utility
{
    public class NetworkManager
    {
        #region Property

        private string networkssid = null;
        public string NetworkSSID
        {
            get { return networkssid; }
            // A value that fails CheckedSSID is dropped, and the property becomes null rather than
            // keeping its previous name.
            set
            {
                if (CheckedSSID(value))
                    networkssid = value;
                else
                    networkssid = null;
            }
        }

        private string networkSecurityKey = null;
        public string NetworkSecurityKey
        {
            get { return networkSecurityKey; }
            // The stored value is the decoded text, not the digits assigned; null input, a length
            // that is not a multiple of three, or an unparsable block all leave null here.
            set
            {
                if (CheckedSecurityKey(value))
                    networkSecurityKey = this.DecodeSecurityKey(value);
                else
                    networkSecurityKey = null;
            }
        }

        #endregion

        #region Secret Key

        //不正データキー
        private const string AppFslFilekey = "KeyPlaceholder12345KeyPlaceholder12345KeyPlaceholder12345KeyPlaceholder12345";
        //暗号
        private const int PasswordShift = 11;
        //３文字単位
        private const int StringBlockUnit = 3;

        #endregion

        #region Public Structure

        /// <summary>
        /// Plain pair of a network name and a key, with no checks or decoding of its own.
        /// </summary>
        public struct Network
        {
            public string SSID;
            public string SecurityKey;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// An empty string passes every check, skips the loop and returns an empty string.
        /// </summary>
        private string DecodeSecurityKey(string inString)
        {
            if (inString ==  null)
            {
                LogManager.WriteLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodInfo.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR,
                                    string.Format("[{0}]", "Argument:Null"));
                return null;
            }
            else if (inString.Length % StringBlockUnit != 0)
            {
                LogManager.WriteLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodInfo.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR,
                                    string.Format("[{0}]", "FormatException"));
                return null;
            }
            else if (inString.Length > AppFslFilekey.Length * StringBlockUnit)
            {
                LogManager.WriteLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodInfo.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR,
                                    string.Format("[{0}]", "FormatException"));
                return null;
            }
            else
            {
                int i = 0;
                int j = 0;
                string work = string.Empty;
                string rtString = string.Empty;

                // i steps through the input in blocks of three while j counts blocks, so block n
                // is paired with key character n.
                while (i < inString.Length)
                {
                    work = string.Empty;
                    work = work + inString[i];
                    work = work + inString[i + 1];
                    work = work + inString[i + 2];

                    int ascii = 0;
                    // TryParse with default styles also accepts a sign or surrounding whitespace
                    // inside a block, so "-12" or " 99" parse too.
                    if(!int.TryParse(work, out ascii))
                    {
                        LogManager.WriteLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodInfo.GetCurrentMethod().Name,
                             LogManager.KindLogLevel.ERROR,
                             string.Format("[{0}]", "Failed:Decode"));
                        return null;
                    }

                    try
                    {
                        int key = AppFslFilekey[j];
                        // Each character is the block's number minus the key character's code
                        // minus PasswordShift; for block "150" at position j the result is char
                        // code 150 - AppFslFilekey[j] - 11.
                        rtString = rtString + (char)(ascii - key - PasswordShift);
                    }
                    catch
                    {
                        LogManager.WriteLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                             System.Reflection.MethodInfo.GetCurrentMethod().Name,
                             LogManager.KindLogLevel.ERROR,
                             string.Format("[{0}]", "Failed:Decode"));
                        return null;
                    }

                    i = i + StringBlockUnit;
                    j = j + 1;
                }
                return rtString;
            }
        }
        private bool CheckedSSID(string inSSID)
        {
            return true;
        }

        private bool CheckedSecurityKey(string inSecurityKey)
        {
            return true;
        }

        #endregion
    }
}
