/*
 * Picks one application font from the detected Windows version and the resource locale ID, then
 * applies it to forms and pages. The static constructor runs once, on first use. It logs the
 * thread cultures, sets the UI culture to match the current culture, detects the OS, then builds
 * mainFont, which both public methods reuse. SetAllFont gives each child of a control the main
 * font, going deeper only into Panels. SetLiteralAndFont sets one control's text and a font
 * derived from mainFont, optionally enlarged or bold.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenriLor;
using RenriLor.Properties;

namespace RenriLor.Utility
{
	/// <summary>
	/// FontManager class.<br />
	/// Manager processing to apply a literal and a font.<br />
	/// </summary>
	internal static class FontManager
	{	
		#region Declaration of Variable

		public enum KindOS
		{
			NoSupport,
			XPx32,
			Vista,
			Win7,
			Win8,
			Win8_1,
			UnKnown,
		}

		/// <summary>
		/// Number of font zoom.
		/// </summary>
		private const int ZoomSizeInPoints = 3;
        
		/// <summary>
		/// Main font.
		/// </summary>
		private static readonly Font mainFont;

		private static readonly KindOS myOS;
		#endregion

		#region static Method

		#region public Method

		/// <summary>
		/// Constructor.
		/// </summary>
		static FontManager()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			CultureInfo cultureui = Thread.CurrentThread.CurrentUICulture;
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
								MethodBase.GetCurrentMethod().Name,
								LogManager.KindLogLevel.TRACE,
								string.Format("[{0}]", "CurrentCulture:" + culture.ToString() + "/CurrentUICulture:" + cultureui.ToString())
								);
			// Only the current thread is changed; resource strings read after this, such as the
			// locale ID and the font names used below, resolve under the new UI culture, so this
			// line must come before SetMainFont.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture.ToString());

			//Judge a OS type.
			myOS = GetOS();

            //Setting MainFont to Application by OS
            mainFont = SetMainFont(GetmyOS);

			//Noti Log.
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
								MethodBase.GetCurrentMethod().Name,
								LogManager.KindLogLevel.TRACE,
								string.Format("[{0}]", Resources.Str_LocalID + myOS.ToString())
								);
		}

		public static KindOS GetmyOS
		{
			get
			{
				return myOS;
			}
		}

        private static Font SetMainFont(KindOS myOS)
        {
            Font setFont;
            switch (myOS)
            {
                case KindOS.NoSupport:
                case KindOS.XPx32:   //XP
                    // For NoSupport and XPx32, the four listed locale IDs get a 9-point XP font
                    // and all others get 8 points; for example "0411" gives 9 points and "0409"
                    // gives 8.
                    if (Resources.Str_LocalID == "0404" ||
                        Resources.Str_LocalID == "0411" || //日本
                        Resources.Str_LocalID == "0412" || //韓国
                        Resources.Str_LocalID == "0804")   //中華
                    {
                        setFont = new Font(Resources.Str_FontXP, 9, FontStyle.Regular);
                    }
                    else
                    {
                        //font8
                        setFont = new Font(Resources.Str_FontXP, 8, FontStyle.Regular);
                    }
                    break;
                case KindOS.Vista:   //Vista
                case KindOS.Win7:    //Windows7
                case KindOS.Win8:    //Windows8
                case KindOS.Win8_1:  //Windows8.1
                // UnKnown also lands here, so an undetected or newer Windows gets the 9-point
                // Vista font.
                default:
                    setFont = new Font(Resources.Str_FontVista, 9, FontStyle.Regular);
                    break;
            }
            return setFont;
        }

		#endregion public

		#region private Method

		private static KindOS GetOS()
		{
			OperatingSystem myOverSion = Environment.OSVersion;
			KindOS retKindOS = KindOS.UnKnown;

			switch (myOverSion.Platform)
			{
				case PlatformID.Win32S:
				case PlatformID.WinCE:
				case PlatformID.Unix:
				case PlatformID.Xbox:
				case PlatformID.MacOSX:
					retKindOS = KindOS.NoSupport;
					break;
				case PlatformID.Win32Windows:
					// On Win32Windows only major 4 with minor 0, 10 or 90 is mapped; any other
					// version stays UnKnown.
					if (myOverSion.Version.Major == 4)
					{
						switch (myOverSion.Version.Minor)
						{
							case 0:
							case 10:
							case 90:
								retKindOS = KindOS.NoSupport;
								break;
						}
					}
					break;
				// Example: NT 6.1 gives Win7 and NT 5.1 gives XPx32; majors above 6 and unlisted
				// minors, such as 5.3, stay UnKnown.
				case PlatformID.Win32NT:
					switch (myOverSion.Version.Major)
					{
						case 3:
						case 4:
							retKindOS = KindOS.NoSupport;
							break;
						case 5:
							switch (myOverSion.Version.Minor)
							{
								case 0:
								case 2:
									retKindOS = KindOS.NoSupport;
									break;
								case 1:
									//xpx32
									retKindOS = KindOS.XPx32;
									break;
							}
							break;
						case 6:
							switch (myOverSion.Version.Minor)
							{
								case 0:
									retKindOS = KindOS.Vista;
									break;
								case 1:
									retKindOS = KindOS.Win7;
									break;
								case 2:
									retKindOS = KindOS.Win8;
									break;
								case 3:
									retKindOS = KindOS.Win8_1;
									break;
							}
							break;
					}
					break;
			}

			if (retKindOS < KindOS.XPx32)
			{
				retKindOS = KindOS.NoSupport;
			}
			return retKindOS;
		}
		#endregion private
		#endregion

		#region public Method

		/// <summary>
		/// Setting of a literal and a font in the control of the specification.
		/// </summary>
		/// <param name="hControl">Control(Button, Text, Label etc.).</param>
		/// <param name="literal">Literal.</param>
		/// <param name="isBig">It is true when wanting to enlarge a character.</param>
		/// <param name="isBold">It is true at the time of Bold.</param>
		public static void SetLiteralAndFont(Control hControl, string literal, bool isBig, bool isBold)
		{
			// Example: with a 9-point main font, isBig gives 12 points; otherwise the main size is
			// kept.
			float fontSize = mainFont.SizeInPoints;
			if (isBig)
			{
				fontSize = mainFont.SizeInPoints + ZoomSizeInPoints;
			}
			FontStyle oldStyle = mainFont.Style;
			FontStyle newStyle = oldStyle;
			if (isBold)
			{
				// Bold replaces the main style rather than adding to it.
				newStyle = FontStyle.Bold;
			}

			hControl.Text = literal;
			hControl.Font = new Font(mainFont.Name, fontSize, newStyle);
		}

		/// <summary>
		///  Apply a font to all controls.
		/// </summary>
		/// <param name="hParent">Parent control.</param>
		public static void SetAllFont(Control hParent)
		{
			foreach (Control child in hParent.Controls)
			{
                // Only Panels are visited recursively, and their children are set before the Panel
                // itself. Other containers such as group boxes get the font themselves, but their
                // children are not visited.
                if (child.HasChildren)
                {
                    if (child is Panel)
                    {
                        SetAllFont(child);
                    }
                }
                // Every direct child receives the same shared mainFont instance.
                child.Font = FontManager.mainFont;
			}
		}
		#endregion
	}
}
