/*
 * Chooses one shared font for the firmware-update screens from the detected Windows version and
 * the resource locale, then applies that font to controls. Any member access first runs the static
 * constructor, and Init has an empty body, so calling it only forces that constructor to run. The
 * constructor aligns the UI culture with the current culture, classifies the OS with GetOS, and
 * builds mainFont from the result with SetMainFont. SetAllFont copies mainFont onto a tree of
 * controls. SetLiteralAndFont sets a control's text together with a new font based on mainFont,
 * optionally enlarged by ZoomSizeInPoints and made bold.
 */
#region Using
using System.Windows.Forms;
using System;
using System.Reflection;
using System.Globalization;
using System.Threading;

#endregion Using
namespace RenriLor.Utility
{
    #region 共通処理
	/// <summary>
	/// フォント管理クラス
	/// </summary>

    public static class FontManager
    {

        #region メンバ

        // SS2CW3のフォントサイズ基準値
        public enum KindOS{
            /// <summary>
            /// Only NoSupport and XPx32 select the XP font in SetMainFont; every other value,
            /// including UnKnown, gets the Vista font.
            /// </summary>
            NoSupport = 0, // ~WinXP
            XPx32 = 1,     //32bit XP
            Vista = 2,     //XPとVistaはフォントが違うので、表示OSのフォントを替える
            Win7 = 3,
            Win8 = 4,
            Win8_1 = 5,
            UnKnown = 6
        }

        /// <summary>
        /// Built once in the static constructor and shared: SetAllFont assigns this same instance
        /// to every control it visits.
        /// </summary>
        private static readonly System.Drawing.Font mainFont;      //現在のOSで使用するフォント
        private static readonly FontManager.KindOS myOS; //現在使用しているOS
        /// <summary>
        /// Used twice: subtracted from 12 to give the 9-point base size, and added back by
        /// SetLiteralAndFont for enlarged text, so 9 becomes 12.
        /// </summary>
        private const int ZoomSizeInPoints = 3;

        #endregion メンバ

        #region プロパティ

        ///<summary>現在使用しているOSを返す</summary>
        ///<value>現在のOS基準</value>
        public static KindOS GetmyOS
        {
            get { return myOS; }
        }

        #endregion プロパティ

        #region プライベートメソッド

        ///<summary>FWUに最も適した環境で表示させるためのフォントのプロパティを決定</summary>
        private static System.Drawing.Font SetMainFont(KindOS myOS)
        {
            System.Drawing.Font font;

            switch(myOS){

                case KindOS.NoSupport:
                case KindOS.XPx32:

                    // 東アジア言語の場合はXPのフォントサイズを大きくする
                    if ((Properties.Resources.Str_LocalID == "0404") //繁体字
                       || (Properties.Resources.Str_LocalID == "0411") //日本語
                       || (Properties.Resources.Str_LocalID == "0412") //韓国語
                       || (Properties.Resources.Str_LocalID == "0804")) //簡体字
                    {
                        // For the four listed locale IDs this is 12 - 3 = 9 points; on XP, other
                        // locales get 8 points.
                        font = new System.Drawing.Font(Properties.Resources.Str_FontXP, (12f - ZoomSizeInPoints), System.Drawing.FontStyle.Regular);
                    }
                    else
                    {
                        font = new System.Drawing.Font(Properties.Resources.Str_FontXP, 8, System.Drawing.FontStyle.Regular);
                    }
                    break;

                // OSがVista以上の場合
                case KindOS.Vista:
                case KindOS.Win8:
                case KindOS.Win8_1:

                // それ以外の場合も最低はVistaと設定
                default:
                    // Win7 and UnKnown also land here through default, so any version GetOS cannot
                    // place, such as an NT major version 10, still gets the Vista font at 9
                    // points.
                    font = new System.Drawing.Font(Properties.Resources.Str_FontVista, 12f - ZoomSizeInPoints, System.Drawing.FontStyle.Regular);
                    break;

            }
            return font;
        }

