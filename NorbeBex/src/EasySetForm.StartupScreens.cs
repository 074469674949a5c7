/*
 * Drives a multi-step scanner Wi-Fi connection wizard. Each step is a pnlEasyN panel placed on
 * outerpanel, and moving between steps means making one panel visible and hiding the one it came
 * from. The constructor reparents the panels and picks the window position from NorbeBexMain.mode.
 * The Load handler then chooses the first panel from that mode, the Wi-Fi mode, the PC connection
 * result and the scanner's version flags, fills the combo boxes and stops the thread held in
 * NorbeBexMain.ToolTr. The panel 1 and panel 3 handlers pick the next panel, repoint AcceptButton,
 * CancelButton and helpId at it, and share connection data through static fields of Common such as
 * SsId, ConnType, PinCode and ConnectErr.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Timers;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;

namespace NorbeBex
{
    /// <summary>
    /// スキャナ簡単接続フォーム
    /// </summary>
    public partial class EasySetForm : CommonForm
    {

        /// <summary>
        /// ヘルプID
        /// </summary>
        private String helpId = String.Empty;

        /// <summary>
        /// 区切り文字
        /// </summary>
        private string CHA_PERIOD = ".";

        /// <summary>
        /// 処理終了フラグ
        /// true:処理完了
        /// false:処理中断
        /// </summary>
        private Boolean compFlg = true;

        private Boolean skipFlg = true;

        /// <summary>
        /// IPアドレス設定可能
        /// true:不可能
        /// false:可能
        /// </summary>
        private Boolean ipSetEnable = true;

        /// <summary>
        /// パソコン状態(ssid)
        /// </summary>
        private String PC_ssid = String.Empty;

        /// <summary>
        /// パソコン状態(保護モード)
        /// </summary>
        private String PC_seqtype = String.Empty;

        /// <summary>
        /// パソコン状態(暗号化)
        /// </summary>
        private String PC_enctype = String.Empty;

        /// <summary>
        /// パソコン状態(パスワード)
        /// </summary>
        private String PC_pass = String.Empty;

        /// <summary>
        /// パソコン状態(Wifi Protect)
        /// </summary>
        private String PC_protect = String.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EasySetForm()
        {
            // The Const_Start and Const_End trace entries bracket the constructor, so a failure
            // during InitializeComponent or the reparenting below shows in the log as a start
            // entry with no matching end entry.
            Utility.writeTraceLog("EasySetForm", "Const_Start");

            // InitializeComponent must run first, because it creates every panel the following
            // lines reparent.
            InitializeComponent();

            // 以下の設定をDesigner上から設定すると位置ずれが発生するため、ここで設定する
            //Pnl1.Parent	pnlEasy1	outerpanel
            pnlEasy1.Parent = outerpanel;
            //Pnl3.Parent	pnlEasy3	outerpanel
            pnlEasy3.Parent = outerpanel;
            //Pnl4.Parent	pnlEasy4	outerpanel
            pnlEasy4.Parent = outerpanel;
            //Pnl5.Parent	pnlEasy5	outerpanel
            pnlEasy5.Parent = outerpanel;
            //Pnl6.Parent	pnlEasy6	outerpanel
            pnlEasy6.Parent = outerpanel;
            //Pnl8.Parent	pnlEasy8	outerpanel
            pnlEasy8.Parent = outerpanel;
            //Pnl9.Parent	pnlEasy9	outerpanel
            pnlEasy9.Parent = outerpanel;
            //Pnl10.Parent	pnlEasy10	outerpanel
            pnlEasy10.Parent = outerpanel;
            //Pnl11.Parent	pnlEasy11	outerpanel
            pnlEasy11.Parent = outerpanel;
            //Pnl12.Parent	pnlEasy12	outerpanel
            pnlEasy12.Parent = outerpanel;
            //Pnl13.Parent	pnlEasy13	outerpanel
            pnlEasy13.Parent = outerpanel;
            //Pnl14.Parent	pnlEasy14	outerpanel
            pnlEasy14.Parent = outerpanel;
            //Pnl15.Parent	pnlEasy15	outerpanel
            pnlEasy15.Parent = outerpanel;
            //Pnl16.Parent	pnlEasy16	outerpanel
            pnlEasy16.Parent = outerpanel;
            //Pnl17.Parent	pnlEasy17	outerpanel
            pnlEasy17.Parent = outerpanel;
            //Pnl18.Parent	pnlEasy18	outerpanel
            pnlEasy18.Parent = outerpanel;
            //Pnl19.Parent	pnlEasy19	outerpanel
            pnlEasy19.Parent = outerpanel;
            //Pnl20.Parent	pnlEasy20	outerpanel
            pnlEasy20.Parent = outerpanel;
            //Pnl25.Parent	pnlEasy25	outerpanel
            pnlEasy25.Parent = outerpanel;
            //Pnl26.Parent	pnlEasy26	outerpanel
            pnlEasy26.Parent = outerpanel;
            //Pnl27.Parent	pnlEasy27	outerpanel
            pnlEasy27.Parent = outerpanel;
            //Pnl28.Parent	pnlEasy28	outerpanel
            pnlEasy28.Parent = outerpanel;
            //Pnl29.Parent	pnlEasy29	outerpanel
            pnlEasy29.Parent = outerpanel;
            //Pnl35.Parent	pnlEasy35	outerpanel
            pnlEasy35.Parent = outerpanel;
            //Pnl36.Parent	pnlEasy36	outerpanel
            pnlEasy36.Parent = outerpanel;
            //Pnl37.Parent  pnlEasy37  outerpanel
            pnlEasy37.Parent = outerpanel;
            // All pnlEasy panels share outerpanel as parent, so they occupy the same area and the
            // wizard switches steps only by toggling Visible on them.
            pnlEasy38.Parent = outerpanel;

            // Both tab controls are hidden, and the screens are shown through the panels attached
            // to outerpanel and pnlSubBase instead.
            this.tabControl1.Visible = false;
            // The four pnlSub panels share pnlSubBase in the same way, with pnlSub1 the only one
            // left visible at start.
            pnlSub1.Parent = pnlSubBase;
            pnlSub2.Parent = pnlSubBase;
            pnlSub3.Parent = pnlSubBase;
            pnlSub4.Parent = pnlSubBase;
            this.tabControl2.Visible = false;
            pnlSub1.Visible = true;
            pnlSub2.Visible = false;
            pnlSub3.Visible = false;
            pnlSub4.Visible = false;

            //最上位表示状態取得（ウィザードモード）
            if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard))
            {
                // The Wizard, Install and Update modes all center the form on the screen.
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            //インストーラ・アップデートからの起動は画面中央に表示
            else if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Install))
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            else if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Update))
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                // Normal mode centers on the owner and also drops the taskbar button.
                this.StartPosition = FormStartPosition.CenterParent;
                this.ShowInTaskbar = false;
            }

            // Both events are application-wide, so these handlers receive unhandled exceptions
            // from any form or thread in the process, not only from this form.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            System.Threading.Thread.GetDomain().UnhandledException += new
            UnhandledExceptionEventHandler(EasySetForm_UnhandledException);

            Utility.writeTraceLog("EasySetForm", "Const_End");
        }

        /// <summary>
        /// フォームのロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EasySetForm_Load(object sender, EventArgs e)
        {
            // Load picks the first visible panel, resets the flags and combo boxes, and only sets
            // loadFlg once the background thread has been stopped and, outside Normal mode, the
            // taskbar helper form has closed.
            Utility.writeTraceLog("EasySetForm_Load", "Start");

            //ダイアログのフォント変更
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            //アイコン
            this.Icon = Properties.Resources.wifi_programicon;

            //最上位表示状態取得（ウィザードモード）
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                // Wizard mode starts directly on the step shown by ToScreen16.
                this.ToScreen16();
            }
            //インストーラ・アップデートモード
            else if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Install) || (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update))
            {
                //スキャナからの場合は16画面へ
                if (NorbeBexMain.Wmode == Common.WifiMode.Scanner)
                {
                    // An Install or Update start that began from the scanner side also goes
                    // straight to ToScreen16.
                    this.ToScreen16();
                }
                //パソコンの場合
                else
                {
                    // Codes 0, 1 and 2 from GetWifiConnectPC count as the PC being connected. For
                    // example, ret 1 on a scanner without the PROFILE version goes to ToScreen25,
                    // while ret 3, any other code, or any code on a PROFILE scanner goes to
                    // ToScreen16.
                    int ret = this.GetWifiConnectPC();
                    if (!Utility.IsNewScanVersion("PROFILE")){
                        // パソコン接続状態取得＝接続済み
                        if ((ret == 0) || (ret == 1) || (ret == 2))
                        {
                            //25画面へ
                            this.ToScreen25(pnlEasy1);
                            // pnlEasy16 is hidden after ToScreen25 so that only panel 25 shows.
                            pnlEasy16.Visible = false;
                        }
                        else
                        {
                            //16画面へ
                            this.ToScreen16();
                        }
                    }
                    else
                    {
                        this.ToScreen16();
                    }
                }
            }
            //通常起動の場合
            else
            {
                // EnterキーとEscキーでも押せるようにする
                AcceptButton = btn_pnl1_Next;
                // In Normal mode, Enter and Esc act on panel 1's Next and Cancel buttons.
                CancelButton = btn_pnl1_Cancel;

                btn_pnl1_Next.Select();

                this.TopMost = false;

                // ヘルプ画面ID
                helpId = "WST_DSP_70101";
                // Only Normal mode sets panels 1, 16, 25, 27 and 35 here. The other modes leave
                // their visibility to the ToScreen calls above, and the common hide list below
                // skips these five.
                this.pnlEasy1.Visible = true;
                this.pnlEasy16.Visible = false;
                this.pnlEasy25.Visible = false;
                this.pnlEasy27.Visible = false;
                this.pnlEasy35.Visible = false;
            }

            // Every remaining panel is hidden whatever the mode, so the panel chosen above is the
            // only one showing.
            this.pnlEasy3.Visible = false;
            this.pnlEasy4.Visible = false;
            this.pnlEasy5.Visible = false;
            this.pnlEasy6.Visible = false;
            this.pnlEasy8.Visible = false;
            this.pnlEasy9.Visible = false;
            this.pnlEasy10.Visible = false;
            this.pnlEasy11.Visible = false;
            this.pnlEasy12.Visible = false;
            this.pnlEasy13.Visible = false;
            this.pnlEasy14.Visible = false;
            this.pnlEasy15.Visible = false;
            this.pnlEasy17.Visible = false;
            this.pnlEasy18.Visible = false;
            this.pnlEasy19.Visible = false;
            this.pnlEasy20.Visible = false;
            this.pnlEasy26.Visible = false;
            this.pnlEasy28.Visible = false;
            this.pnlEasy29.Visible = false;
            this.pnlEasy36.Visible = false;
            this.pnlEasy37.Visible = false;
            this.pnlEasy38.Visible = false;

            // These are reset on each load. BtnClk is the state IsBtnClk reads to drop repeated
            // clicks, loadFlg stays false until the end of this method, and ipSetEnable returns to
            // true.
            StateFlg = State.Not_Set;
            BtnClk = false;
            loadFlg = false;
            ipSetEnable = true;

            // 起動時設定
            DispItemInit();

            // スキャナ画面APリスト表示処理
            DispAPListInit();

            // WPS(PinCode)
            Common.PinCode = Utility.crt_wps_pin();

            // 暗号化方式を設定
            this.SetComboSeqType();
            // The combo box is bound to SeqTable, which SetComboSeqType fills. Setting
            // SelectedIndex to 0 requires the table to have at least one row, or the combo box
            // throws ArgumentOutOfRangeException.
            this.cmb_pnl8_Security.DataSource = this.SeqTable;
            this.cmb_pnl8_Security.DisplayMember = "NAME";
            this.cmb_pnl8_Security.ValueMember = "TYPE";
            this.cmb_pnl8_Security.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_Security.SelectedIndex = 0;

            this.SetComboEncType();
            // A scanner reporting the 8021X version gets the EncTable6 list of encryption types,
            // and any other scanner gets EncTable3. Both tables come from SetComboEncType.
            if (Utility.IsNewScanVersion("8021X")){
                this.cmb_pnl8_Encryption.DataSource = this.EncTable6;
            }else{
                this.cmb_pnl8_Encryption.DataSource = this.EncTable3;
            }
            this.cmb_pnl8_Encryption.DisplayMember = "NAME";
            this.cmb_pnl8_Encryption.ValueMember = "TYPE";
            this.cmb_pnl8_Encryption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_Encryption.SelectedIndex = 0;

            this.SetComboAuthType();
            // This method sets only the display and value member names for the three
            // authentication combo boxes, and binds no data source to them.
            this.cmb_pnl8_AuthType1.DisplayMember = "NAME";
            this.cmb_pnl8_AuthType1.ValueMember = "TYPE";
            this.cmb_pnl8_AuthType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_AuthType2.DisplayMember = "NAME";
            this.cmb_pnl8_AuthType2.ValueMember = "TYPE";
            this.cmb_pnl8_AuthType2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_AuthType3.DisplayMember = "NAME";
            this.cmb_pnl8_AuthType3.ValueMember = "TYPE";
            this.cmb_pnl8_AuthType3.DropDownStyle = ComboBoxStyle.DropDownList;

            // The IP address, subnet and gateway inputs on panel 9 start disabled together with
            // their title labels.
            this.lbl_pnl9_IPTitle.Enabled = false;
            this.pnl_pnl9_IP.Enabled = false;

            this.lbl_pnl9_SubnetTitle.Enabled = false;
            this.pnl_pnl9_SN.Enabled = false;

            this.lbl_pnl9_GWTitle.Enabled = false;
            this.pnl_pnl9_GW.Enabled = false;

            //SSID画面でできないためここで設定
            this.btn_pnl14_Next.Enabled = false;

            // Font
            this.lbl_pnl1_Guide4.Font = Utility.GetFormFont(NorbeBexMain.locale,12);
            // Each guide label gets its font size, and for some labels a third true argument, from
            // GetFormFont for the current locale.
            this.lbl_pnl3_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl4_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl5_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl6_Title.Font  = Utility.GetFormFont(NorbeBexMain.locale, 10);
            this.lbl_pnl8_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl9_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl10_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl11_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl12_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl13_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl15_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl16_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl17_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl17_Guide2.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl18_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl18_Guide2.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl19_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl20_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            this.lbl_pnl25_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl25_Guide2.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl26_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl27_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl27_Guide2.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl27_Guide3.Font = Utility.GetFormFont(NorbeBexMain.locale, 0, true);
            this.lbl_pnl28_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl28_Guide2.Font = Utility.GetFormFont(NorbeBexMain.locale, 0, true);
            this.lbl_pnl29_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl35_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl36_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl37_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_pnl38_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            //特定の条件の場合のみ、11ptに設定する
            int iChk = this.pnlWizard6.Height;
            // The panel 8 guide font set above is overridden here. For example, with pnlWizard6
            // 480 high and locale "0407" it becomes 11; with a height of 456 it stays 12 for any
            // locale.
            if ( iChk != 456 && NorbeBexMain.locale == "0407")
            {
                this.lbl_pnl8_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 11);
            }
            else
            {
                this.lbl_pnl8_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            }

            // Help
            this.pnlHelp35.Visible = false;
            // The help panels for steps 35 to 38 start hidden.
            this.pnlHelp36.Visible = false;
            this.pnlHelp37.Visible = false;
            this.pnlHelp38.Visible = false;

            // On scanners that pass the "0E00" version check, the SSID and both key boxes have the
            // IME switched off, so text is typed directly rather than composed through the IME.
            if (Utility.IsNewVersion("0E00"))
            {
                //SSID, 暗号化キーのIMEを英字のみ
                this.txt_pnl8_SSID.ImeMode = ImeMode.Off;
                this.txt_pnl8_SecurityKey.ImeMode = ImeMode.Off;
                this.txt_pnl8_SecurityKey2.ImeMode = ImeMode.Off;
            }

            if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
                || (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update))
            {
                // Wizard and Update starts mark the tool status as not complete at load, while
                // Install and Normal leave it unchanged.
                Utility.setWifiToolStatus(Utility.CompMode.NotComp);
            }

            //ガイド画像の中央にメッセージを配置
            this.pic_pnl13_Guide3.Controls.Add(this.lbl_pnl13_Info);
            // The label is made a child of the picture box, so its Top and Left are relative to
            // the picture. For example, a 200x100 picture, an 80x20 label and zero offsets give
            // Top 40 and Left 60, using integer division.
            int offsetX, offsetY;
            this.GetTextOffset(out offsetX, out offsetY);
            this.lbl_pnl13_Info.Top = (this.pic_pnl13_Guide3.Size.Height / 2) - (this.lbl_pnl13_Info.Size.Height / 2) + offsetY;
            this.lbl_pnl13_Info.Left = (this.pic_pnl13_Guide3.Size.Width / 2) - (this.lbl_pnl13_Info.Size.Width / 2) + offsetX;

            // 取得したセットアップスレッドを終了する。
            lock (NorbeBexMain.syncObject)
            {
                // The flag is set under the shared lock before TrdWait, so the setup thread can
                // see it and finish while this method waits on it; the reference is then cleared.
                NorbeBexMain.EndFlg = true;
            }
            //スレッド終了待ち
            TrdWait(NorbeBexMain.ToolTr);
            NorbeBexMain.ToolTr = null;

            //タスクバー表示用のダミーフォーム表示
            if (NorbeBexMain.mode != NorbeBexMain.FuncMode.Normal)
            {
                // In every mode except Normal, a fully transparent form placed off screen at
                // -150,-150 is shown modally with this form as owner. ShowDialog blocks here, so
                // CallForm and loadFlg are set only after it closes.
                using (ShowInTaskbarForm tempForm = new ShowInTaskbarForm())
                {
                    tempForm.Opacity = 0;
                    //座標決定
                    tempForm.StartPosition = FormStartPosition.Manual;
                    tempForm.Location = new Point(-150, -150);
                    tempForm.ShowDialog(this);
                }
            }

            //sc40メッセージ表示時の親画面の最前表示を行うためのフラグ
            NorbeBexMain.CallForm = 1;

            // フォームロード完了
            loadFlg = true;

            // loadFlg now marks the form as fully loaded, and Activate brings the form forward
            // after the modal helper.
            Utility.writeTraceLog("EasySetForm_Load", "End");
            // ブランク画面で滞留する場合があるので、アクティブにする
            this.Activate();
        }

        /// <summary>
        /// ウィンドウアクティブイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EasySetForm_Activated(Object sender, EventArgs e)
        {
            // 通常起動以外は最前面表示状態を反映
            if (NorbeBexMain.mode != NorbeBexMain.FuncMode.Normal)
            {
                // In every mode except Normal, the topmost state comes from the shared
                // NorbeBexMain.topmost value each time the form is activated, so it can change
                // after load.
                this.TopMost = NorbeBexMain.topmost;
            }
        }

        /// <summary>
        /// 接続するアクセスポイントの確認
        /// 「次へ」ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl1_Next_Click(object sender, EventArgs e)
        {
            //ダブルクリック対策
            if (IsBtnClk()) {
                // A repeated click, as reported by IsBtnClk, is dropped before any state changes.
                return;
            }
            Utility.writeTraceLog("EasySetForm", "[Sc01] Next");

            // res starts as OK, so when no PC settings dialog is shown, or the dialog returns Yes
            // or OK, the method falls through to Pnl1Next at the end.
            System.Windows.Forms.DialogResult res = DialogResult.OK;

            bool PC_Setting = false;

            // ipSetEnable is reset on every Next click and is cleared only on the path that goes
            // to panel 38.
            ipSetEnable = true;
            this.DispFunctionVersion();

            //ウィザードの場合
            if (NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Proto)
            {
                //PROFILEバージョンは強制的に接続完了画面へ
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    //ビジー抑止処理
                    this.AcceptButton = null;
                           //ボタンをEnterキーで押せるようにする
                    this.AcceptButton = btn_pnl37_Next;
                    // With CancelButton cleared, Esc does nothing on panel 37. helpId is emptied,
                    // so the help link then passes an empty ID.
                    this.CancelButton = null;
                    //ボタンにフォーカスをあてる
                    this.btn_pnl37_Next.Select();
                    this.helpId = "";
                    DoEvents();

                    //接続完了画面
                    this.pnlEasy37.Visible = true;
                    this.pnlEasy1.Visible = false;

                    return;
                }

                //SSID、保護モード、暗号化方式がすべて取得できていれば、パソコンの設定を利用する
                if (!Common.SsId.Equals(String.Empty) && !Common.SeqType.Equals(String.Empty) && !Common.EncType.Equals(String.Empty))
                {
                    // The PC's settings are offered only when SSID, security mode and encryption
                    // are all non-empty. These three fields must not be null, because Equals is
                    // called on them.
                    PC_Setting = true;
                }

                //パソコンの設定を利用可能な場合
                if (PC_Setting)
                {
                    if (Utility.IsNewScanVersion("PROFILE"))
                    {
                        // 確認メッセージを表示
                        res = Utility.DispMessage(SystemIcons.Information, NorbeBex.Properties.Resources.IDS_MSG_C0136, MessageForm.BtnType.YesNo, "", this);
                    }
                    else
                    {
                        // This local helpId shadows the field, so the form's help ID is unchanged.
                        // The dialog is shown the SSID, security and encryption read from the PC
                        // for confirmation.
                        string helpId = "WST_DSP_70122";
                        using (Message5Form frm = new Message5Form(NorbeBex.Properties.Resources.IDS_MSG_NML_14, helpId))
                        {
                            frm.SsId = Common.SsId;
                            frm.SeqType = Common.SeqType;
                            frm.EncType = Common.EncType;
                            res = frm.ShowDialog(this);
                        }
                    }

                    // Refresh repaints the form after the modal dialog closes.
                    this.Refresh();

                    // No or Cancel takes the branch that ends with a return. Any other result
                    // falls through to Pnl1Next, which goes on with the PC's settings.
                    if ((res == DialogResult.No) || (res == DialogResult.Cancel))
                    {
                                if (Utility.IsNewScanVersion("PROFILE")){

                                    ipSetEnable = false;

                                    //画面Down時の抑止処理
                                    this.AcceptButton = null;
                                    //ボタンをEnterキーで押せるようにする
                                    this.AcceptButton = btn_pnl38_Next;
                                    this.CancelButton = null;

                                    //接続状態のチェック印を表示させる
                                    this.lnk_pnl38_Status2.Enabled = true;
                                    this.lnk_pnl38_Status3.Enabled = ipSetEnable;
                                    this.pic_pnl38_Done2.Visible = true;
                                    this.pic_pnl38_Done3.Visible = ipSetEnable;

                                    this.lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;

                                    //ボタンにフォーカスをあてる
                                    this.btn_pnl38_Next.Select();
                                    this.helpId = "";

                                    //APC再接続方法説明画像
                                    this.pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;

                                    //スキャナに接続済み（APC設定）
                                    this.pnlEasy38.Visible = true;
                                    this.pnlEasy1.Visible = false;

                                    this.Activate();

                                    StateFlg = State.Mobile_Set;
                                }
                                else{
                            // A CheckChangeScanner result of true ends the handler. Otherwise
                            // codes 0, 1 and 2 go to panel 26, code 3 goes to panel 12, and any
                            // other code leaves panel 1 showing; StateFlg becomes Mobile_Set only
                            // on the first two paths.
                            int ret = GetWifiConnectPC();
                            if (CheckChangeScanner(pnlEasy1))
                            {
                                return;
                            }
                            //アクセスポイント接続完了の場合(accesspoint,adhoc,leaseetc)
                            if ((ret == 0) || (ret == 1) || (ret == 2))
                            {
                                StateFlg = State.Mobile_Set;
                                ToScreen26(pnlEasy1);
                            }
                            //スキャナに接続済み（APC設定）
                            else if (ret == 3)
                            {
                                //画面Down時の抑止処理
                                this.AcceptButton = null;
                                //ボタンをEnterキーで押せるようにする
                                this.AcceptButton = btn_pnl12_Next;
                                this.CancelButton = null;

                                //ボタンにフォーカスをあてる
                                this.btn_pnl12_Next.Select();
                                this.helpId = "";

                                // The info picture on panel 12 is hidden for the Japanese UI.
                                if (Utility.IsJapanese())
                                {
                                    this.pic_pnl12_Info.Visible = false;
                                }
                                this.DispImageScreen12();

                                this.pnlEasy12.Visible = true;
                                this.pnlEasy1.Visible = false;

                                this.Activate();

                                StateFlg = State.Mobile_Set;
                            }
                                }
                        // This return means declining the PC settings never reaches Pnl1Next.
                        DoEvents();
                        return;
                    }
                }
                else
                {
                    if (Utility.IsNewScanVersion("PROFILE"))
                    {
                        //ビジー抑止処理
                        this.AcceptButton = null;
                               //ボタンをEnterキーで押せるようにする
                        this.AcceptButton = btn_pnl37_Next;
                        this.CancelButton = null;
                        //ボタンにフォーカスをあてる
                        this.btn_pnl37_Next.Select();
                        this.helpId = "";
                        DoEvents();

                        //スキャナに接続済みだが、AP情報が取れなかった場合には、接続完了画面
                        this.pnlEasy37.Visible = true;
                        this.pnlEasy1.Visible = false;
                        return;
                    }
                }
            }
            else
            {
                //スキャナに接続済みだが、AP情報が取れなかった場合には、接続完了画面
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    //ビジー抑止処理
                    this.AcceptButton = null;
                           //ボタンをEnterキーで押せるようにする
                    this.AcceptButton = btn_pnl37_Next;
                    this.CancelButton = null;
                    //ボタンにフォーカスをあてる
                    this.btn_pnl37_Next.Select();
                    this.helpId = "";
                    DoEvents();

                    this.pnlEasy37.Visible = true;
                    this.pnlEasy1.Visible = false;
                    return;
                }
            }

            // Pnl1Next is reached in three cases: PC settings were accepted, no PC settings were
            // found, or Proto mode on a scanner without the PROFILE version.
            Pnl1Next(pnlEasy1);
        }

        /// <summary>
        /// 「キャンセル」ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl1_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc01] Cancel");
            //接続待ちの場合はタイマーを停止する
            if (!btn_pnl1_Next.Enabled)
            {
                // A disabled Next button means a connection wait is running, so its timer is
                // stopped before the cancel is recorded.
                this.tmr_pnl1_Connect.Stop();
            }
            // The handler only records which panel was cancelled and sets cancelBtn; it neither
            // closes the form nor changes panels.
            pnlName = pnlEasy1;
            cancelBtn = true;
        }

        /// <summary>
        /// ヘルプアイコン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_pnl1_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc01] HelpIcon");
            // helpId follows the panel currently shown, since every transition resets it, and it
            // is empty on panels 12, 37 and 38.
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// ヘルプ押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_pnl1_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc01] Help");
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// 「次へ」押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl3_Next_Click(object sender, EventArgs e)
        {
            // Unlike the Prev handler, this one does not call IsBtnClk.
            Utility.writeTraceLog("EasySetForm", "[Sc03] Next");

            if (this.rdo_pnl3_PushButton.Checked)
            {
                // The push-button choice stores the first connection type and opens panel 4, with
                // Enter bound to its WPS start button and Esc to its cancel button.
                Common.ConnType = Properties.Resources.IDS_LANSETTYPE01;

                //ボタンをEnterキーで押せるようにする
                this.AcceptButton = null;
                //ボタンをEnterキーで押せるようにする
                this.AcceptButton = this.btn_pnl4_WPSStart;
                //
                this.CancelButton = this.btn_pnl4_Cancel;

                this.btn_pnl4_WPSStart.Select();
                this.helpId = "WST_DSP_70104";

                this.pnlEasy4.Visible = true;
            }
            else
            {
                // The PIN choice stores the second connection type and opens panel 5. The PIN
                // shown is the one generated once in Load by crt_wps_pin, so going back and forth
                // keeps the same code.
                Common.ConnType = Properties.Resources.IDS_LANSETTYPE02;

                this.txt_pnl5_Pincode.Text = Common.PinCode;

                //ボタンをEnterキーで押せるようにする
                this.AcceptButton = null;
                //ボタンをEnterキーで押せるようにする
                this.AcceptButton = this.btn_pnl5_WPSStart;

                this.CancelButton = this.btn_pnl5_Cancel;

                //Edit項目にフォーカスをあてる
                this.txt_pnl5_Pincode.Select();
                this.helpId = "WST_DSP_70105";

                this.pnlEasy5.Visible = true;
            }

            // Panel 3 is hidden only after the target panel is shown, on both paths.
            this.pnlEasy3.Visible = false;
        }

        /// <summary>
        /// 「前へ」押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl3_Prev_Click(object sender, EventArgs e)
        {
            if (IsBtnClk())
            {
                return;
            }

            Utility.writeTraceLog("EasySetForm", "[Sc03] Prev");

            // If the access point list for panel 6 cannot be built, the handler returns and panel
            // 3 stays showing.
            if (!SetAccessPointList(1))
            {
                return;
            }

            if (CheckChangeScanner(pnlEasy3))
            {
                return;
            }

            //画面Down時の抑止処理
            this.AcceptButton = null;
            //ボタンをEnterキーで押せるようにする
            this.AcceptButton = btn_pnl6_Next;
            this.CancelButton = btn_pnl6_Cancel;

            this.btn_pnl6_Next.Select();
            // Back from panel 3 goes to the access point list on panel 6, with that panel's help
            // ID.
            this.helpId = "WST_DSP_70102";
            DoEvents();
            this.pnlEasy6.Visible = true;
            this.pnlEasy3.Visible = false;
        }

        /// <summary>
        /// 「キャンセル」押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl3_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc03] Cancel");
            // As on panel 1, cancelling only records the panel and sets cancelBtn.
            pnlName = pnlEasy3;
            cancelBtn = true;
        }

        /// <summary>
        /// ヘルプアイコン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_pnl3_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc03] HelpAcon");
            // Shows help for whichever panel set helpId last.
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// ヘルプ押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_pnl3_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc03] Help");
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// スキャナ登録状態変更リンク押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnk_pnl3_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After the user confirms the reset, this handler queries the scanner again while a
            // helper thread runs, then returns the wizard to panel 1 with fresh display items.
            Utility.writeTraceLog("EasySetForm", "[Sc03] St1Click");

            int ret = 0;

            //変更確認画面を表示
            DialogResult res = DispReset(State.Not_Set);
            // Only OK from the reset confirmation continues, and any other result leaves panel 3
            // unchanged.
            if (res == DialogResult.OK)
            {
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;

                lock (NorbeBexMain.syncObject)
                {
                    // EndFlg is cleared under the lock before TrdStart, so the new thread does not
                    // see the stop flag left over from the previous run.
                    NorbeBexMain.EndFlg = false;
                }
                // スレッド開始
                Thread ToolTr = TrdStart();

                // 接続エラー発生の場合
                if (Common.ConnectErr)
                {
                    // スキャナの所持確認
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                    if (ret == 0)
                    {
                        Common.ReConExec = true;    // 再アクセス実行中
                        Common.ConnectErr = false;

                        // 接続スキャナが変わっていない場合
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                    }

                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }

                    // スレッド終了待ち
                    TrdWait(ToolTr);
                    ToolTr = null;

                    if (CheckChangeScanner(pnlEasy3))
                    {
                        return;
                    }
                }
                else
                {
                    // 機器情報取得
                    ret = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();
                }

                lock (NorbeBexMain.syncObject)
                {
                    // The stop flag is set under the lock before waiting, matching the start
                    // sequence above.
                    NorbeBexMain.EndFlg = true;
                }

                // スレッド終了待ち
                TrdWait(ToolTr);
                ToolTr = null;

                if (ret != 0)
                {
                    // On failure the message for ret is shown and panel 3 stays. ERR01 or ERR02
                    // sets ConnectErr, so for example an ERR02 now makes the next click take the
                    // config-file check path first.
                    Utility.DispMessage(this, ret);

                    // 接続エラー発生
                    if ((ret == ScannerAccess.ERR01)
                         || (ret == ScannerAccess.ERR02))
                    {
                        Common.ConnectErr = true;
                    }

                    return;
                }

                // Success clears the error flag, so the next use goes through the device info
                // path.
                Common.ConnectErr = false;

                if (CheckChangeScanner(pnlEasy3))
                {
                    return;
                }

                // 起動時設定
                DispItemInit();

                this.AcceptButton = null;
               //ボタンをEnterキーで押せるようにする
                this.AcceptButton = btn_pnl1_Next;
                this.CancelButton = btn_pnl1_Cancel;

                this.btn_pnl1_Next.Select();
                // DispItemInit has refreshed the display items for the re-read scanner, and the
                // wizard restarts at panel 1 with its buttons and help ID.
                this.helpId = "WST_DSP_70101";

                this.pnlEasy1.Visible = true;
                this.pnlEasy3.Visible = false;
            }

        }
    }
}
