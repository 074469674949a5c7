/*
 * Runs a step-by-step connection wizard: a fixed dialog whose panel shows one page at a time from
 * an ordered list, with a side bar of steps and Next, Back, Skip and Finish buttons.
 * InitializeForm fills pageList in the constructor, choosing pages by connection mode, SSType and
 * skip flags, and ties each page to a side-bar step. The first page appears only once the form is
 * shown. A button click asks the current page how to move on through its EndPage result, and
 * DecideNextPage turns that into a 1-based page number. ShowPage then swaps the page in, sets
 * buttons, side-bar marks and focus, and records it in a back history. Closing asks for
 * confirmation unless the exit code is already success, which is set on reaching the last page or
 * pressing Finish.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenriLor.Utility;
using RenriLor.Page;
using RenriLor.Page.SideBar;

namespace RenriLor.ConnectionWizard
{
    /// <summary> メインフォーム</summary>
    public class MainForm : Form
    {
        /// <summary>
        /// 対象機種
        /// </summary>
        private readonly SSType TargetSsType;                       // 対象機種
        /// <summary>
        /// 最初に選択だった接続形態
        /// </summary>
        private readonly ConnectMode TargetConnectType;             // 対象接続形態
        /// <summary>
        /// Network handed to the WiFi_DRC connection page built in the constructor; rebuilds
        /// started from RecreatePage or the Back button pass their own network instead of this one.
        /// </summary>
        private readonly NetworkManager.Network WiFiNetwork;        // WiFi-DRCの使用可能な機器
        /// <summary>
        /// Skip flags fixed for the form's lifetime: InitializeForm reads them to leave out whole
        /// sections, ShowPage reads CompletionPanel for the single-page side-bar mark, and every
        /// rebuild passes this same value on.
        /// </summary>
        private readonly SkipPage TargetSkipPage;                   // 飛ばすページ

        /// <summary>
        /// Ordered wizard pages. A page's 1-based number is its list position plus one, so the
        /// order of AddPage calls in InitializeForm is the navigation order, and NextStepPageNum
        /// and the SkipStep handling depend on it.
        /// </summary>
        private List<PageBase> pageList = new List<PageBase>();     // 入力ステップ情報クラスのリスト
        /// <summary>
        /// Back history of shown pages. ShowPage pushes a page unless it equals the top entry, and
        /// both Back paths pop the top (the current page) and show the new top, so going back needs
        /// at least two entries.
        /// </summary>
        private List<PageBase> prePageList = new List<PageBase>();  // 前ページ情報リスト
        /// <summary>
        /// Device type reused when Back on a select-mode first page rebuilds the list. It changes
        /// only when RecreatePage accepts a USB type; otherwise this initial value is used.
        /// </summary>
        private SSType UserSelectSSType = SSType.ScanSnapMax;       // ユーザーが選択した機種種別
        /// <summary>
        /// Records whether the close menu was last enabled. ShowPage updates it only when
        /// FormMenuManager.EnableFormMenu reports success.
        /// </summary>
        private bool isEnableFormMenu = true;                       // 閉じるメニュー有効・無効設定

        /// <summary>
        /// Control that had focus when the form lost activation, given focus again on reactivation;
        /// stays null until a deactivation finds an active control.
        /// </summary>
        private Control tempFocusControl;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.Button Btn_End;
        private System.Windows.Forms.Button Btn_Return;
        private RenriLor.Page.SideBar.SideMenuPanel leftSideBar;
        private System.Windows.Forms.Panel panelPage;
        private System.Windows.Forms.Button Btn_Skip;

        #region イベント[delegate]

        /// <summary>
        /// ページのイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">接続形態</param>
        public delegate void PageEventHandler(object sender, PageEventArgs e);

        #endregion

        /// <summary>
        /// Error kinds turned into message text by GetMessage. NoDevice and Connect_WiFi have no
        /// case there and fall to the generic error text.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>使用機器は、本アプリケーション利用対象外</summary>
            Unsupport = 0,
            /// <summary>接続がない</summary>
            NoDevice,
            /// <summary>USB接続がない</summary>
            Connect_USB,
            /// <summary>WiFi接続がない</summary>
            Connect_WiFi,
            /// <summary>Mobile接続がない</summary>
            Connect_Mobile,
            /// <summary>WiFi接続しているSSIDが目的のスイッチスキャン機種と違う</summary>
            Connect_WiFi_NotTartget,
            /// <summary>SSManagerの結果が、自分以外を示している</summary>
            Used_NotTargetPC,
            /// <summary>SSManagerが起動していない</summary>
            NoManagerStart,
            /// <summary>SSManagerで予期しないエラー</summary>
            ManagerUnexpectedErr
        }

        /// <summary>
        /// 表示ページを決める方法
        /// </summary>
        public enum KindShowPage
        {
            /// <summary>
            /// Values are returned by a page's EndPage and interpreted by DecideNextPage; ThisPage
            /// leaves the current page shown and only reaches the exit-code check.
            /// </summary>
            ThisPage = 0,                   // 同じページ
            NextPage = 1,                   // 次ページ
            /// <summary>
            /// Moves two pages ahead. If that passes the last page, the CurrentPageNum setter
            /// rejects the number and the current page stays.
            /// </summary>
            SkipPage = 2,                   // 次々
            PrePage = 3,                    // 前ページ
            EndPage = 4,                    // 最終ページ
            StartPage = 5,                  // 初期ページ
            NotShowPage = 6,                // ぺージ表示しない
            /// <summary>
            /// Jumps to the first page of the side bar's next step, or to an end page put in the
            /// last slot when the side bar returns no next step.
            /// </summary>
            SkipStep = 7,                   // 画面ステッププレートを進める
            /// <summary>
            /// Moves two pages ahead, but only when the current page reports ChiledFormUserCancel
            /// and the user confirms with OK.
            /// </summary>
            tokubetu = 8,                   //WiFi特別処理
        }
        /// <summary>
        /// スキップ指示の格納
        /// </summary>
        public struct SkipPage
        {
            public bool AllPage;            // すべて
            /// <summary>
            /// Where InitializeForm checks one of these flags, true leaves the matching section and
            /// its side-bar step out of the page list.
            /// </summary>
            public bool ConnectCheckPC;     // PCとの接続確認（WiFi)
            public bool ConnectCheckMobile; // モバイルとの接続確認（WiFi)
            public bool DRCEducation;       // DRC説明（WiFi)
            public bool ErrorMSGforDRC;     // 接続できませんはご確認ください表示(DRC)
            /// <summary>
            /// When false, an end page is appended. ShowPage also uses this flag to choose CHECK or
            /// ARROW when the list holds a single page.
            /// </summary>
            public bool CompletionPanel;    // 完了ページ(どんな時でも表示)
        }

        /// <summary>メインフォーム コンストラクタ</summary>
        /// <param name="connectType">接続形態</param>
        /// <param name="ssType">機種系統区分</param>
        public MainForm(SSType ssType, ConnectMode connectType, NetworkManager.Network wifiNetwork, SkipPage skipPage)
        {
            // The targets are stored before anything else because DecideNextPage reads
            // TargetSsType and every rebuild reuses TargetSkipPage.
            TargetSsType = ssType;
            TargetConnectType = connectType;
            WiFiNetwork = wifiNetwork;
            TargetSkipPage = skipPage;

            // Controls must exist before SetLiteral sets their captions and InitializeForm adds
            // steps to leftSideBar.
            InitializeComponent();

            // Double buffering, user paint and painting only in WM_PAINT reduce flicker when pages
            // are swapped in the panel and the form is redrawn on resize.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            SetLiteral();

            // Builds the page list with fromSelectMode false. No page is shown yet; MainForm_Shown
            // selects page 1.
            InitializeForm(false, TargetSsType, TargetConnectType, WiFiNetwork, TargetSkipPage);

        }

        /// <summary>ページ総数を取得</summary>
        /// <returns>ページ総数</returns>
        public int TotalPageCount
        {
            get
            {
                // Counts every page, including any end page, so it is also the number of the last
                // page.
                return pageList.Count;
            }
        }

        /// <summary>閉じるメニュー有効・無効設定</summary>
        /// <returns>閉じるメニュー有効・無効値</returns>
        private bool IsEnableFormMenu
        {
            get { return isEnableFormMenu; }
            set { isEnableFormMenu = value; }
        }

        /// <summary>現在表示しているページ番号を取得/セット</summary>
        /// <returns>現在表示しているページ番号</returns>
        public int CurrentPageNum
        {
            get
            {
                // IndexOf gives -1 when no page is shown (CurrentPage null), so the result is 0
                // before the first page appears; otherwise it is the 1-based number.
                return pageList.IndexOf(CurrentPage) + 1;
            }
            set
            {
                // ページ番号が範囲外の場合は、無視
                if (value <= 0 || value > TotalPageCount)
                {
                    // 範囲外エラー
                    LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[ArgumentException]");
                    // Out-of-range values, such as 6 of 5 pages after a two-page jump from page 4,
                    // are logged and ignored, so the current page stays shown.
                    return;
                }

                // Turns the 1-based number into a list index and shows that page through the
                // CurrentPage setter, which also checks membership.
                CurrentPage = pageList[value - 1];
            }
        }
        /// <summary>現在表示しているページインスタンスを取得/セット</summary>
        /// <returns>現在表示しているページインスタンス</returns>
        public PageBase CurrentPage
        {
            get
            {
                if (panelPage.Controls.Count != 0)
                {
                    // ShowPage leaves the page as the panel's only control, so the first control
                    // is the current page.
                    return panelPage.Controls[0] as PageBase;
                }
                else
                {
                    // Null until MainForm_Shown shows the first page.
                    return null;
                }
            }
            set
            {
                // Only pages already in pageList can be shown; any other page is logged and
                // ignored, and nothing on screen changes.
                if (!pageList.Contains(value))
                {
                    // リスト外エラー
                    LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[ArgumentException]");
                    return;
                }

                ShowPage(value);
            }
        }


        /// <summary>次のステップの開始ページを取得する</summary>
        /// <returns>次ステップページ総数</returns>
        public int NextStepPageNum(UpdateStep nextStep)
        {
            // A null step, or a current page at or past the end, sends the caller to the last page
            // number.
            if (nextStep == null)
            {
                // 無い場合は完了ページに飛ばす
                return TotalPageCount;
            }

            //現在ページが総ページ数以上もしくは、結果が0になる場合
            if (CurrentPageNum >= TotalPageCount || CurrentPageNum <= 0)
            {
                // 完了ページに飛ばす
                return TotalPageCount;
            }

            // The scan starts from the current page. iLoop is a 1-based page number and
            // pageList[iLoop - 1] is its page, so the first page whose step matches is returned by
            // number. Example: with 6 pages, current page 2 and the step starting on page 4, iLoop
            // runs 2, 3, 4 and returns 4. The loop stops before iLoop reaches Count, so the last
            // page is not examined, and an unmatched step yields TotalPageCount.
            for (int iLoop = CurrentPageNum; iLoop < pageList.Count; iLoop++)
            {
                if (pageList[iLoop - 1].SideMenuStep == nextStep)
                {
                    return iLoop;
                }
            }

            // なんかエラーあった場合は、完了ページに飛ばす
            return TotalPageCount;
        }

        /// <summary>フォームに表示する文字列をセットします</summary>
        private void SetLiteral()
        {
            // Fonts are applied across the whole form before the captions below are set.
            FontManager.SetAllFont(this);

            this.Text = Properties.Resources.IDS_TITLE;
            Btn_End.Text = Properties.Resources.IDS_BTN_Finish;
            Btn_Next.Text = Properties.Resources.IDS_BTN_Next;
            Btn_Return.Text = Properties.Resources.IDS_BTN_Back;
            // The Skip button carries the No caption.
            Btn_Skip.Text = Properties.Resources.IDS_BTN_No;
        }

        /// <summary>
        /// Only the Next caption depends on the page. Any style other than YesNo restores the Next
        /// text, which matters because the same button is reused as pages change.
        /// </summary>
        private void SetLiteral(PageBase.MainFormDefaultBtnsStyle btnStyle)
        {
            switch (btnStyle)
            {
                case PageBase.MainFormDefaultBtnsStyle.YesNo:
                    Btn_Next.Text = Properties.Resources.IDS_BTN_Yes;
                    break;
                default:
                    Btn_Next.Text = Properties.Resources.IDS_BTN_Next;
                    break;
            }
        }

        /// <summary>フォームの問い合わせ情報を作り直します：ウィザードページの挿入順番に注意</summary>
        /// <param name="fromSelectMode">SelectModeからの再作成</param>
        private void InitializeForm(bool fromSelectMode, SSType ssType, ConnectMode connectType, NetworkManager.Network wifiNetwork, SkipPage skipPage)
        {
            // Pages are appended in navigation order, and each is tied to a side-bar step; several
            // pages can share one step. Mode and SSType combinations not listed here add nothing.
            // The method runs from the constructor and again for rebuilds, and it never clears
            // pageList itself, so Btn_Return_Click clears it first.
            switch (connectType)
            {
                case ConnectMode.USB:
                    {
                        switch (ssType)
                        {
                            // Each USB device group builds the same four-page shape with its own
                            // page classes: two connection pages on steps 1 and 2, then the icon
                            // check and end pages together on step 3.
                            case SSType.S1100:
                            case SSType.iX100:
                            case SSType.S1100i:
                                {
                                    PageConnectPC_USB_iX100_1 pageConnectPC_1 = new PageConnectPC_USB_iX100_1(ssType, fromSelectMode);
                                    PageConnectPC_USB_iX100_2 pageConnectPC_2 = new PageConnectPC_USB_iX100_2(ssType);
                                    // Ticking the icon check enables Next through
                                    // pageIconCheck_CheckedChanged.
                                    PageIconCheck_USB pageIconCheck = new PageIconCheck_USB(); pageIconCheck.CheckedChanged += new EventHandler(pageIconCheck_CheckedChanged);
                                    PageEndWizard_USB pageEndWizard = new PageEndWizard_USB(ssType);
                                    // Steps are added to the side bar in display order before the
                                    // pages that point to them.
                                    UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep001);
                                    UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep002);
                                    UpdateStep step3 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep003);

                                    // The icon check and end pages share step3, so the side bar
                                    // keeps the same step marked while moving between them.
                                    this.AddPage(pageConnectPC_1, step1);
                                    this.AddPage(pageConnectPC_2, step2);
                                    this.AddPage(pageIconCheck, step3);
                                    this.AddPage(pageEndWizard, step3);
                                }
                                break;
                            case SSType.S1300i:
                            case SSType.iX500:
                                {
                                    PageConnectPC_USB_iX500_1 pageConnectPC_1 = new PageConnectPC_USB_iX500_1(ssType, fromSelectMode);
                                    PageConnectPC_USB_iX500_2 pageConnectPC_2 = new PageConnectPC_USB_iX500_2(ssType);
                                    PageIconCheck_USB pageIconCheck = new PageIconCheck_USB(); pageIconCheck.CheckedChanged += new EventHandler(pageIconCheck_CheckedChanged);
                                    PageEndWizard_USB pageEndWizard = new PageEndWizard_USB(ssType);
                                    UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep001);
                                    UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep002);
                                    UpdateStep step3 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep003);

                                    this.AddPage(pageConnectPC_1, step1);
                                    this.AddPage(pageConnectPC_2, step2);
                                    this.AddPage(pageIconCheck, step3);
                                    this.AddPage(pageEndWizard, step3);
                                }
                                break;


                            case SSType.SV600:
                                {
                                    PageConnectPC_USB_SV600_1 pageConnectPC_1 = new PageConnectPC_USB_SV600_1(ssType, fromSelectMode);
                                    PageConnectPC_USB_SV600_2 pageConnectPC_2 = new PageConnectPC_USB_SV600_2(ssType);
                                    PageIconCheck_USB pageIconCheck = new PageIconCheck_USB(); pageIconCheck.CheckedChanged += new EventHandler(pageIconCheck_CheckedChanged);
                                    PageEndWizard_USB pageEndWizard = new PageEndWizard_USB(ssType);
                                    UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep001);
                                    UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep002);
                                    UpdateStep step3 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep003);

                                    this.AddPage(pageConnectPC_1, step1);
                                    this.AddPage(pageConnectPC_2, step2);
                                    this.AddPage(pageIconCheck, step3);
                                    this.AddPage(pageEndWizard, step3);
                                }
                                break;

                             default:
                                break;
                        }
                    }
                    break;
                // Wi-Fi modes build sections one by one, each on its own new side-bar step. A
                // section is left out when its skip flag is set.
                case ConnectMode.WiFi_APC:
                    {
                        switch (ssType)
                        {
                            case SSType.iX100:
                                {
                                    if (!skipPage.ConnectCheckPC)
                                    {
                                        // §１ スキャナに接続
                                        UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStepWiFi_001);
                                        PageConnectPC_WiFiAPC_iX100_1 pageConnectPC_WIFI_1 = new PageConnectPC_WiFiAPC_iX100_1(ssType);
                                        PageEndWizard_WiFi pageEndWift = new PageEndWizard_WiFi(ssType, connectType);

                                        this.AddPage(pageConnectPC_WIFI_1, step1);
                                        this.AddPage(pageEndWift, step1);
                                    }

                                    // Mobile section: three pages on one step, added whether or
                                    // not the PC section was skipped.
                                    if (!skipPage.ConnectCheckMobile)
                                    {
                                        // §２ モバイルと接続
                                        UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStepWiFi_002);
                                        PageConnectMobile_1 pageConnectMobile_1 = new PageConnectMobile_1(ssType, connectType);
                                        PageConnectMobile_2 pageConnectMobile_2 = new PageConnectMobile_2();
                                        PageConnectMobile_3 pageConnectMobile_3 = new PageConnectMobile_3(ssType);

                                        this.AddPage(pageConnectMobile_1, step2);
                                        this.AddPage(pageConnectMobile_2, step2);
                                        this.AddPage(pageConnectMobile_3, step2);
                                    }

                                    // Explanation section: a single page on its own step.
                                    if(!skipPage.DRCEducation)
                                    {
                                        // §３ DRCの簡単な説明
                                        UpdateStep step3 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStepWiFi_003);
                                        PageEducate_WiFiDRC pageEducation = new PageEducate_WiFiDRC(ssType);
                                        this.AddPage(pageEducation, step3);
                                    }

                                    // When any section was added, the end page joins the step of
                                    // the last added page and the return ends the build there.
                                    if(!skipPage.CompletionPanel)
                                    {
                                        // -１ 完了ページ
                                        if(TotalPageCount >0)
                                        {
                                            // 最終のStepnoのパネルで終わる
                                            PageEndWizard_USB_iX100 pageEnd_usb = new PageEndWizard_USB_iX100(ssType);
                                            // Example: with the PC section (2 pages) and the
                                            // mobile section (3 pages) added and the explanation
                                            // skipped, TotalPageCount is 5, so the end page takes
                                            // pageList[4]'s step, the mobile step.
                                            this.AddPage(pageEnd_usb, pageList[TotalPageCount - 1].SideMenuStep);
                                            return;
                                        }

                                        // 新規のStopNoのパネルを作成する
                                        PageEndWizard_USB_iX100 pageEnd = new PageEndWizard_USB_iX100(ssType);
                                        // With every section skipped, three new steps are added
                                        // and the end page sits on the third.
                                        UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep001);
                                        UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep002);
                                        UpdateStep step3 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep003);

                                        this.AddPage(pageEnd, step3);
                                    }
                                    
                                }
                                break;
                        }
                    }
                    break;
                // Same structure as WiFi_APC, except that the PC section has three pages and
                // receives the network, and no explanation section is added.
                case ConnectMode.WiFi_DRC:
                    {
                        switch (ssType)
                        {
                            case SSType.iX100:
                                {
                                    // PC section: the first page gets wifiNetwork, and an end page
                                    // closes the section inside the same step.
                                    if (!skipPage.ConnectCheckPC)
                                    {
                                        UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStepWiFi_001);
                                        PageConnectPC_WiFiDRC_iX100_1 pageConnectPC_WIFI_1 = new PageConnectPC_WiFiDRC_iX100_1(ssType, wifiNetwork);
                                        PageConnectPC_WiFiDRC_iX100_2 pageConnectPC_WIFI_2 = new PageConnectPC_WiFiDRC_iX100_2(ssType);
                                        PageEndWizard_WiFi pageEndWift = new PageEndWizard_WiFi(ssType, connectType);

                                        this.AddPage(pageConnectPC_WIFI_1, step1);
                                        this.AddPage(pageConnectPC_WIFI_2, step1);
                                        this.AddPage(pageEndWift, step1);
                                    }
                                    
                                    if(!skipPage.ConnectCheckMobile)
                                    {
                                        UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStepWiFi_002);
                                        PageConnectMobile_1 pageConnectMobile_1 = new PageConnectMobile_1(ssType, connectType);
                                        PageConnectMobile_2 pageConnectMobile_2 = new PageConnectMobile_2();
                                        PageConnectMobile_3 pageConnectMobile_3 = new PageConnectMobile_3(ssType);

                                        this.AddPage(pageConnectMobile_1, step2);
                                        this.AddPage(pageConnectMobile_2, step2);
                                        this.AddPage(pageConnectMobile_3, step2);
                                    }

                                    // 結局DRCの説明もパスさせる
                                    if(!skipPage.CompletionPanel)
                                    {
                                        // -１ 完了ページ
                                        if(TotalPageCount >0)
                                        {
                                            // 最終のStepnoのパネルで終わる
                                            PageEndWizard_USB_iX100 pageEnd_usb = new PageEndWizard_USB_iX100(ssType);
                                            this.AddPage(pageEnd_usb, pageList[TotalPageCount - 1].SideMenuStep);
                                            return;
                                        }

                                        // 新規のStopNoのパネルを作成する
                                        PageEndWizard_USB_iX100 pageEnd = new PageEndWizard_USB_iX100(ssType);
                                        UpdateStep step1 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep001);
                                        UpdateStep step2 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep002);
                                        UpdateStep step3 = leftSideBar.AddUpdateStep(Properties.Resources.Str_WizardStep003);

                                        this.AddPage(pageEnd, step3);
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
        }
        /// <summary>フォームの問い合わせ情報を作り直します：ウィザードページの挿入順番に注意</summary>
        /// <param name="page">挿入Page</param>
        /// <param name="menu">挿入Menu</param>
        private void AddPage(PageBase page, UpdateStep menu)
        {
            // Links the page to its step before appending. The step is what ShowPage marks and
            // focuses and what NextStepPageNum matches.
            page.SideMenuStep = menu;
            pageList.Add(page);
        }

        /// <summary>フォームの問い合わせ情報を置き換える</summary>
        /// <param name="page">置き換えPage</param>
        /// <param name="menu">置き換えMenu</param>
        /// <param name="pageNum">対象ページ番号</param>
        private void AddPage(PageBase page, UpdateStep menu, int pageNum)
        {
            page.SideMenuStep = menu;
            // Replaces the page at 1-based position pageNum in place, so the count does not
            // change. pageNum must be 1 to TotalPageCount, or the list indexer throws.
            pageList[pageNum - 1] = page;
        }

        /// <summary>ページを表示します</summary>
        /// <param name="page">表示Page</param>
        private void ShowPage(PageBase page)
        {
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, String.Empty);

            // Clearing first leaves the page as the panel's only control, which is what the
            // CurrentPage getter relies on.
            this.panelPage.Controls.Clear();
            this.panelPage.Controls.Add(page);

            // フォーカス指示なし
            if (!this.CurrentPage.IsStartForcus)
            {
                // 目次を当初からフォーカス
                // カーソル[↓]で、ナビゲーションボタンに移動する
                CurrentPage.SideMenuStep.Focus();
            }

            // 最終ページチェック
            if (this.CurrentPageNum == TotalPageCount)
            {
                // On the last page only Finish is shown, whatever button states the page itself
                // declares.
                Btn_End.Visible = true;
                Btn_Next.Visible = false;
                Btn_Return.Visible = false;
                Btn_Skip.Visible = false;
            }
            else
            {
                // On other pages each button follows the page's own state. A state not matched in
                // SetBtnState leaves the button as the previous page left it.
                SetBtnState(CurrentPage.NextBtnState, Btn_Next);
                SetBtnState(CurrentPage.BackBtnState, Btn_Return);
                SetBtnState(CurrentPage.FinishBtnState, Btn_End);
                SetBtnState(CurrentPage.SkipBtnState, Btn_Skip);
                // The Next caption is refreshed for every page except the last.
                SetLiteral(CurrentPage.MainFormBtnStyle);
            }

            // The close menu follows the page's setting; the flag records a change only when the
            // call succeeds.
            if(CurrentPage.MainFormxBtnState == PageBase.MainFormBtnState.Disabled)
            {
                // FormMenu CloseボタンをDisabledにする
                if (FormMenuManager.EnableFormMenu(this.Handle, false))
                {
                    IsEnableFormMenu = false;
                }
            }
            else
            {
                if (FormMenuManager.EnableFormMenu(this.Handle, true))
                {
                    IsEnableFormMenu = true;
                }
            }

            // Side-bar marks: a one-page list shows CHECK unless CompletionPanel is skipped, the
            // last page of a longer list checks every step, and any other page shows ARROW on its
            // own step.
            if (TotalPageCount == 1)
            {
                if (!this.TargetSkipPage.CompletionPanel)
                {
                    leftSideBar.SetMenuLineStatus(CurrentPage.SideMenuStep, UpdateStep.KindStatusImg.CHECK);
                }
                else
                {
                    leftSideBar.SetMenuLineStatus(CurrentPage.SideMenuStep, UpdateStep.KindStatusImg.ARROW);
                }
            }
            else
            {
                if (CurrentPageNum == TotalPageCount)
                {
                    leftSideBar.SetMenuLineStatusAll(UpdateStep.KindStatusImg.CHECK);
                }
                else
                {
                    leftSideBar.SetMenuLineStatus(CurrentPage.SideMenuStep, UpdateStep.KindStatusImg.ARROW);
                }
            }

            // フォーカス指示中にできるコントロールは、フォーカスもらう
            if (this.CurrentPage.IsStartForcus)
            {
                    // NEXTフォーカスかファイナルにフォーカス、否、ならば戻るにフォーカス
                    if (!this.Btn_Next.Focus())
                    {
                        // Focus returns false for a button that cannot take focus, such as a
                        // hidden or disabled one, so the next candidate is tried.
                        if(!this.Btn_End.Focus())
                        {
                            this.Btn_Return.Focus();
                        }
                    }
            }
            else
            {
                // Pages without IsStartForcus keep focus on their side-bar step.
                CurrentPage.SideMenuStep.Focus();
            }

            //先ほど遅延読み込みになったので、再入は貯めない
            // 追加
            if (prePageList.Count < 1)
            {
                // The first shown page always enters the history.
                prePageList.Add(page);
            }
            else
            {
                // Showing the page that is already on top, as the Back paths do after popping,
                // adds no duplicate. Example: history [p1, p2, p3]; Back pops p3 and shows p2,
                // which equals the new top, so the history stays [p1, p2].
                if (page != prePageList[prePageList.Count - 1])
                {
                    prePageList.Add(page);
                }
            }

            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Format("[Show:Page{0}]", this.CurrentPageNum));
        }

        /// <summary>
        /// ボタンの状態をセットします
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="btn">ボタンオブジェクト</param>
        private void SetBtnState(PageBase.MainFormBtnState state, Button btn)
        {
            // Disabled keeps the button visible but greyed out. Invisibled only hides it and
            // leaves Enabled as it was.
            switch (state)
            {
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
                default:
					break;
            }
        }

        /// <summary>
        /// 次ページ設定処理
        /// </summary>
        /// <param name="nextShowPage">次ページパターン</param>
        private void DecideNextPage(KindShowPage nextShowPage)
        {
            // Every move goes through the CurrentPageNum or CurrentPage setters, so an
            // out-of-range target is logged and ignored rather than thrown.
            switch (nextShowPage)
            {
                case KindShowPage.tokubetu:
                    // The && checks the page flag first, so the dialog appears only when the page
                    // reports ChiledFormUserCancel. Cancel, or a false flag, leaves the current
                    // page shown.
                    if (pageList[CurrentPageNum - 1].ChiledFormUserCancel && MessageBox.Show(Properties.Resources.Str_Message_SkipPage, Properties.Resources.IDS_TITLE_MSG, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.CurrentPageNum += 2;
                    }
                    break;
                case KindShowPage.NextPage:
                    {
                        // 次ページ
                        this.CurrentPageNum += 1;
                    }
                    break;
                case KindShowPage.SkipPage:
                    {
                        //　次々ページ
                        this.CurrentPageNum += 2;
                    }
                    break;
                case KindShowPage.PrePage:
                    {
                        // 前ページ
                        if (this.prePageList.Count > 1)
                        {
                            // Drops the current page from the history and shows the one before it;
                            // with a single entry nothing happens.
                            this.prePageList.RemoveAt(this.prePageList.Count-1);
                            this.CurrentPage = prePageList[prePageList.Count-1];
                        }

                        break;
                    }
                case KindShowPage.EndPage:
                    {
                        // 最終ページ
                        this.CurrentPageNum = TotalPageCount;
                        break;
                    }
                case KindShowPage.StartPage:
                    {
                        // 初期ページ
                        this.CurrentPageNum = 1;
                        break;
                    }
                // Application.Exit closes the forms with CloseReason.ApplicationExitCall, which
                // the closing handler logs without asking the user. Execution still continues to
                // the exit-code check below.
                case KindShowPage.NotShowPage:
                    {
                        // スキップ全スキップ。次のパネルはない。
                        // 表示ページはない
                        // アプリ終了する
                        Application.Exit();
                        break;
                    }
                case KindShowPage.SkipStep:
                    {
                        // スキップページがあるかどうかの確認
                        UpdateStep updateStep = leftSideBar.NextStep;
                        // When the side bar returns no next step, the last page is replaced by an
                        // end page tied to the same step, and that page is shown.
                        if (updateStep == null)
                        {
                            // 完了ページがない場合、完了ページをつくる
                            // -１ SkipStepで、表示ページがない

                            if (TargetSsType == SSType.iX100)
                            {
                                // iX100の使用さは、スキャン完了ページが必要(ここまでで、このページに飛ばされたくない)
                                PageEndWizard_USB_iX100 pageEnd = new PageEndWizard_USB_iX100(TargetSsType);
                                // 最終のStepnoのパネルで終わる
                                this.AddPage(pageEnd, pageList[TotalPageCount - 1].SideMenuStep, TotalPageCount);
                            }
                            else
                            {
                                // 新規のStopNoのパネルを作成する
                                PageEndWizard_Skip pageEnd = new PageEndWizard_Skip();
                                // Replacing the last slot instead of appending keeps
                                // TotalPageCount unchanged, so the number requested below is the
                                // new end page.
                                this.AddPage(pageEnd, pageList[TotalPageCount - 1].SideMenuStep, TotalPageCount);
                            }


                            this.CurrentPageNum = TotalPageCount;
                        }
                        else
                        {
                            // 次のステップページの開始ページ番号を取得
                            this.CurrentPageNum = NextStepPageNum(updateStep);
                        }
                        break;
                    }
                // Nothing moves; only the exit-code check below runs.
                case KindShowPage.ThisPage:
                    {
                        // わざためにここに置いた
                        break;
                    }
            }

            // Landing on the last page marks the run successful, so closing from there skips the
            // confirmation in ScanSanp_FormClosing.
            if (this.CurrentPageNum == TotalPageCount)
            {
                // 出口の${ExitCode}を0に設定する
                System.Environment.ExitCode = AppExitCode.SUCCESS;
            }
        }

        #region オーバーライド

        /// <summary>
        /// Alt+F4キー/Escキー押下時の動作
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns>false：通知 true:キャンセル</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //閉じるメニュー
            if ((keyData == (Keys.F4 | Keys.Alt)) || keyData == Keys.Escape)
            {
                // Close raises FormClosing with CloseReason.UserClosing, so Escape and Alt+F4 get
                // the same confirmation as the title-bar close. Returning true marks the key as
                // handled.
                this.Close();

                // ウィンドウが閉じられないようにす場合は、Falseを↓戻り値にする
                return true;
            }
            // All other keys keep the normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region イベント処理
        /// <summary>
        /// Runs once the form is first shown; until then the panel is empty and CurrentPage is
        /// null.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // 初期ページ設定
            this.CurrentPageNum = 1;
        }

        /// <summary>
        /// PageBaseから作り直し指示イベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントの引数</param>
        private void RecreatePage(object sender, PageEventArgs e)
        {

            //------------------------ヘルプ参照------------------
            SsMonHelpManager helpMng = new SsMonHelpManager();
            // For USB, an SSType that passes MainProgram.CheckedTargetSsType is remembered for
            // later Back rebuilds, and pages are built with fromSelectMode true. InitializeForm
            // only appends, so the new pages follow whatever pageList already holds. A rejected
            // type, or any other mode, opens a help topic instead, and only when SetHelpPath
            // succeeds.
            switch (e.connectType)
            {
                case ConnectMode.USB:
                    // 初期化方法変更 前回正しかったSSTypeである
                    if (MainProgram.CheckedTargetSsType(e.ssType, ConnectMode.USB))
                    {
                        this.UserSelectSSType = e.ssType;
                        this.InitializeForm(true, e.ssType, e.connectType, e.wifiNetwork, TargetSkipPage);
                    }
                    else
                    {
                        // -----------------------------トラブルシューティング参照----
                        if (helpMng.SetHelpPath(Properties.Resources.Str_LocalID, Properties.Resources.StrCommon_Help_SSMonTrouble, SsMonHelpManager.TargetApp.SSManager))
                        {
                            Help.ShowHelp(this, helpMng.HelpPath, HelpNavigator.Topic, Properties.Resources.StrCommon_HelpPath_SSMonTrouble_ConnectSsicon);
                        }
                    }
                    break;
                default:
                    // -----------------------------操作一覧参照----
                    if (helpMng.SetHelpPath(Properties.Resources.Str_LocalID, Properties.Resources.StrCommon_Help_SSMonHelp, SsMonHelpManager.TargetApp.SSManager))
                    {
                        Help.ShowHelp(this, helpMng.HelpPath, HelpNavigator.Topic, Properties.Resources.StrCommon_HelpPath_SSMonHelp_OpeConnect);
                    }
                    break;
            }
        }

        /// <summary>
        /// アイコン確認のチェック状態が変わった時、次へボタンを有効にします
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントの引数</param>
        private void pageIconCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of the check enables Next, whichever way it changed.
            Btn_Next.Enabled = true;
        }
        #endregion



        #region Control Event

        /// <summary>
        /// 次へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Next_Click(object sender, EventArgs e)
        {
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, String.Empty);

            // The current page finishes its work and returns the move to make.
            KindShowPage next = this.CurrentPage.EndPage();
            DecideNextPage(next);
        }

        /// <summary>
        /// Skip処理（現在のステップを飛ばして次のステップへ進む）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Skip_Click(object sender, EventArgs e)
        {
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, String.Empty);

            // EndPage runs only for its effects on the page. Its result is ignored, and the move
            // is always SkipStep.
            this.CurrentPage.EndPage();
            DecideNextPage(KindShowPage.SkipStep);
        }
        /// <summary>
        /// 戻る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Return_Click(object sender, EventArgs e)
        {
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, String.Empty);

            // A select-mode first page rebuilds the wizard instead of stepping back. The lists and
            // side-bar steps are cleared first because InitializeForm only appends. The list is
            // then rebuilt for ConnectMode.SelectLater with UserSelectSSType and an empty network,
            // and page 1 is requested.
            if (CurrentPage.IsFirstPageOfSelectMode)
            {
                // ページリスト等も初期化する
                this.pageList.Clear();
                this.prePageList.Clear();
                this.leftSideBar.ClearStep();

                // ここでリストを作成する方がスマートだ
                NetworkManager.Network wifiNetwork = new NetworkManager.Network();
                wifiNetwork.SSID = string.Empty;
                wifiNetwork.SecurityKey = string.Empty;

                this.InitializeForm(true, UserSelectSSType, ConnectMode.SelectLater, wifiNetwork, TargetSkipPage);
                // ウィザードページリストの作りなおし
                this.CurrentPageNum = 1;

                return;
            }

             


            // Same pop-and-show as the PrePage move in DecideNextPage; with a single history entry
            // Back does nothing.
            if (this.prePageList.Count > 1)
            {
                this.prePageList.RemoveAt(this.prePageList.Count-1);
                this.CurrentPage = prePageList[prePageList.Count-1];
            }

            return;
        }

        /// <summary>
        /// 完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_End_Click(object sender, EventArgs e)
        {
            // Setting the success code before Close lets ScanSanp_FormClosing return at once,
            // without the cancel question.
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, String.Empty);

            // 出口の${ExitCode}を0に設定する
            System.Environment.ExitCode = AppExitCode.SUCCESS;
            //本アプリの出口=ウィザード完了がを確認
            this.Close();
        }

        /// <summary>フォームが閉じるとき</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanSanp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only UserClosing, which also covers Close calls from this form's code, is confirmed.
            // Other reasons, such as Windows shutdown or Application.Exit, are logged at error
            // level and the form closes.
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, "[StartMethod]");
            //フォームが閉じる前に処理

            //コントロールボックスから閉じる操作で確認を処理する
            if (e.CloseReason == CloseReason.UserClosing)
            {

                //ウィザード終了フラグ
                if (Environment.ExitCode == AppExitCode.SUCCESS)
                {
                    // 既に完了処理が呼ばれているので閉じる
                    return;
                }

                //中止確認
                DialogResult result = MessageBox.Show(
                    Properties.Resources.IDS_MSG_UserCansel,
                    Properties.Resources.IDS_TITLE_MSG,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                // Yes records the user cancellation in the exit code and lets the close go on. No
                // cancels the close, and the wizard stays on its page.
                if (result == DialogResult.Yes)
                {
                    //User要求でウィザードを中止とする
                    System.Environment.ExitCode = AppExitCode.USERCANSELLED;
                }
                else
                {
                    //ユーザ中止を取りやめたので中断
                    e.Cancel = true;
                }
            }
            else
            {
                LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "CloseReason:" + e.CloseReason.ToString()));
            }
        }
        #endregion
        /// <summary>
        /// フォーカスを戻します
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベントの引数</param>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Nothing to restore before a deactivation has saved an active control.
            if (this.tempFocusControl == null)
            {
                return;
            }
            // 離れる前までフォーカスしてたコントロールにフォーカスする
            tempFocusControl.Focus();
        }

        /// <summary>
        /// フォーカスが無くなる時、現在のアクティブコントロールを保存して、目次にフォーカスします
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベントの引数</param>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            // Saves the focused control, then moves focus to the current step. The catch turns a
            // failure here, such as a null CurrentPage before any page is shown, into a log entry
            // instead of letting it leave the event.
            try
            {
                //　フォームではコントロールがない場合、即リターン
                if (this.ActiveControl == null)
                {
                    return;
                }

                this.tempFocusControl = this.ActiveControl;
                CurrentPage.SideMenuStep.Focus();
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
            }
        }

        /// <summary>
        /// エラーメッセージを表示します
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        /// <param name="sstype">機種</param>
        /// <param name="hParent">呼出元フォームハンドラ</param>
        /// <param name="msgBoxIcon">メッセージボックス　アイコン種類</param>
        /// <param name="msgBoxBtn">メッセージボックスボタン種類</param>
        /// <returns>DialogResult</returns>
        public static DialogResult ShowErrorMessage(ErrorCode errCode, SSType sstype, Control hParent, MessageBoxIcon msgBoxIcon, MessageBoxButtons msgBoxBtn)
        {
            //ログ開始
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, String.Format("[{0}]", "ErrorCode=" + errCode.ToString()));



            // Looks up the text for errCode and sstype, then shows it through the overload below,
            // which adds the common title.
            DialogResult result = ShowErrorMessage(hParent, msgBoxIcon, msgBoxBtn, GetMessage(errCode, sstype));
            return result;
        }

        /// <summary>
        /// ShowErrorMessage
        /// </summary>
        /// <param name="hParent">呼出元フォームポインタ。</param>
        /// <param name="msgBoxIcon">メッセージボックス　アイコン種類。</param>
        /// <param name="msgBoxBtn">メッセージボックスボタン種類。</param>
        /// <param name="message">Message。</param>
        /// <returns>MessageBoxダイヤログ</returns>
        public static DialogResult ShowErrorMessage(Control hParent, MessageBoxIcon msgBoxIcon, MessageBoxButtons msgBoxBtn, string message)
        {
            
            LogManager.WriteLog(MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, String.Empty);

            // The box is owned by hParent and titled IDS_TITLE_MSG; the button the user chose is
            // returned to the caller.
            DialogResult result = MessageBox.Show(hParent, message, Properties.Resources.IDS_TITLE_MSG, msgBoxBtn, msgBoxIcon);
            return result;
        }
        /// <summary>
        /// エラーメッセージを取得する。
        /// </summary>
        /// <param name="errCode">エラーコード。</param>
        /// <returns>メッセージ。</returns>
        private static string GetMessage(ErrorCode errCode, SSType sstype)
        {
            // Most texts are a specific message followed by the shared cancel-check text.
            // ManagerUnexpectedErr uses its message alone, and codes with no case (NoDevice,
            // Connect_WiFi) get the generic error text.
            string message = string.Empty;
            switch (errCode)
            {
                case ErrorCode.Unsupport:
                    // サポート対象外
                    message = Properties.Resources.Str_Message_UnsupportScanner + Properties.Resources.Str_Message_CancelCheck;
                    break;
                case ErrorCode.Connect_USB:
                    message = Properties.Resources.Str_Message_UnplugUSB + Properties.Resources.Str_Message_CancelCheck;
                    break;
                case ErrorCode.Connect_Mobile:
                    message = Properties.Resources.Str_Message_ExitSSCA + Properties.Resources.Str_Message_CancelCheck;
                    break;
                case ErrorCode.Connect_WiFi_NotTartget:
                    // String.Format writes sstype into the resource string as the enum member's
                    // name.
                    message = String.Format(Properties.Resources.Str_Message_WiFi_NotTartget, sstype) + Properties.Resources.Str_Message_CancelCheck;
                    break;
                case ErrorCode.Used_NotTargetPC:
                    message = Properties.Resources.Str_Message_NotTargetPC + Properties.Resources.Str_Message_CancelCheck;
                    break;
                case ErrorCode.NoManagerStart:
                    message = Properties.Resources.Str_Message_NoManagerStart + Properties.Resources.Str_Message_CancelCheck;
                    break;
                case ErrorCode.ManagerUnexpectedErr:
                    message = Properties.Resources.Str_Message_preparingScanSnap;
                    break;
                default:
                    message = Properties.Resources.Str_Message_OccurredErr + Properties.Resources.Str_Message_CancelCheck;
                    break;
            }
            return message;
        }

        /// <summary>
        /// リソースを破棄します
        /// </summary>
        /// <param name="disposing">マネージドリソースが破棄される場合 true、破棄されない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing from code, then the base form
            // cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。 
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Btn_Next = new System.Windows.Forms.Button();
            this.Btn_End = new System.Windows.Forms.Button();
            this.Btn_Return = new System.Windows.Forms.Button();
            this.panelPage = new System.Windows.Forms.Panel();
            this.Btn_Skip = new System.Windows.Forms.Button();
            this.leftSideBar = new RenriLor.Page.SideBar.SideMenuPanel();
            this.SuspendLayout();
            // 
            // Btn_Next
            // 
            resources.ApplyResources(this.Btn_Next, "Btn_Next");
            this.Btn_Next.BackColor = System.Drawing.Color.White;
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.UseVisualStyleBackColor = false;
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            // 
            // Btn_End
            // 
            resources.ApplyResources(this.Btn_End, "Btn_End");
            this.Btn_End.BackColor = System.Drawing.Color.White;
            this.Btn_End.ForeColor = System.Drawing.Color.Black;
            this.Btn_End.Name = "Btn_End";
            this.Btn_End.UseVisualStyleBackColor = false;
            this.Btn_End.Click += new System.EventHandler(this.Btn_End_Click);
            // 
            // Btn_Return
            // 
            resources.ApplyResources(this.Btn_Return, "Btn_Return");
            this.Btn_Return.BackColor = System.Drawing.Color.White;
            this.Btn_Return.ForeColor = System.Drawing.Color.Black;
            this.Btn_Return.Name = "Btn_Return";
            this.Btn_Return.UseVisualStyleBackColor = false;
            this.Btn_Return.Click += new System.EventHandler(this.Btn_Return_Click);
            // 
            // panelPage
            // 
            resources.ApplyResources(this.panelPage, "panelPage");
            this.panelPage.Name = "panelPage";
            // 
            // Btn_Skip
            // 
            resources.ApplyResources(this.Btn_Skip, "Btn_Skip");
            this.Btn_Skip.BackColor = System.Drawing.Color.White;
            this.Btn_Skip.ForeColor = System.Drawing.Color.Black;
            this.Btn_Skip.Name = "Btn_Skip";
            this.Btn_Skip.UseVisualStyleBackColor = false;
            this.Btn_Skip.Click += new System.EventHandler(this.Btn_Skip_Click);
            // 
            // leftSideBar
            // 
            this.leftSideBar.BackColor = System.Drawing.Color.SteelBlue;
            this.leftSideBar.BackgroundImage = global::RenriLor.Properties.Resources.Img_BaseVertivcal;
            resources.ApplyResources(this.leftSideBar, "leftSideBar");
            this.leftSideBar.Name = "leftSideBar";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Btn_Skip);
            this.Controls.Add(this.panelPage);
            this.Controls.Add(this.leftSideBar);
            this.Controls.Add(this.Btn_Return);
            this.Controls.Add(this.Btn_End);
            this.Controls.Add(this.Btn_Next);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScanSanp_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResumeLayout(false);

        }

        #endregion

    }

}
