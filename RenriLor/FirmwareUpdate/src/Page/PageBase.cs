/*
 * Supplies the common base for wizard pages shown in the main form. Each page describes how the
 * main form's Next, Back, Finish, Skip and close buttons should look through protected-set state
 * properties; assigning MainFormBtnStyle resets the four navigation states at once, so derived
 * pages must set single states after the style. Pages signal the host through the ExchangePage and
 * ExchangeTopMost events and offer virtual InitializePage, StartPage, EndPage and PreEndPage hooks
 * to override. SetNextPage turns an update error code into the next page to show and, where
 * needed, shows an error message on the UI thread.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;

using RenriLor.FirmwareUpdate;
using RenriLor.Utility;
using ErrorCode = RenriLor.FirmwareUpdate.SSFUManager.ErrorCode;

namespace RenriLor.Page
{
    /// <summary>
    /// PageBase
    /// </summary>
    public class PageBase : UserControl
    {
		#region 定数宣言
		/// <summary>
		/// 標準画面のメインフォームのボタンの配置スタイル
		/// </summary>
		public enum MainFormDefaultBtnsStyle
		{
			/// <summary>
			/// Yes, Noボタンのスタイル
			/// </summary>
			YesNo = 0,
			/// <summary>
			/// 次へ, 戻るボタンのスタイル
			/// </summary>
			NextBack = 1,
			/// <summary>
			/// 完了ボタンのスタイル
			/// </summary>
			Finish = 2
		}

		/// <summary>
		/// 標準画面のメインフォームのボタンの状態
		/// </summary>
		public enum MainFormBtnState
		{
			/// <summary>
			/// 非表示
			/// </summary>
			Invisibled = 0,
			/// <summary>
			/// 活性
			/// </summary>
			Enabled = 1,
			/// <summary>
			/// 非活性
			/// </summary>
			Disabled = 2
		}
		#endregion

		#region フィールド
		private SideBar.UpdateStep sideMenuStep;

		/// <summary>
		/// Each button state starts Enabled until a derived page changes it or the MainFormBtnStyle
		/// setter overwrites it.
		/// </summary>
		private MainFormBtnState nextBtnState = MainFormBtnState.Enabled;
		private MainFormBtnState backBtnState = MainFormBtnState.Enabled;
		private MainFormBtnState finishBtnState = MainFormBtnState.Enabled;
		private MainFormBtnState skipBtnState = MainFormBtnState.Enabled;

		/// <summary>
		/// The field is initialised directly, so the setter's state changes do not run; all four
		/// navigation states start Enabled, Finish and Skip included.
		/// </summary>
		private MainFormDefaultBtnsStyle mainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
		private MainFormBtnState mainFormxBtnState = MainFormBtnState.Enabled;

		private bool isErrorPage = false;
		private bool isStartForcus = true;

		private FirmwareUpdate.MainForm.PageName pageName;

		/// <summary>
		/// ページの切り替えイベントハンドラ
		/// </summary>
		public event EventHandler ExchangePage;
		/// <summary>
		/// ページの切り替えイベント発火用メソッド
		/// </summary>
		/// <param name="e"></param>
		protected void SendMsgExchangePage(EventArgs e)
		{
			// With no subscribers nothing happens; handlers run on the caller's thread with this
			// page as sender.
			if (ExchangePage != null) ExchangePage(this, e);
		}

		/// <summary>
		/// メッセージボックス表示イベントハンドラ
		/// </summary>
		public event EventHandler ExchangeTopMost;
		/// <summary>
		/// メッセージボックス表示イベント発火用メソッド
		/// </summary>
		/// <param name="eventArg">引数</param>
		protected void SendMsgExchangeTopMost(EventArgs eventArg)
		{
			// Raised by ShowURL before it opens a browser.
			if (ExchangeTopMost != null) ExchangeTopMost(this, eventArg);
		}
		#endregion

		#region プロパティ
		// サイドメニューのステップ
		/// <summary>
		/// SideMenuStepプロパティ
		/// </summary>
		public SideBar.UpdateStep SideMenuStep
		{
			get { return this.sideMenuStep; }
			set { this.sideMenuStep = value; }
		}

		// 次へ, Yesボタンの状態
		/// <summary>
		/// NextBtnStateプロパティ
		/// </summary>
		public MainFormBtnState NextBtnState
		{
			get { return this.nextBtnState; }
			protected set { this.nextBtnState = value; }
		}

		// 戻るボタンの状態
		/// <summary>
		/// BackBtnStateプロパティ
		/// </summary>
		public MainFormBtnState BackBtnState
		{
			get { return this.backBtnState; }
			protected set { this.backBtnState = value; }
		}

		// 完了ボタンの状態
		/// <summary>
		/// FinishBtnStateプロパティ
		/// </summary>
		public MainFormBtnState FinishBtnState
		{
			get { return this.finishBtnState; }
			protected set { this.finishBtnState = value; }
		}

		// 今ボタンの状態
		/// <summary>
		/// SkipBtnStateプロパティ
		/// </summary>
		public MainFormBtnState SkipBtnState
		{
			get { return this.skipBtnState; }
			protected set { this.skipBtnState = value; }
		}

		// 標準画面のボタンの配置
		/// <summary>
		/// MainFormBtnStyleプロパティ
		/// </summary>
		public MainFormDefaultBtnsStyle MainFormBtnStyle
		{
			get { return this.mainFormBtnStyle; }
			protected set
			{
				this.mainFormBtnStyle = value;

				// Each style sets all four navigation states; for example Finish hides Back, Next
				// and Skip and enables Finish. A value outside the three cases stores the style
				// but leaves the states unchanged.
				switch (value)
				{
					case MainFormDefaultBtnsStyle.YesNo:
						this.BackBtnState = MainFormBtnState.Invisibled;
						this.FinishBtnState = MainFormBtnState.Invisibled;
						this.NextBtnState = MainFormBtnState.Enabled;
						this.SkipBtnState = MainFormBtnState.Enabled;
						break;
					case MainFormDefaultBtnsStyle.NextBack:
						this.FinishBtnState = MainFormBtnState.Invisibled;
						// Writes the field directly, which has the same effect as the protected
						// setter because that setter only stores the value.
						this.skipBtnState = MainFormBtnState.Invisibled;
						this.BackBtnState = MainFormBtnState.Enabled;
						this.NextBtnState = MainFormBtnState.Enabled;
						break;
					case MainFormDefaultBtnsStyle.Finish:
						this.BackBtnState = MainFormBtnState.Invisibled;
						this.NextBtnState = MainFormBtnState.Invisibled;
						this.skipBtnState = MainFormBtnState.Invisibled;
						this.FinishBtnState = MainFormBtnState.Enabled;
						break;
				}
			}
		}

		// ×ボタンの状態
		/// <summary>
		/// MainFormxBtnStateプロパティ
		/// </summary>
		public MainFormBtnState MainFormxBtnState
		{ 
			get { return this.mainFormxBtnState; }
			protected set { this.mainFormxBtnState = value; }
		}

		// エラーページか?
		/// <summary>
		/// 現在のページがエラーページかどうかを設定する
		/// </summary>
		public bool IsErrorPage
		{
			get { return this.isErrorPage; }
			protected set { this.isErrorPage = value; }
		}

		/// <summary>
		/// 画面にフォーカスを持たせるかどうかを設定する
		/// </summary>
		public bool IsStartForcus
		{
			get { return this.isStartForcus; }
			protected set { this.isStartForcus = value; }
		}

		/// <summary>
		/// ページナンバー
		/// </summary>
		public FirmwareUpdate.MainForm.PageName PageName
		{
			get { return this.pageName; }
			protected set { this.pageName = value; }
		}
		#endregion

		#region パブリックメソッドの定義
		/// <summary>
		/// タブストップを設定しないコントロールがないか確認する
		/// </summary>
		/// <param name="hParent"></param>
		/// <returns></returns>
		public bool CheckPageTabStop(Control hParent)
		{
			// Searches depth first: Panels with children are descended into and only their result
			// counts, a Button or LinkLabel at any visited level returns true at once, and
			// controls inside other container types are not examined. Callers set TabStop false
			// when this returns false.
			foreach (Control child in hParent.Controls)
			{
				if (child.HasChildren
				 && child is Panel)
				{
					if (CheckPageTabStop(child)) return true;
					// A Panel whose subtree has no Button or LinkLabel is skipped rather than
					// tested itself.
					continue;
				}

				if (child is Button
				 || child is LinkLabel)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region ページ処理の定義

		/// <summary>
		/// プロパティの初期化
		/// </summary>
		public virtual bool InitializePage()
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
				MethodBase.GetCurrentMethod().Name,
				LogManager.KindLogLevel.TRACE, String.Empty);
		
			return true;
		}

		/// <summary>
		/// Pageのスタート処理
		/// </summary>
		/// <returns>スタート処理の結果</returns>
		public virtual bool StartPage()
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
				MethodBase.GetCurrentMethod().Name,
				LogManager.KindLogLevel.TRACE, String.Empty);
			return true;
		}

		/// <summary>
		/// Pageの終了処理
		/// </summary>
		/// <returns>エンド処理の結果</returns>
		public virtual MainForm.KindShowPage EndPage()
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
				MethodBase.GetCurrentMethod().Name,
				LogManager.KindLogLevel.TRACE, String.Empty);

			// Derived EndPage overrides that call base reach PreEndPage through here, so work
			// placed in PreEndPage runs before NextPage is returned.
			this.PreEndPage();

			return MainForm.KindShowPage.NextPage;
		}

		/// <summary>
		/// Pageの終了処理
		/// </summary>
		public virtual void PreEndPage()
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
				MethodBase.GetCurrentMethod().Name,
				LogManager.KindLogLevel.TRACE, String.Empty);
		}
		
		/// <summary>
		/// エラー情報から表示するページを取得する
		/// </summary>
		/// <param name="errorCode">エラー情報</param>
        /// <param name="isUpdating">アップデート中か</param>
        /// <param name="connectScanSnapType">スキャナーのモデル</param>
		/// <returns>次の表示ページ</returns>
		public virtual MainForm.KindShowPage SetNextPage(SSFUManager.ErrorCode errorCode, bool isUpdating, SSType connectScanSnapType)
		{
			MainForm.KindShowPage retValue = MainForm.KindShowPage.NextPage;
			bool showMessage = false;
			MethodInvoker mi = null;

			MessageBoxIcon msgIcon = MessageBoxIcon.Exclamation;
			MessageBoxButtons msgBtns = MessageBoxButtons.OK;

			// NOT_ERROR skips, NEWVERSION goes to the needless-update page, busy or in-use
			// conditions and DIAGNOSTIC_ERROR stay on this page with a message, device-presence
			// problems move on silently for later steps to detect, internal errors show an
			// Error-icon message and no page, DISCONNECTED_DEVICE returns to the start page, and
			// FAILED_UPDATE or TimeOut go to the error page.
			switch (errorCode)
			{
				case ErrorCode.NOT_ERROR:
					retValue = MainForm.KindShowPage.SkipPage;
					break;
				// 不要アップデート
				case ErrorCode.NEWVERSION:
					retValue = MainForm.KindShowPage.NeedlessUpdatePage;
					break;
				// 同じPCか、もしくはほかのソフトが使っている場合
				case ErrorCode.RUNNING_MANAGER:
				case ErrorCode.RUNNING_WIFITOOL:
				case ErrorCode.SHARING_VIOLATION:
				case ErrorCode.USED_MOBILE:
				case ErrorCode.BATTERY_EMPTY:
				case ErrorCode.USED_OTHERPC:
                case ErrorCode.USED_FIRMUPTOOL:
					showMessage = true;
					retValue = MainForm.KindShowPage.ThisPage;
					break;
				// 後続処理で異常を検知すればいい
				case ErrorCode.NODEVICE:
				case ErrorCode.MULTIDEVICE:
				case ErrorCode.NOT_TARGET:
				case ErrorCode.WIFISWITCH_ON:
					retValue = MainForm.KindShowPage.NextPage;
					break;
				case ErrorCode.INVALID_PARAMETER:
				case ErrorCode.INTERNAL_ERROR:
				case ErrorCode.NOT_INIT:
				case ErrorCode.ERROR_SUBVERSION:
				case ErrorCode.Exception:
				case ErrorCode.InternalError:
					showMessage = true;
					msgIcon = MessageBoxIcon.Error;
					retValue = MainForm.KindShowPage.NotShowPagePage;
					break;
				case ErrorCode.DIAGNOSTIC_ERROR:
					showMessage = true;
					retValue = MainForm.KindShowPage.ThisPage;
					break;
				case ErrorCode.DISCONNECTED_DEVICE:
					showMessage = true;
					retValue = MainForm.KindShowPage.StartPage;
					break;
				case ErrorCode.FAILED_UPDATE:
				case ErrorCode.TimeOut:
					showMessage = true;
					retValue = MainForm.KindShowPage.ErrorPage;
					break;
				// Any code not listed is logged at ERROR with its name and then handled like an
				// internal error: Error icon and NotShowPagePage.
				default:
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
										MethodBase.GetCurrentMethod().Name,
										LogManager.KindLogLevel.ERROR,
										String.Format("[{0}]", "ErrCode:" + errorCode));
					showMessage = true;
					msgIcon = MessageBoxIcon.Error;
					retValue = MainForm.KindShowPage.NotShowPagePage;
					break;
			}

			if (showMessage)
			{
				if (mi == null)
				{
					mi = () => {
						MainForm.ShowErrorMessage(errorCode, isUpdating, connectScanSnapType, this, msgIcon, msgBtns);
					};
				}
				// Control.Invoke runs the delegate on the thread that owns this page and waits for
				// it to finish, so SetNextPage can be called from a worker thread and returns only
				// after ShowErrorMessage returns. The lambda uses errorCode, isUpdating, the
				// model, msgIcon and msgBtns as set above.
				this.Invoke(mi);
			}

			return retValue;
		}

		/// <summary>
		/// 指定URLを「既定ブラウザ」で開く
		/// </summary>
		/// <param name="showingURL">[IN]指定URL</param>
		/// <returns></returns>
		public virtual bool ShowURL(string showingURL)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
				MethodBase.GetCurrentMethod().Name,
				LogManager.KindLogLevel.TRACE, String.Empty);

			// Null or empty URLs return false before ExchangeTopMost is raised.
			if (showingURL == null || showingURL == String.Empty)
			{
				return false;
			}

			// 親フォームをアクティブにしておく
			this.SendMsgExchangeTopMost(EventArgs.Empty);

			try
			{
				// 既定のブラウザで開く
				if (Process.Start(showingURL) == null)
				{
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
											MethodBase.GetCurrentMethod().Name,
											LogManager.KindLogLevel.ERROR,
											String.Format("[{0}]", "FailedStartProcess?"));
					return true;
				}
			}
			catch (Exception ex)
			{
				// The log records only the exception type name, not its message.
				LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
									MethodBase.GetCurrentMethod().Name,
									LogManager.KindLogLevel.ERROR,
									String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
				return false;
			}

			return true;
		}

		#endregion

		#region コンポーネントの初期化
		/// <summary>
		/// コンポーネントの初期化
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Name = "PageBase";
			this.ResumeLayout(false);
		}
		#endregion
		}
}