        ///<summary>現在使用しているOSを取得する</summary>
        ///<returns>OS定数</returns>
        private static KindOS GetOS()
        {
            //OSを取得 GetVersionExの仕様により複数OSで[Win32NT/win2008]同じ値であるため細かく判定できない場合がある
            //したがって、OSの取得方法を変更して基本的にWin2008は考慮しないことにする
            //WindowsServer2008(32bit/64bit)単独ではWin7が取得される可能性がある
            //WindowsServer2008(64bit)でのWOW/WOW64上ではWin7が取得される可能性がある
            OperatingSystem objOsInfo = Environment.OSVersion;
            // Starts as UnKnown; the branches below overwrite it only for versions they recognise,
            // so values such as Win32NT 5.3 stay UnKnown.
            KindOS OsRet = KindOS.UnKnown;

            // 他機種同様、メジャーバージョンの数値で判断
            switch (objOsInfo.Platform)
            {

                // ローカルデバイスでないため、フォントが使用できないためWinCEはNoSupportにする
                case PlatformID.WinCE:
                // Non-Windows and legacy platform IDs are classed NoSupport, which selects the XP
                // font rather than the Vista one.
                case PlatformID.Unix:
                case PlatformID.MacOSX:
                case PlatformID.Win32S:
                case PlatformID.Xbox:
                    OsRet = KindOS.NoSupport;
                    break;

                // Win32Windows versions other than 4.0, 4.10 and 4.90 leave OsRet as UnKnown.
                case PlatformID.Win32Windows:

                    // Win95、Win98、MEはNoSupportにする
                    if (objOsInfo.Version.Major == 4)
                    {
                        switch (objOsInfo.Version.Minor)
                        {
                            case 0:    // Windows 95                            
                            case 10:   // Windows 98                            
                            case 90:   // Windows Me                            
                                OsRet = KindOS.NoSupport;
                                break;
                        }
                    }
                    break;



                // NTカーネルなら、NT系で判定
                case PlatformID.Win32NT:
                    // Major versions outside 3 to 6 match no case and stay UnKnown.
                    switch (objOsInfo.Version.Major)
                    {
                        // バージョン:NT3とバージョンNT4は動作非対応
                        case 3:
                        case 4:
                            OsRet = KindOS.NoSupport;
                            break;


                        // メジャーバージョン5のOSを判定
                        case 5:                            
                            // 5.1 is the only 5.x minor version treated as supported; 5.0 and 5.2
                            // become NoSupport, and any other minor stays UnKnown.
                            switch(objOsInfo.Version.Minor)
                            {
                                    // Win2000/XPx64/Win2003
                                    case 0:
                                    case 2:
                                        OsRet = KindOS.NoSupport;
                                        break;

                                    // 32bit 5.1 XP
                                    case 1:
                                        OsRet = KindOS.XPx32;
                                        break;
                            }
                            break;

                        // メジャーバージョン6であれば、Vista以降のフォント
                        case 6:                            
                            // Minor versions 0 to 3 map one to one onto Vista, Win7, Win8 and
                            // Win8_1; a higher minor version stays UnKnown.
                            switch (objOsInfo.Version.Minor)
                            {
                                // バージョン6.0 Vista
                                case 0:
                                    OsRet = KindOS.Vista;
                                    break;


                                // バージョン6.1 Win7
                                case 1:
                                    OsRet = KindOS.Win7;
                                    break;


                                // バージョン6.2 Win8
                                case 2:
                                    OsRet = KindOS.Win8;
                                    break;


                                // バージョン6.3 Win8.1
                                case 3:
                                    OsRet = KindOS.Win8_1;
                                    break;
                            }
                            break;
                        }
                    break;
            }

            // 何らかの理由で判定できなければNoSupport
            if (OsRet < 0)
            {
                OsRet = KindOS.NoSupport;
            }

            return OsRet;
        }

