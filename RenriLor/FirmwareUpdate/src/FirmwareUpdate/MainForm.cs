/*
 * Runs a paged wizard. The constructor builds an ordered list of PageBase pages, each tied to one
 * of three side-bar steps, and the Shown event displays page 1. A Next click, or an ExchangePage
 * event from two of the pages, disables the buttons and runs the current page's EndPage on a
 * thread-pool thread through BeginInvoke. The callback marshals back to the UI thread, restores
 * the buttons and passes the returned KindShowPage to DecideNextPage, which moves by page number,
 * swaps in an error or needless-update page, or exits. Every display goes through ShowPage, which
 * also keeps the history list used by Back, while Environment.ExitCode follows the flow and
 * closing is guarded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RenriLor.Page;
using RenriLor.Page.SideBar;
using RenriLor.Utility;

namespace RenriLor.FirmwareUpdate
{
	/// <summary>
	/// MainForm ‚̊T–ñ‚Ìà—‚Å‚·B
	/// </summary>
	public partial class MainForm : Form
	{
		
		/// <summary>
		/// Set once in the constructor. It selects the iX100 page variants and is passed to every
		/// page and into error-message formatting.
		/// </summary>
		private readonly SSType connectScanSnapType;

		/// <summary>
		/// MainForm‚ÌPage‚Ì—ñ‹“”Ô†
		/// </summary>
		public enum PageName
		{
			/// <summary>
			/// ‰ŠúƒXƒe[ƒ^ƒXA
			/// </summary>
			None = 0,
			/// <summary>
			/// AboutUpdate
			/// </summary>
			AboutUpdate = 1,
			/// <summary>
			/// ScanSnap‚ÆPC‚ğÚ‘±
			/// </summary>
			ConnectScanner = 2,
			/// <summary>
			/// XVŠ®—¹
			/// </summary>
			ReadyToUpdate = 3,
			/// <summary>
			/// XV’†
			/// </summary>
			Updating = 4,
			/// <summary>
			/// XVI—¹
			/// </summary>
			EndUpdate = 5,

			/// <summary>
			/// XV¸”s
			/// </summary>
			FailedUpdate = 6,

			/// <summary>
			/// ‹Ì‚ÌXV
			/// </summary>
			NeedlessUpdate = 7
		}

		/// <summary>
		/// Set only by the ErrorPage branch of DecideNextPage. From then on mainForm_FormClosing
		/// asks with the failed-update text and a warning icon.
		/// </summary>
		private bool failedUpdate = false;

		/// <summary>
		/// Set by WndProc when WM_QUERYENDSESSION arrives while the Updating page is shown. The
		/// next FormClosing cancels once and clears it.
		/// </summary>
		private bool UpdatingSystemShutdown = false;

		/// <summary>
		/// Both paths are fixed by the constructor and handed to the pages that need them.
		/// </summary>
		private readonly string updateFirmVersion = string.Empty;
		private readonly string firmUpdateModulePath = string.Empty;

		/// <summary>
		/// Pages in wizard order, where page number N is pageList[N-1]. InitializeForm adds five
		/// pages. The error and needless-update pages replace entries instead of adding them, so
		/// the count stays at five.
		/// </summary>
		private List<PageBase> pageList = new List<PageBase>();

		/// <summary>
		/// Static, so shared by all instances. The SsMonStatus setter keeps the two flags below in
		/// step with this status.
		/// </summary>
		private static ControlRenriLorMon.ApplicationStatus ssMonStatus = ControlRenriLorMon.ApplicationStatus.NoChack;
		private static bool needsEndSsMon = true;
		private static bool needsStartSsMon = false;

		/// <summary>
		/// Œã‚É•\¦‚·‚éPage‚ğŒˆ‚ß‚é—ñ‹“Œ^‚Å‚·B
		/// </summary>
		public enum KindShowPage
		{
			/// <summary>
			/// Œ»İ‚ÌPage‚ğ•\¦
			/// </summary>
			ThisPage,
			/// <summary>
			/// ŸPage‚ğ•\¦
			/// </summary>
			NextPage,
			/// <summary>
			/// ‚P‚ÂŸ‚ÌPage‚ğ”ò‚Î‚µAŸ‚ÌŸPage‚ğ•\¦
			/// </summary>
			SkipPage,
			/// <summary>
			/// ‚P‚ÂPage‚É–ß‚é
			/// </summary>
			PrePage,
			/// <summary>
			/// Å‏‚ÌPage‚ğ•\¦
			/// </summary>
			EndPage,
			/// <summary>
			/// Å‰‚ÌPage‚ğ•\¦
			/// </summary>
			StartPage,
			/// <summary>
			/// ƒGƒ‰[‚Ì‚ÌPage‚ğ•\¦‚µAÅ‰‚Ì‚P–‡‚Ì‚İ•\¦‚Ég—p
			/// </summary>
			ErrorPage,
			/// <summary>
			/// •K—v‚È‚¢‚Ì‚ÌPage‚ğ•\¦‚µAÅIPage‚Ì‚İ•\¦‚Ég—p
			/// </summary>
			NeedlessUpdatePage,

			/// <summary>
			/// ‚Ç‚Ì‚Ş‚¯‚Ì‚Ìg—p‚È‚µ
			/// </summary>
			NotShowPagePage
		}

		/// <summary>
		/// Holds the delegate started in btn_Next_Click, so EndPageCallback can call EndInvoke on
		/// the same instance.
		/// </summary>
		private EndPageDelegate endPageDelegate;

		private delegate KindShowPage EndPageDelegate();

		/// <summary>
		/// Mirrors the last successful FormMenuManager.EnableFormMenu call. ProcessCmdKey swallows
		/// Alt+F4 and Escape while it is false.
		/// </summary>
		private bool isEnableFormMenu = true;

		/// <summary>
		/// Win32 values checked in WndProc. SC_CLOSE, 61536, is 0xF020, the system-menu close
		/// command.
		/// </summary>
		private const
		int WM_SYSCOMMAND = 0x112;
		private const
		int WM_QUERYENDSESSION = 0x11;
		private const
		int SC_CLOSE = 61536;

		/// <summary>
		/// The exit code starts as NoStartUpdate, so closing before any progress reports that.
		/// InitializeForm must follow InitializeComponent because it uses leftSideBar. SetLiteral
		/// then overrides the designer texts.
		/// </summary>
		public MainForm(SSType ssType, string updateFirmVer, string updateModulePath)
		{
			Environment.ExitCode = MainProgram.AppExitCode.NoStartUpdate;

			this.updateFirmVersion = updateFirmVer;
			this.firmUpdateModulePath = updateModulePath;
			this.connectScanSnapType = ssType;
			this.InitializeComponent();

			// Paints all drawing in WM_PAINT through an off-screen buffer and redraws the whole
			// form on resize.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			this.InitializeForm();

			this.SetLiteral(connectScanSnapType);

			// Writes the field directly rather than the SsMonStatus property, so needsEndSsMon and
			// needsStartSsMon keep their current values.
			ssMonStatus = ControlRenriLorMon.ApplicationStatus.NoChack;
		}

		private void MainForm_Shown(object sender, EventArgs e)
		{
			// Goes through the CurrentPageNum setter to CurrentPage and then ShowPage, once the
			// form is visible.
			this.CurrentPageNum = 1;
		}

		/// <summary>
		/// Runs on the UI thread from EndPageCallback. Example: from page 2, NextPage gives 3 and
		/// SkipPage gives 4. A number outside 1..5 is logged and ignored by the CurrentPageNum
		/// setter, so the page stays the same.
		/// </summary>
		private void DecideNextPage(KindShowPage nextShowPage)
		{
			switch (nextShowPage)
			{
				case KindShowPage.NextPage:
					CurrentPageNum = CurrentPageNum + 1;
					break;
				case KindShowPage.SkipPage:
					CurrentPageNum = CurrentPageNum + 2;
					break;
				case KindShowPage.PrePage:
					// Drops the newest history entry and shows the one before it. ShowPage does
					// not re-append that page, because it is already the last entry.
					if (prePageList.Count > 0)
					{
						prePageList.RemoveAt(prePageList.Count - 1);
						CurrentPage = prePageList[prePageList.Count - 1];
					}
					break;
				case KindShowPage.EndPage:
					CurrentPageNum = this.TotalPageCount;
					break;
				case KindShowPage.StartPage:
					// The Recheck status also sets needsEndSsMon to true.
					SsMonStatus = ControlRenriLorMon.ApplicationStatus.Recheck;
					CurrentPageNum = 1;
					break;
				case KindShowPage.ErrorPage:
					// Replaces page 1 in pageList with a failed-update page that keeps page 1's
					// side-bar step, then shows page 1. The about page can no longer be reached by
					// number.
					SsMonStatus = ControlRenriLorMon.ApplicationStatus.Recheck;
					this.failedUpdate = true;
					if (this.connectScanSnapType == SSType.iX100)
					{
						PageFailedUpdate_iX100 page = new PageFailedUpdate_iX100(this.firmUpdateModulePath, this.connectScanSnapType);
						page.ExchangeTopMost += new EventHandler(TopMostChenged);
						this.AddPage(page, pageList[0].SideMenuStep, 1);
					}
					else
					{
						PageFailedUpdate page = new PageFailedUpdate(this.firmUpdateModulePath, this.connectScanSnapType);
						page.ExchangeTopMost += new EventHandler(TopMostChenged);
						this.AddPage(page, pageList[0].SideMenuStep, 1);
					}
					CurrentPageNum = 1;
					break;
				case KindShowPage.NeedlessUpdatePage:
					// Replaces the last page with PageNeedlessUpdate and shows it. Because it is
					// the last page, ShowPage marks every step as checked.
					this.AddPage(new PageNeedlessUpdate(this.connectScanSnapType), 
					             pageList[this.TotalPageCount - 1].SideMenuStep, 
					             this.TotalPageCount);
					CurrentPageNum = this.TotalPageCount;
					break;
				case KindShowPage.NotShowPagePage:
					//•K—v‚È‚¢ê‡‚ÍI—¹‚·‚é
					Application.Exit();
					break;
				case KindShowPage.ThisPage:
				default:
					break;
			}

			// Explicit kinds set their own exit code. Any other kind that lands on the last page
			// counts as success, for example NextPage from page 4 to 5.
			if (nextShowPage == KindShowPage.ErrorPage)
			{
				Environment.ExitCode = MainProgram.AppExitCode.FailedUpdate;
			}
			else if (nextShowPage == KindShowPage.NeedlessUpdatePage)
			{
				Environment.ExitCode = MainProgram.AppExitCode.NeedlessUpdate;
			}
			else if (nextShowPage == KindShowPage.EndPage)
			{
				Environment.ExitCode = MainProgram.AppExitCode.SuccessUpdate;
			}
			else if (CurrentPageNum == TotalPageCount)
			{
				if (nextShowPage != KindShowPage.NeedlessUpdatePage)
				{
					Environment.ExitCode = MainProgram.AppExitCode.SuccessUpdate;
				}
			}
		}

		private void EndPageCallback(IAsyncResult ar)
		{
			// Runs on a thread-pool thread. EndInvoke returns EndPage's result, or rethrows what
			// EndPage threw.
			KindShowPage nextShowPage = endPageDelegate.EndInvoke(ar);

			// Invoke blocks until the UI thread runs the delegate. CurrentPage is still the page
			// that just ended, so this restores exactly the buttons btn_Next_Click disabled before
			// DecideNextPage shows the next page.
			this.Invoke(new MethodInvoker(
				delegate {
					if (CurrentPage.FinishBtnState == PageBase.MainFormBtnState.Enabled)
					{
						btn_Finish.Enabled = true;
					}

					if (CurrentPage.NextBtnState == PageBase.MainFormBtnState.Enabled)
					{
						btn_Next.Enabled = true;
					}

					if (CurrentPage.BackBtnState == PageBase.MainFormBtnState.Enabled)
					{
						btnBack.Enabled = true;
					}

					this.DecideNextPage(nextShowPage);
				})
			           );
		}

		private void TopMostChenged(object sender, System.EventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
				LogManager.KindLogLevel.TRACE, string.Empty);

			// Pages raise ExchangeTopMost to lower the form from topmost. btn_Next_Click sets it
			// back.
			if (this.TopMost)
			{
				this.TopMost = !this.TopMost;
			}
		}

		/// <summary>
		/// ÅV‰»ˆ—‚¨‚æ‚Ñm”F‰æ–Ê‚©‚çŸ‰æ–Ê‚É‘JˆÚ‚³‚¹‚é‚½‚ß‚Ìˆ—‚ğs‚¤
		/// </summary>
		/// <param name="sender">SSFUManager‚©‚ç‚ÌƒƒbƒZ[ƒW</param>
		/// <param name="e">Event</param>
		/// <remarks>
		/// btn_Next.EventHandler‚É“o˜^ 
		/// </remarks> 
		private void btn_Next_Click(object sender, EventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                    LogManager.KindLogLevel.TRACE, string.Empty);

			if (this.TopMost != true)
			{
				this.TopMost = true;
			}
			// Disables only the buttons the current page shows as Enabled. EndPageCallback
			// re-enables the same set.
			if (CurrentPage.FinishBtnState == PageBase.MainFormBtnState.Enabled)
			{
				btn_Finish.Enabled = false;
			}

			if (CurrentPage.NextBtnState == PageBase.MainFormBtnState.Enabled)
			{
				btn_Next.Enabled = false;
			}

			if (CurrentPage.BackBtnState == PageBase.MainFormBtnState.Enabled)
			{
				btnBack.Enabled = false;
			}

			// ‰æ–Ê‘JˆÚ
			endPageDelegate = new EndPageDelegate(CurrentPage.EndPage);
			// EndPage runs off the UI thread, so the form keeps handling messages meanwhile. This
			// handler also serves the ExchangePage events from the ready and updating pages.
			endPageDelegate.BeginInvoke(new AsyncCallback(EndPageCallback), null);
		}

		/// <summary>
		/// Back•\¦‚·‚éŒã‚É‚·‚é‚±‚Æ‚ª‚ ‚é‚Ì‚Å{Backˆ—‚àŠÜ‚ßAPage‚Ì•\¦‚ğs‚¤B
		/// </summary>
		/// <param name="sender">SSFUManager‚©‚ç‚ÌƒƒbƒZ[ƒW</param>
		/// <param name="e">Event</param>
		/// <remarks>
		/// btn_Back.EventHandler‚É“o˜^
		/// </remarks>
		private void btnBack_Click(object sender, EventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                    LogManager.KindLogLevel.TRACE, string.Empty);

			// ‰æ–Ê‘JˆÚˆ—
			CurrentPage.PreEndPage();

			// Needs at least two history entries, so on the first page Back changes nothing.
			// Example: history [about, connect] drops connect and shows about again.
			if (prePageList.Count > 1)
			{
				prePageList.RemoveAt(prePageList.Count - 1);
				CurrentPage = prePageList[prePageList.Count - 1];
			}
		}

		/// <summary>
		/// —˜—pŒÂÇÙÂŒÇ‚ÌƒXƒe[ƒ^ƒXİ’èAæ“¾‚ğs‚¤B
		/// </summary>
		public static ControlRenriLorMon.ApplicationStatus SsMonStatus
		{
			// NoStart, FailedEnd and Recheck set only needsEndSsMon and leave needsStartSsMon as
			// it was. Example: SuccessEnd followed by Recheck leaves both flags true.
			set
			{
				ssMonStatus = value;
				switch (value)
				{
					case ControlRenriLorMon.ApplicationStatus.NoChack:
						needsEndSsMon = true;
						needsStartSsMon = false;
						break;
					case ControlRenriLorMon.ApplicationStatus.NoStart:
					case ControlRenriLorMon.ApplicationStatus.FailedEnd:
						needsEndSsMon = true;
						break;
					case ControlRenriLorMon.ApplicationStatus.SuccessEnd:
						needsEndSsMon = false;
						needsStartSsMon = true;
						break;
					case ControlRenriLorMon.ApplicationStatus.Recheck:
						needsEndSsMon = true;
						break;
				}
			}

			get
			{
				return ssMonStatus;
			}
		}

		/// <summary>
		/// —˜—pŒÂÇÙÂŒÇ‚ÌƒXƒe[ƒ^ƒXæ“¾‚ğs‚¤B
		/// </summary>
		public static bool NeedsEndSsMon
		{
			get
			{
				return needsEndSsMon;
			}
		}

		/// <summary>
		/// —˜—pŒÂÇÙÂŒÇ‚ÌƒXƒe[ƒ^ƒXæ“¾‚ğs‚¤B
		/// </summary>
		public static bool NeedsStartSsMon
		{
			get
			{
				return needsStartSsMon;
			}
		}

		public int TotalPageCount
		{
			get
			{
				// Five with the pages InitializeForm adds, since replacements keep the count.
				return pageList.Count;
			}
		}

		private bool IsEnableFormMenu
		{
			get
			{
				return isEnableFormMenu;
			}
			set
			{
				isEnableFormMenu = value;
			}
		}

		/// <summary>
		/// Œ»İ‚Ì—ñ‹“”Ô†‚ğæ“¾‚Ü‚½‚Íİ’è‚·‚éB
		///	</summary>
		public int CurrentPageNum
		{
			get
			{
				// One-based number of the shown page. It is 0 when nothing is shown, because
				// IndexOf returns -1.
				return (pageList.IndexOf(CurrentPage) + 1);
			}
			set
			{
				// Out-of-range values are logged and ignored, leaving the shown page as it is.
				if ((value <= 0) || (value > TotalPageCount))
				{
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
					                    LogManager.KindLogLevel.ERROR, "[ArgumentException]");
					return;
				}

				CurrentPage = pageList[value - 1];
			}
		}

		/// <summary>
		/// Œ»İ‚Ì—ñ‹“”Ô†‚ğæ“¾‚Ü‚½‚Íİ’è‚·‚éB
		/// </summary>
		public PageBase CurrentPage
		{
			get
			{
				// ShowPage clears panelPage before adding a page, so its first control is the
				// shown page.
				if (panelPage.Controls.Count == 0)
				{
					return null;
				}
				else
				{
					return panelPage.Controls[0] as PageBase;
				}
			}
			set
			{
				// Only pages still in pageList can be shown. A page replaced through the
				// three-argument AddPage is refused even if it is still in prePageList.
				if (!pageList.Contains(value))
				{
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
					                    LogManager.KindLogLevel.ERROR, "[ArgumentException]");
					return;
				}

				ShowPage(value);
			}
		}

		/// <summary>
		/// ƒŠƒeƒ‰ƒ‹İ’è
		/// </summary>
		private void SetLiteral(SSType ssType)
		{
			// Fonts are set first, then the resource texts replace the designer's button and title
			// texts.
			FontManager.SetAllFont(this);
			btn_Next.Text = Properties.Resources.Str_BtnNext;
			btn_Finish.Text = Properties.Resources.Str_BtnFinish;
			btnBack.Text = Properties.Resources.Str_BtnBack;
			switch (ssType)
			{
				case SSType.iX500EE:
					this.Text = Properties.Resources.Str_FormTitle;
					break;
				default:
					this.Text = Properties.Resources.Str_FormTitle;
					break;
			}
		}

		/// <summary>
		/// Appends the page as the next page number.
		/// </summary>
		private void AddPage(PageBase page, UpdateStep menu)
		{
			page.SideMenuStep = menu;
			pageList.Add(page);
		}

		/// <summary>
		/// Replaces the page at the one-based pageNum without changing the count. A pageNum outside
		/// 1..Count makes the List indexer throw ArgumentOutOfRangeException.
		/// </summary>
		private void AddPage(PageBase page, UpdateStep menu, int pageNum)
		{
			page.SideMenuStep = menu;
			pageList[pageNum - 1] = page;
		}


		/// <summary>
		/// Pages 1 to 5 are about, connect, ready, updating and end. They map to steps 1, 2, 3, 3
		/// and 3.
		/// </summary>
		private void InitializeForm()
		{
			UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_UpdateStep001);
			UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_UpdateStep002);
			UpdateStep step3 = leftSideBar.AddUpdateStep(Properties.Resources.Str_UpdateStep003);

			PageAboutUpdate aboutPage = new PageAboutUpdate(this.updateFirmVersion, this.firmUpdateModulePath, this.connectScanSnapType);
			aboutPage.ExchangeTopMost += new EventHandler(TopMostChenged);
			AddPage(aboutPage, step1);

			if (this.connectScanSnapType == SSType.iX100)
			{
				PageConnectScanner_iX100 connectScanner = new PageConnectScanner_iX100(this.firmUpdateModulePath, this.connectScanSnapType);
				AddPage(connectScanner, step2);
			}
			else
			{
				PageConnectScanner connectScanner = new PageConnectScanner(this.firmUpdateModulePath, this.connectScanSnapType);
				AddPage(connectScanner, step2);
			}
			PageReadyToUpdate readyUpdate = new PageReadyToUpdate(this.connectScanSnapType);
			// ExchangePage from the ready and updating pages goes to btn_Next_Click, which
			// advances the same way as a click.
			readyUpdate.ExchangePage += new EventHandler(btn_Next_Click);
			PageUpdating updating = new PageUpdating(this.firmUpdateModulePath, PageName.Updating, this.connectScanSnapType);
			updating.ExchangePage += new EventHandler(btn_Next_Click);
			PageEndUpdate endUpdate = new PageEndUpdate(this.connectScanSnapType);

			AddPage(readyUpdate, step3);
			AddPage(updating, step3);
			AddPage(endUpdate, step3);
		}

		private void ShowPage(PageBase page)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
								LogManager.KindLogLevel.TRACE, string.Empty);

			// The page must be in the panel first, because every CurrentPage read below takes it
			// from there.
			panelPage.Controls.Clear();
			panelPage.Controls.Add(page);

			SetBtnState(CurrentPage.NextBtnState, btn_Next);
			SetBtnState(CurrentPage.BackBtnState, btnBack);
			SetBtnState(CurrentPage.FinishBtnState, btn_Finish);

			// Shows or hides the form's close menu as the page requires. IsEnableFormMenu changes
			// only when the call returns true.
			if (CurrentPage.MainFormxBtnState == PageBase.MainFormBtnState.Disabled)
			{
				if (FormMenuManager.EnableFormMenu(this.Handle, false)) {IsEnableFormMenu = false;}
			}
			else
			{
				if (FormMenuManager.EnableFormMenu(this.Handle, true)) { IsEnableFormMenu = true;}
			}

			if (CurrentPage.IsErrorPage)
			{
				leftSideBar.SetBackColor(SideMenuPanel.KindBackColor.Error);
			}
			else
			{
				leftSideBar.SetBackColor(SideMenuPanel.KindBackColor.Nomal);
			}

			// On the last page every step gets a check mark. Otherwise the page's own step gets an
			// arrow.
			if (CurrentPageNum == TotalPageCount)
			{
				leftSideBar.SetMenuLineStatusAll(UpdateStep.KindStatusImg.CHECK);
			}
			else
			{
				leftSideBar.SetMenuLineStatus(CurrentPage.SideMenuStep, UpdateStep.KindStatusImg.ARROW);
			}

			if (CurrentPage.IsStartForcus)
			{
				// Tries Next, then Finish, then Back. Focus returns false for a hidden or disabled
				// button.
				if (!btn_Next.Focus() && !btn_Finish.Focus())
				{
					btnBack.Focus();
				}
			}
			else
			{
				CurrentPage.SideMenuStep.Focus();
			}

			// InitializePage and StartPage run after the buttons, menu and side bar are set.
			page.InitializePage();
			page.StartPage();

			// Appends unless the page is already the last entry, so showing the same page again
			// adds no duplicate.
			if (prePageList.Count < 1)
			{
				prePageList.Add(page);
			}
			else if (page != prePageList[prePageList.Count - 1])
			{
				prePageList.Add(page);
			}

			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 
			                    LogManager.KindLogLevel.TRACE, string.Format("[Show:Page{0}]", CurrentPageNum));
		}

		private void SetBtnState(PageBase.MainFormBtnState state, Button btn)
		{
			switch (state)
			{
				// Invisibled only hides the button and leaves Enabled as it was.
				case PageBase.MainFormBtnState.Disabled:
					btn.Visible = true;
					btn.Enabled = false;
					break;
				case PageBase.MainFormBtnState.Enabled:
					btn.Visible = true;
					btn.Enabled = true;
					break;
				case PageBase.MainFormBtnState.Invisibled:
					btn.Visible = false;
					break;
			}
		}

		/// <summary>
		/// Pages in the order they were shown. Back and PrePage remove entries from the end.
		/// </summary>
		private List<PageBase> prePageList = new List<PageBase>();

		/// <summary>
		/// Ctrl+C‚È‚Ç‚ÌƒV[ƒPƒ“ƒXƒL[‚Ì“ü—Í‚ğ“Ç‚İæ‚é‚±‚Æ‚ª‚Å‚«‚é
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns>true:‚±‚ÌŠÖ”‚Å“ü—Í‚ğˆ—‚·‚é,
		///          false:‚±‚ÌŠÖ”‚Åˆ—‚µ‚Ä‚¢‚È‚¢A”Ä—p‚¾‚¯‚ÌˆÓ–¡‡</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// While the close menu is disabled, Alt+F4 and Escape are consumed with no effect.
			if (IsEnableFormMenu == false)
			{
				if ((keyData == (Keys.F4 | Keys.Alt)) || (keyData == Keys.Escape))
				{
					return true;
				}
			}
			
			// Escape closes through the FormClosing prompt. An exception from Close is logged and
			// the key still counts as handled.
			if (keyData == Keys.Escape)
			{
				try
				{
					this.Close();
				}
				catch (Exception err)
				{
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
					                    LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "Exception:" + err.GetType().FullName));
				}
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void WndProc(ref Message m)
		{ 
			switch (m.Msg){
				// The message still reaches base.WndProc. Only the flag for the next FormClosing
				// is set.
				case WM_QUERYENDSESSION:
					if(CurrentPage.PageName ==  PageName.Updating)
					{
						UpdatingSystemShutdown = true;
					}
					break;
				case WM_SYSCOMMAND:
					// A close from the system menu or title bar is dropped while the current page
					// disables the close box.
					if(m.WParam.ToInt32() == SC_CLOSE)
					{
						if (CurrentPage != null)
						{
							if (CurrentPage.MainFormxBtnState == PageBase.MainFormBtnState.Disabled)
							{
								LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
								LogManager.KindLogLevel.TRACE, string.Format("[{0}]", m.WParam.ToString()));
								return;
							}
						}
					}
				break;
			}

			base.WndProc(ref m);
		}

		private void btn_Finish_Click(object sender, EventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                    LogManager.KindLogLevel.TRACE, string.Empty);
			try
			{
				// On the last page, FormClosing closes without asking.
				this.Close();
			}
			catch (Exception err)
			{
				LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
				                    LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "Exception:" + err.GetType().FullName));
			}
		}

		/// <summary>
		/// ƒtƒHbƒ€‚ªƒNƒ[ƒY‚·‚éŠm”F”Ä—p‚¾‚¯‚ÌˆÓ–¡‡
		/// </summary>
		/// <param name="sender"> <para>ƒCƒxƒ“ƒg”­¶Œ³B</para> </param>
		/// <param name="e"> <para>ƒCƒxƒ“ƒg”­¶€–Ú‚ğŠi”[‚µ‚½ƒIƒuƒWƒFƒNƒgB</para> </param>
		private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                    LogManager.KindLogLevel.TRACE, "[StartMethod]");
			// Closing from the Updating page marks a failed update even if the close is then
			// cancelled.
			if (CurrentPage.PageName == PageName.Updating)
			{
				Environment.ExitCode = MainProgram.AppExitCode.FailedUpdate;
			}
			
			// Cancels exactly one close after a session-end query arrived during updating.
			if(UpdatingSystemShutdown)
			{
				UpdatingSystemShutdown = false;
				e.Cancel = true;
				return;
			}
			switch (e.CloseReason)
			{
			    case CloseReason.UserClosing:
			        LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                            LogManager.KindLogLevel.TRACE, 
			                            string.Format("[{0}]", "CloseReason:" + e.CloseReason));
					// ÅIPage‚ÍEndPage‚ª–‚‚½‚³‚ê‚é‚Ì‚Å‚½‚¾‚Ì]
					if (CurrentPageNum != TotalPageCount)
					{
						// Prompts only before the last page. Answering No cancels the close and
						// skips the cleanup below.
						string mes = Properties.Resources.Str_MsgUserCansel;
						MessageBoxIcon msgIcon = MessageBoxIcon.Question;
						if (failedUpdate)
						{
							mes = Properties.Resources.Str_MsgUserCanselFailedUpdate;
							msgIcon = MessageBoxIcon.Warning;
						}
						if (MessageBox.Show(
							this, 
							mes, 
							Properties.Resources.Str_MsgTitle, 
						    MessageBoxButtons.YesNo, 
						    msgIcon) == DialogResult.No)
						{
							e.Cancel = true;
							LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
							                    LogManager.KindLogLevel.TRACE, "[EndMethod]");
							return;
						}
					}
					break;
				
			    case CloseReason.ApplicationExitCall:
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                    LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "CloseReason:" + e.CloseReason));
			        break;
			        
				default:
			        LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                    LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "CloseReason:" + e.CloseReason));
			        break;
			}

			// ƒuƒ‰ƒMƒ“‚©‚ç‰Šú‰»
			if (SSFUManager.NeedsExit)
			{
				// Runs for every close that was not cancelled above, whatever the close reason.
				SSFUManager.Exit();
			}
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
			                    LogManager.KindLogLevel.TRACE, "[AppEnd]");
		}

		/// <summary>
		/// SSFUManager‚©‚ç–ß‚èˆ—
		/// </summary>
		/// <param name="errCode">Œã‚ÅError‚Ì’è‹`‚ğì¬</param>
		/// <param name="isUpdating">true:“]‘—’†‚ÌŠÖ”‚ÌŒÄo‚µ, 
		///                          false:Update‚ğs‚Á‚Ä‚¢‚éŠÖ”‚ÌŒÄo‚µ</param>
		/// <param name="msgBoxIcon">ƒƒbƒZ[ƒW{ƒbƒNƒX‚ÉŠÜ‚Ü‚ê‚éƒAƒCƒRƒ“‚ğw’è</param>
		/// <param name="msgBoxBtn">ƒƒbƒZ[ƒW{ƒbƒNƒX‚Éİ’u‚³‚ê‚é{ƒ^ƒ“‚ğw’è</param>
		public static void ShowErrorMessage(
			SSFUManager.ErrorCode	errCode,
			bool		isUpdating, 
			SSType ssType,
			Control hParent,
		    MessageBoxIcon msgBoxIcon,
		    MessageBoxButtons msgBoxBtn )
		{
			//[ASIP‘Î‰ƒoƒbƒeƒŠ‹ó]
			if (errCode == SSFUManager.ErrorCode.BATTERY_EMPTY)
			{
				// Only BATTERY_EMPTY tries a message box with a help file. If the install path is
				// null, helpPath stays empty and File.Exists fails. A missing file or an exception
				// falls through to the plain box below.
				try{
					string helpPath = string.Empty;
					if (ControlRenriLorMon.GetSSManagerInstallPath() != null)
					{
						helpPath = Path.Combine(
							ControlRenriLorMon.GetSSManagerInstallPath(),
							Path.Combine(Properties.Resources.Str_LocalID, Properties.Resources.StrCommon_HelpPathManager));
					}
	
					if (File.Exists(helpPath))
					{
						MessageBox.Show(
							hParent,
							GetMessage(errCode, isUpdating, ssType),
							Properties.Resources.Str_MsgTitle,
							msgBoxBtn,
							msgBoxIcon,
							MessageBoxDefaultButton.Button1,
							0, 
							helpPath,
							HelpNavigator.Topic, Properties.Resources.StrCommon_HelpPathManager_SSInfo);
						return;
					}
				}
				catch{
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
					                    LogManager.KindLogLevel.ERROR, "Not Exist HelpPath:");
				}
			}

			MessageBox.Show(
				hParent,
				GetMessage(errCode, isUpdating, ssType),
				Properties.Resources.Str_MsgTitle, 
				msgBoxBtn,
				msgBoxIcon);
		}

		/// <summary>
		/// Maps an error code to resource text. The updating flag picks the mid-update wording.
		/// NOT_ERROR and NEWVERSION return the code's name, and unlisted codes get the
		/// internal-error text.
		/// </summary>
		private static string GetMessage(SSFUManager.ErrorCode errCode, bool updating, SSType ssType)
		{
			string message = string.Empty;

			switch (errCode)
			{
				case SSFUManager.ErrorCode.NOT_ERROR:
				case SSFUManager.ErrorCode.NEWVERSION:
					message = errCode.ToString();
					break;
				case SSFUManager.ErrorCode.NODEVICE:
					if (updating)
					{
						// ssType fills the format placeholders with its ToString text.
						message = string.Format(Properties.Resources.Str_MsgNoDevice_V62L24, 
						                        ssType,
						                        ssType);
					}
					else
					{
						message = string.Format(Properties.Resources.Str_MsgNoDevice_V62L24, 
						                        ssType,
						                        ssType);
					}
					// Once the exit code is already FailedUpdate, for example after the error
					// page, the failed-update wording replaces the text chosen above.
					if (Environment.ExitCode == MainProgram.AppExitCode.FailedUpdate)
					{
						message = string.Format(Properties.Resources.Str_MsgNoDevice_FailedUpdate_V62L24,
						                        ssType,
						                        ssType);
					}
					break;
				case SSFUManager.ErrorCode.RUNNING_MANAGER:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingRunningManager;
					}
					else
					{
						message = Properties.Resources.Str_MsgRunningManager;
					}
					break;
				case SSFUManager.ErrorCode.RUNNING_WIFITOOL:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingRunningWiFiTool;
					}
					else
					{
						message = Properties.Resources.Str_MsgRunningWiFiTool;
					}
					break;
				case SSFUManager.ErrorCode.NOT_TARGET:
					if (updating)
					{
						message = string.Format(Properties.Resources.Str_MsgUpdatingNotTarget_V62L24,
						                        ssType,
						                        ssType);
					}
					else
					{
						message = string.Format(Properties.Resources.Str_MsgNotTarget_V62L24,
						                        ssType,
						                        ssType);
					}
					break;
				case SSFUManager.ErrorCode.MULTIDEVICE:
					if (updating)
					{
						// Passes one argument, so its format text uses only the first placeholder.
						message = string.Format(Properties.Resources.Str_MsgUpdatingMultiDevice_V62L24,
						                        ssType);
					}
					else
					{
						message = string.Format(Properties.Resources.Str_MsgMultiDevice_V62L24,
						                        ssType);
					}
					break;
				case SSFUManager.ErrorCode.SHARING_VIOLATION:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingSharingViolation;
					}
					else
					{
						message = Properties.Resources.Str_MsgSharingViolation;
					}
					break;
				case SSFUManager.ErrorCode.USED_MOBILE:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingUsedMobile;
					}
					else
					{
						message = Properties.Resources.Str_MsgUsedMobile;
					}
					break;
				case SSFUManager.ErrorCode.DISCONNECTED_DEVICE:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingDisconnectedDevice;
					}
					else
					{
						message = Properties.Resources.Str_MsgUpdatingDisconnectedDevice;
					}
					break;
				case SSFUManager.ErrorCode.BATTERY_EMPTY:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingBatteryEmpty;
					}
					else
					{
						message = Properties.Resources.Str_MsgBatteryEmpty;
					}
					break;
				case SSFUManager.ErrorCode.USED_OTHERPC:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingUsedOtherPC;
					}
					else
					{
						message = Properties.Resources.Str_MsgUsedOtherPC;
					}
					break;
				case SSFUManager.ErrorCode.USED_FIRMUPTOOL:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingUsedFirmUpTool;
					}
					else
					{
						message = Properties.Resources.Str_MsgUsedFirmUpTool;
					}
					break;
				case SSFUManager.ErrorCode.WIFISWITCH_ON:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdatingWiFiSwitchON;
					}
					else
					{
						message = Properties.Resources.Str_MsgWiFiSwitchON;
					}
					break;
				case SSFUManager.ErrorCode.InternalError:
				default:
					if (updating)
					{
						message = Properties.Resources.Str_MsgUpdaingInternalError;
					}
					else
					{
						message = Properties.Resources.Str_MsgInternalError;
					}
					break;
			}
			return message;
		}
	}
}
