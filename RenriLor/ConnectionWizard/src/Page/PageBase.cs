/*
 * Base user control for wizard pages. It keeps per-page button states that a host can read, raises
 * page-change, top-most and checked-changed events, and offers overridable steps (InitializePage,
 * StartPage, and EndPage, which calls PreEndPage) that by default only trace-log. It also runs
 * device-recognition waits: a ControlRenriLorMon check starts on a pool thread through a
 * delegate's BeginInvoke while a modal FormWait is shown. The completion callback or the user's
 * close disposes that dialog. The fields formWait and chiledFormUserCancel are shared by the
 * dialog handler, the callback and the waiting method, which reads the cancel flag after
 * ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using RenriLor.Utility;
using RenriLor.ConnectionWizard;
using static RenriLor.Utility.ControlRenriLorMon;


namespace RenriLor.Page
{
	/// <summary>
	/// ウィザードページの基底クラスです。
	/// </summary>
	public class PageBase : System.Windows.Forms.UserControl
	{
		/// <summary>  
		///  MainFormButton State
		/// </summary>  
		public enum MainFormBtnState
		{
			/// <summary>  
			///  Invisibled
			/// </summary>  
			Invisibled = 0,
			/// <summary>  
			///  Enabled
			/// </summary>  
			Enabled = 1,
			/// <summary>  
			///  Disabled
			/// </summary>  
			Disabled = 2
		}
		
		/// <summary>  
		///  MainFormButton Visibled State
		/// </summary>  
		public enum MainFormDefaultBtnsStyle
		{
			/// <summary>  
			///  YesNo
			/// </summary>  
			YesNo = 0,
			/// <summary>  
			///  NextBack
			/// </summary>  
			NextBack = 1,
			/// <summary>  
			///  Fnish
			/// </summary>  
			Finish = 2
		}
		
		private SideBar.UpdateStep sideMenuStep;
		/// <summary>
		/// Starting states before any style is assigned: Next and Back are enabled, and Finish and
		/// Skip are disabled rather than hidden.
		/// </summary>
		private MainFormBtnState nextBtnState = MainFormBtnState.Enabled;//ft2.055
		private MainFormBtnState backBtnState = MainFormBtnState.Enabled;
		private MainFormBtnState finishBtnState = MainFormBtnState.Disabled;
		private MainFormBtnState skipBtnState = MainFormBtnState.Disabled;
		/// <summary>
		/// The NextBack default is written only to the field, so the style setter's button changes
		/// run only when a subclass assigns MainFormBtnStyle.
		/// </summary>
		private MainFormDefaultBtnsStyle mainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
		private MainFormBtnState mainFormxBtnState = MainFormBtnState.Enabled;
		// 本ページがエラーページかのフラグ
		private bool isErrorPage = false;
		private bool isStartForcus = true;
		private bool isFirstPageOfSelectMode = false; //機種選択でiX以外が選択されて、ワイヤレスページなどスキップできるページの最初のページか否かマークするためのフラグ
		/// <summary>
		/// Public field whose value starts as NoDevice. Nothing in this class reads or writes it
		/// after that.
		/// </summary>
		public MainForm.ErrorCode ErrCodeSSMonIcon = MainForm.ErrorCode.NoDevice;
		
		/// <summary>  
		/// ウィザードページの側に表示されるべきステップを取得します。
		/// </summary>  
		public SideBar.UpdateStep SideMenuStep
		{
			set 
			{
				sideMenuStep = value;
			}
			get{ return sideMenuStep; }
		}
		
		/// <summary>  
		/// 次へ ボタンの状態Proerpty
		/// </summary>  
		public MainFormBtnState NextBtnState
		{
			get{ return this.nextBtnState; }
			protected set
			{
				this.nextBtnState = value;
			}
		}
		
		/// <summary>  
		/// 戻る ボタンの状態Proerpty
		/// </summary>  
		public MainFormBtnState BackBtnState
		{
			get{ return this.backBtnState; }
			protected set
			{
				this.backBtnState = value;
			}
		}
		
		/// <summary>  
		/// 完了 ボタンの状態Proerpty
		/// </summary>  
		public MainFormBtnState FinishBtnState
		{
			get{ return this.finishBtnState; }
			protected set
			{
				this.finishBtnState = value;
			}
		}
		
		/// <summary>  
		/// 終了 ボタンの状態Proerpty
		/// </summary>  
		public MainFormBtnState SkipBtnState
		{
			get{ return this.skipBtnState; }
			protected set
			{
				this.skipBtnState = value;
			}
		}

        /// <summary>  
        /// 既定ボタンのスタイルProerpty
        /// </summary>  
        public MainFormDefaultBtnsStyle MainFormBtnStyle
		{
			get { return this.mainFormBtnStyle; }
			protected set
			{
				this.mainFormBtnStyle = value;
				
				// Each style overwrites the four button states. For example, Finish hides Back,
				// Next and Skip and enables only Finish. Skip is written through its field in two
				// cases and through its property in YesNo; both give the same result, because that
				// setter only stores the value.
				switch( value )
				{
					case MainFormDefaultBtnsStyle.YesNo:
						this.BackBtnState = MainFormBtnState.Invisibled;
						this.FinishBtnState = MainFormBtnState.Invisibled;
						this.NextBtnState = MainFormBtnState.Enabled;
						this.SkipBtnState = MainFormBtnState.Enabled;
						break;
					case MainFormDefaultBtnsStyle.NextBack:
						this.FinishBtnState = MainFormBtnState.Invisibled;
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
		
		/// <summary>  
		/// 終了 ボタンの状態Proerpty
		/// </summary>  
		public MainFormBtnState MainFormxBtnState
		{
			get{ return this.mainFormxBtnState; }
			protected set
			{
				this.mainFormxBtnState = value;
			}
		}

		/// <summary>  
		/// ページ識別Property
		/// </summary>  
		public bool IsErrorPage
		{
			get { return this.isErrorPage; }
			protected set { this.isErrorPage = value; }
		}

		/// <summary>  
		/// 初めの画面表示Proerpty
		/// </summary>  
		public bool IsStartForcus
		{
			get { return this.isStartForcus; }
			protected set { this.isStartForcus = value; }
		}

		/// <summary>
		/// 機種選択で最初のページか識別する
		/// </summary>
		public bool IsFirstPageOfSelectMode
		{
			get {return this.isFirstPageOfSelectMode;}
			set {this.isFirstPageOfSelectMode = value;}
		}
		
		/// <summary>
		/// 親の子コントロールの　Buttonに対してTabIndexが0以上の項目がなければfalseを帰却する
		/// </summary>
		/// <param name="hParent"></param>
		/// <returns></returns>
		public bool CheckPageTabStop(Control hParent)
		{
			// Depth-first scan that returns true at the first Button, LinkLabel or RadioButton. It
			// descends only into Panel children, so controls inside other containers are not
			// found. A parent with no controls gives false.
			foreach(Control c in hParent.Controls)
			{
				if (c.HasChildren)
				{
					if (c is Panel && CheckPageTabStop(c)) return true;
				}
				if (c is Button || c is LinkLabel || c is RadioButton)
				{
					return true;
				}
			}
			return false;
		}
		
		#region イベント･ハンドラ

		/// <summary>  
		/// 画面ページ切り替えイベントを発行
		/// </summary>  
		protected void SendMsgExchangePage( EventArgs e )
		{
			if( ExchangePage != null )
				ExchangePage( this, e );
		}
		
		/// <summary>  
		/// 画面ページ切り替えイベントを捕捉
		/// </summary>  
		public event EventHandler ExchangePage;
		
		
		/// <summary>  
		/// 最前面画面切り替え/解除イベントを発行
		/// </summary>  
		protected void SendMsgExchangeTopMost( EventArgs e )
		{
			if( ExchangeTopMost != null )
			{
				this.ExchangeTopMost( this, e );
			}
		}
		
		/// <summary>  
		/// 最前面画面切り替え / 解除イベントを捕捉
		/// </summary>  
		public event EventHandler ExchangeTopMost;//topmost
		
		
		/// <summary>  
		/// チェックボックスとラジオボタンのイベント発行
		/// </summary>  
		/// <remarks>  
		/// ラジオボタンにフォーカスされただけでイベント発生するのでこちらで制御する。
		/// あとでラジオボタンに変更した場合も、この処理を通ればイベントを制御できる。
		/// </remarks>  
		protected virtual void OnCheckedChanged(EventArgs e)
		{
			// The handlers run and Next becomes enabled only when at least one handler is
			// subscribed. With no subscriber, neither happens.
			if( CheckedChanged != null )
			{
				this.CheckedChanged( this, e );
				NextBtnState = MainFormBtnState.Enabled;//MainForm.btnNextの有効化
			}
		}
		
		/// <summary>  
		/// チェックボックスとラジオボタンのイベント捕捉
		/// </summary>  
		/// <remarks>  
		/// チェックボックス、ラジオボタン以外にこのイベントを捉えられても意味ないので注意
		/// </remarks>  
		public event EventHandler CheckedChanged;
		#endregion

		#region 定型処理
		
		//コンバータ内臓ウィザードの場合は無視してください
		/// <summary>  
		/// ページ初期化時呼び出しされます
		/// </summary>  
		public virtual bool InitializePage()
		{
			LogManager.WriteLog(
				System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name ,
				System.Reflection.MethodBase.GetCurrentMethod().Name , 
				LogManager.KindLogLevel.TRACE , string.Empty);	
			return true;
		}
		
		/// <summary>  
		///  コンストラク実行後と、次゙や戻ちゃ゙どのボタンをクリックしたあとに毎回呼び出される
		/// </summary>  
		public virtual bool StartPage()
		{
			LogManager.WriteLog(
				System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name ,
				System.Reflection.MethodBase.GetCurrentMethod().Name , 
				LogManager.KindLogLevel.TRACE , string.Empty);	
			return true;
		}
		
		/// <summary>  
		/// ウィザードの次へ進める前に想定状態を取得します。
		/// </summary>  
		/// <returns> MainForm.KindShowPage.NextPage</returns>  
		/// <remarks>  
		/// 一般的には次のページへ進める値ですが、
		/// ページの状態によって常にThisPageを返すことでページを進めないようにすることもできます。
		/// </remarks>  
		public virtual MainForm.KindShowPage EndPage()
		{
			LogManager.WriteLog(
				System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name ,
				System.Reflection.MethodBase.GetCurrentMethod().Name , 
				LogManager.KindLogLevel.TRACE , string.Empty);	
			// The default EndPage always calls PreEndPage before returning NextPage, so an
			// override of PreEndPage runs on each default EndPage call.
			this.PreEndPage();
			return MainForm.KindShowPage.NextPage;
		}
		
		public virtual void PreEndPage()
		{
			LogManager.WriteLog(
				System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name , 
				System.Reflection.MethodBase.GetCurrentMethod().Name , 
				LogManager.KindLogLevel.TRACE , string.Empty);	
		}
		
		public virtual bool ShowURL( string showingURL )
		{
			LogManager.WriteLog( 
				System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name , 
				System.Reflection.MethodBase.GetCurrentMethod().Name , 
				LogManager.KindLogLevel.TRACE , string.Empty );	
			// Null or empty input returns false before the top-most event is raised.
			if( showingURL == null || showingURL == string.Empty )
				return false;
			
			// The host is sent the top-most event before the URL is launched, so this happens even
			// when the launch later fails.
			this.SendMsgExchangeTopMost( EventArgs.Empty );
			try
			{
				// Process.Start returns null when no new process is started. That case is logged
				// as an error but still returns true; only an exception returns false.
				if( System.Diagnostics.Process.Start( showingURL) == null )
				{
					LogManager.WriteLog(
						System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name ,
						System.Reflection.MethodBase.GetCurrentMethod().Name , 
						LogManager.KindLogLevel.ERROR,
						"[FailedStartProcess?]" );

					return true;
				}
			}
			catch( Exception exp )
			{
				LogManager.WriteLog(
					System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name ,
					System.Reflection.MethodBase.GetCurrentMethod().Name , 
					LogManager.KindLogLevel.ERROR,
					string.Format( LogManager.MessageFormat , "Exception:" + exp.GetType().FullName ));
				return false;
			}
			return true;
		}
		
		public virtual MainForm.KindShowPage CheckedSSManagerIcon( string message, int waitTime )
		{
			// The first check runs at once with (true, 0). Recognize or NoStart moves on
			// immediately, and NoDevice or any other status goes to the timed wait.
			switch( ControlRenriLorMon.CheckedSSManagerRecognize( true, 0 ) )
			{
				case ControlRenriLorMon.SSManagerIconStatus.Recognize:
				case ControlRenriLorMon.SSManagerIconStatus.NoStart:
					return MainForm.KindShowPage.NextPage;
					
				case ControlRenriLorMon.SSManagerIconStatus.NoDevice:
				default:
					// The timeout starts as waitTime and is replaced by the TimeOut app setting
					// only if that setting parses as an integer. For example, "15000" replaces it,
					// while "abc" or a missing key keeps waitTime.
					int timeOutval = waitTime;
					string timeOutStr = System.Configuration.ConfigurationManager.AppSettings["TimeOut"];
					if((timeOutStr != null) && (timeOutStr != string.Empty)) 
					{
						int val = 0;
						if(Int32.TryParse(timeOutStr, out val))
						{
							timeOutval = val;
						}
					}

					chiledFormUserCancel = false;

					formWait = new FormWait(timeOutval, message);
					formWait.UserClosed += new System.EventHandler(this.formWait_UserClosed);

					
					// Clears the stop flag before the worker starts, because an earlier wait or
					// user close may have left it set.
					ControlRenriLorMon.StopRecognize = false;

					testIPCDelegate = new TestIPCDelegate(ControlRenriLorMon.CheckedSSManagerRecognize);
					// The check runs on a pool thread, and EndPageCallback is called when it
					// returns. The modal ShowDialog below blocks this thread until the dialog
					// closes.
					testIPCDelegate.BeginInvoke(false, timeOutval, new AsyncCallback(EndPageCallback), null);
					formWait.ShowDialog(this);
					if (formWait != null)
					{
						// After the dialog closes, StopRecognize is set and the dialog is
						// disposed. Every path still returns NextPage, so this wait delays the
						// page change but never chooses a different page.
						ControlRenriLorMon.StopRecognize = true;
						formWait.Dispose();
					}
					return MainForm.KindShowPage.NextPage;
			}
		}

        /// <summary>  
        /// 無線LAN接続をするDeviceにSSManagerとのIPCする無線LANタイプのIconチェックを行う
        /// </summary>  
        /// <param name="message">チェック中に表示する文言</param>
        /// <param name="waitTime">タイムアウトする時間</param>
        /// <param name="targetSsType">対象の機種</param>
        /// <returns></returns> 
		public virtual MainForm.KindShowPage CheckedSSManagerWiFiIcon(string message, int waitTime, SSType targetSsType)
		{
			//いつものインストール終わって
			//新規インストールするとき
			//再新規インストールするとき
			//ユーザーキャンセルされたとき
			chiledFormUserCancel = false;
			bool doRetryLogic = false;

			// Only a NoDevice result from the immediate check is analysed. ManagerUnexpectedErr
			// turns on the retry path, NoDevice falls through to the wait, and any other error
			// code returns NextPage at once. Any other first result skips the analysis and goes
			// straight to the wait.
			if (ControlRenriLorMon.CheckedSSManagerIcon_WiFiver(true, 0, false) == ControlRenriLorMon.SSManagerIconStatus.NoDevice)
			{
				MainForm.ErrorCode scannerStatus = AnalyzeManagerIcon(ControlRenriLorMon.scanSnapInfo, targetSsType);
			
				if (MainForm.ErrorCode.ManagerUnexpectedErr == scannerStatus)
				{
					doRetryLogic = true;
				}
				else if (MainForm.ErrorCode.NoDevice != scannerStatus)
				{
					return MainForm.KindShowPage.NextPage;
				}
			}
			chiledFormUserCancel = false;
			
			formWait = new FormWait(waitTime, message);
			formWait.UserClosed += new System.EventHandler(this.formWait_UserClosed);

			// The dialog has already been built with the original waitTime. From here on, only the
			// worker's timeout changes to 40000.
			if (doRetryLogic)
			{
				//本当にタイムアウトするとき以上の時間を待つ
				waitTime = 40000;
			}

			// The (bool, uint, bool) signature lets the retry flag reach
			// CheckedSSManagerIcon_WiFiver as its third argument.
			testCountIPCDelegate = new TestCountIPCDelegate(ControlRenriLorMon.CheckedSSManagerIcon_WiFiver);
			testCountIPCDelegate.BeginInvoke(false, (uint)waitTime, doRetryLogic, new AsyncCallback(EndPageCallback), null);
			formWait.ShowDialog(this);
			if (formWait != null)
			{
				ControlRenriLorMon.StopRecognize = true;
				formWait.Dispose();
			}

			// Only formWait_UserClosed sets this flag, so tokubetu means the user closed the
			// dialog. Otherwise the page stays with ThisPage, whatever the worker found.
			if (chiledFormUserCancel == true)
			{
				return MainForm.KindShowPage.tokubetu;
			}
			return MainForm.KindShowPage.ThisPage;
		}
		
		/// <summary>
		/// アイコン判定情報の取得
		/// </summary>
		/// <param name="value">iconState</param>
		/// <param name="targetSsType">接続指示のSSType</param>
		/// <returns>ErrorCode</returns>
		public static MainForm.ErrorCode AnalyzeManagerIcon(RecognizedScanSnap value, SSType targetSsType)
		{
			LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			try
			{
				// Casts the raw recognition fields to their enums. Any exception thrown in this
				// block is logged and mapped to NoDevice.
				RecognizedScanSnap_ConnectedStatus connectedStatus = (RecognizedScanSnap_ConnectedStatus)value.ConnectedStatus;
				RecognizedScanSnap_ConnectMethod connectedMethod = (RecognizedScanSnap_ConnectMethod)value.ConnectedMethod;
				SSType sstype = (SSType)value.SSType;
				LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, "connectedStatus:" + connectedStatus.ToString() + " connectedMethod:" + connectedMethod.ToString() + " sstype:" + sstype.ToString());

				// NoDevice and Unsupport map straight through, and single or multiple connections
				// are split by method. Other statuses and unknown methods end at NoDevice. For
				// example, Connect_Multi over WiFi with sstype equal to targetSsType gives
				// Connect_WiFi; with another type it gives Connect_WiFi_NotTartget.
				switch (connectedStatus)
				{
					case RecognizedScanSnap_ConnectedStatus.NoDevice:
						return MainForm.ErrorCode.NoDevice;
					case RecognizedScanSnap_ConnectedStatus.Unsupport:
						return MainForm.ErrorCode.Unsupport;
					case RecognizedScanSnap_ConnectedStatus.Connect_Single:
					case RecognizedScanSnap_ConnectedStatus.Connect_Multi:
						switch (connectedMethod)
						{
							case RecognizedScanSnap_ConnectMethod.WiFi:
								if (sstype == targetSsType)
								{
									return MainForm.ErrorCode.Connect_WiFi;
								}
								else
								{
									return MainForm.ErrorCode.Connect_WiFi_NotTartget;
								}
							case RecognizedScanSnap_ConnectMethod.Mobile:
								return MainForm.ErrorCode.Connect_Mobile;
							case RecognizedScanSnap_ConnectMethod.USB:
								// Check Event Again
								IntPtr hHandle = OpenEvent(EVENT_ALL_ACCESS, false, ControlRenriLorMon.EventObj_SSMonRecognize);
								if (hHandle != IntPtr.Zero)
								{
									if (WaitForSingleObject(hHandle, 0) == WAIT_OBJECT_0)
									{
										CloseHandle(hHandle);
										return MainForm.ErrorCode.Connect_USB;
									}
									// The handle is closed on both outcomes, before either return.
									CloseHandle(hHandle);
								}

								return MainForm.ErrorCode.ManagerUnexpectedErr;
							case RecognizedScanSnap_ConnectMethod.ReservedWiFi:
							case RecognizedScanSnap_ConnectMethod.ReservedWiFiTool:
								return MainForm.ErrorCode.Used_NotTargetPC;
							default:
								break;
						}
						break;
					default:
						break;
				}

				return MainForm.ErrorCode.NoDevice;
			}
			catch (Exception e)
			{
				LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Exception:" + e.GetType().FullName + "]");
				return MainForm.ErrorCode.NoDevice;
			}
		}
		/// <summary>  
		/// ダイアログ最小化（EndPageコールバックメソッドでダイアログ解除）
		/// </summary>  
		/// <param name="ar"></param>  
		private void EndPageCallback(IAsyncResult ar)
		{
			// Runs on the worker thread when the check returns. Disposing the dialog is passed to
			// the UI thread through Invoke, because the form belongs to that thread.
			MethodInvoker m_WinHide = null;
			if(formWait != null)
			{
				if (m_WinHide == null)
				{
					m_WinHide = new MethodInvoker(
						delegate ()
						{
							formWait.Dispose();
						}
					);
				}
				this.Invoke(m_WinHide);
			}
		}

		/// <summary>  
		///FormWaitから通知されるイベント
		/// </summary>  
		void formWait_UserClosed(object sender, EventArgs e)
		{
			// Records the user's cancel for ChiledFormUserCancel and the tokubetu result, and sets
			// the same stop flag the waiting methods set after their dialog closes.
			chiledFormUserCancel = true;
			ControlRenriLorMon.StopRecognize = true;

			//S1500iで開いたままにしておくとエラー
			//独特のエラー画面は出ないがきっと比較的安全
			if (formWait != null)
			{
				formWait.Dispose();
			}
		}
		
		/// <summary>
		/// Read-only view of the cancel flag. Each wait resets it to false before showing its
		/// dialog, so it reflects only the latest wait.
		/// </summary>
		public bool ChiledFormUserCancel
		{
			get { return chiledFormUserCancel; }
		}
		#endregion
		
		#region コンポーネント デザイナで生成されたコード 
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PageBase
			// 
			this.Name = "PageBase";
			this.ResumeLayout(false);

		}
		#endregion
		
		#region 非同期呼び出しするデリゲート

		/// <summary>
		/// The signatures match the ControlRenriLorMon check methods so that they can run
		/// asynchronously through BeginInvoke.
		/// </summary>
		delegate ControlRenriLorMon.SSManagerIconStatus TestIPCDelegate(bool isFirstTry, int timeOut);
		delegate ControlRenriLorMon.SSManagerIconStatus TestCountIPCDelegate(bool isFirstTry, uint timeOut, bool restartManager);
		
		/// <summary>
		/// These fields hold the delegates whose BeginInvoke starts the background checks.
		/// </summary>
		private TestIPCDelegate testIPCDelegate;
		private TestCountIPCDelegate testCountIPCDelegate;
		#endregion
		
		//使用するFormです
		private FormWait formWait;
		/// <summary>
		/// Set only by formWait_UserClosed, reset at the start of each wait, and read after
		/// ShowDialog returns.
		/// </summary>
		private bool chiledFormUserCancel;
	}
}