        #endregion プライベートメソッド

        #region パブリックスタティックメソッド

        ///<summary>文字列とそのプロパティ変更</summary>
        ///<param name="hControl">変更対象Controlオブジェクト</param>
        ///<param name="literal">表示させる文字列</param>
        ///<param name="isBig">大きさ変更する場合はTrue</param>
        ///<param name="isBold">太字にする場合はTrue</param>
        public static void SetLiteralAndFont(System.Windows.Forms.Control hControl, string literal, bool isBig, bool isBold)
        {
            //デフォルトのフォントプロパティを取得
            float size = mainFont.SizeInPoints;
            // Example: with the 9-point Vista base, isBig gives 9 + 3 = 12 points.
            if (isBig == true)
            {
                size = mainFont.SizeInPoints + ZoomSizeInPoints;
            }

            // 現在のスタイルと同じスタイルのフォントを作成
            System.Drawing.FontStyle fs = mainFont.Style;
            System.Drawing.FontStyle sty = fs;
            sty = fs;
            if (isBold == true)
            {
                // Replaces the base style instead of adding Bold to it; every SetMainFont branch
                // builds a Regular font, so the result is plain Bold.
                sty = System.Drawing.FontStyle.Bold;
            }
            hControl.Text = literal;

            //フォント設定
            hControl.Font = new System.Drawing.Font(mainFont.Name, size, sty);
        }

        ///<summary>文字列とそのプロパティ変更（見出しの大きさ・太字なし：他のページの見出しと同じ）</summary>
        ///<param name="hControl">変更対象Controlオブジェクト</param>
        ///<param name="literal">表示させる文字列</param>
        public static void SetLiteralAndFont(System.Windows.Forms.Control hControl, string literal)
        {
            // Heading form: the size is mainFont's size plus 3, and the style is kept from
            // mainFont.
            SetLiteralAndFont(hControl, literal, true, false);
        }

        ///<summary>画面内の文字列のフォントを変更する</summary>
        ///<param name="hParent">変更を最上位Controlオブジェクト</param>
        public static void SetAllFont(System.Windows.Forms.Control hParent)
        {
            // Direct children are visited in order; a child is descended into before it receives
            // mainFont itself.
            foreach (System.Windows.Forms.Control objChild in hParent.Controls) {
                // Only Panels that have children are recursed into; children inside other
                // container types, such as a GroupBox, are not assigned mainFont directly here.
                if ((objChild.HasChildren == true) && (objChild is System.Windows.Forms.Panel)) {
                    SetAllFont(objChild);
                }
                objChild.Font = mainFont;
            }
        }

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        public static void Init()
        {
        }

        #endregion パブリックスタティックメソッド

        #region コンストラクタ

        ///<summary>コンストラクタ</summary>
        static FontManager()
        {
            // Font表示言語環境を合わせる
            CultureInfo initculture = Thread.CurrentThread.CurrentCulture;
            // Both cultures are read before any change, so the log records their initial values.
            CultureInfo inituicultuer = Thread.CurrentThread.CurrentUICulture;
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                string.Format("[{0}]", "CurrentCulture:" + initculture.ToString() + "/CurrentUICulture:" + inituicultuer.ToString()));
            // The UI culture is rebuilt from the current culture's name, so resource lookups that
            // use the UI culture follow the regional setting.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(initculture.ToString());

            //OS基準定数,それを基準としてフォント全体定数のプロパティ作成
            myOS = GetOS();
            // Order matters: GetmyOS returns myOS, so myOS must be assigned first; otherwise the
            // default value, NoSupport, would select the XP font.
            mainFont = SetMainFont(FontManager.GetmyOS);
            //LangID + 取得OS基準値
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                string.Format("[{0}]", Properties.Resources.Str_LocalID + myOS.ToString()));
        }

        #endregion コンストラクタ

    }
    #endregion 共通処理
}
