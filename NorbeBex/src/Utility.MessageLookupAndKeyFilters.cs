/*
 * Maps message IDs to the icon, text, button set and help topic that a message dialog needs,
 * formats some internal error numbers for display, picks a scanner-list notice from model, version
 * and status, and filters KeyPress input for text boxes. GetMessage is one switch in which every
 * branch fills all four out values. Only three error IDs read msgNo, and they pass it through
 * ConvInnerErrNo so that listed codes appear in a fixed text form inside the message.
 * ConvDirWpsErrNo is a separate int-to-int remapping. GetScannerListMsg reads resource strings
 * directly instead of going through GetMessage. The key filters never change the typed character:
 * they only set Handled to true to drop it, and each one lets Backspace through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorbeBex.Properties;

namespace NorbeBex
{
    partial class Utility
    {
        // iX100
        public const string MODEL_IX100 = "ScanSnap iX100";

        /// <summary>
        /// メッセージテーブルよりメッセージを取得する
        /// </summary>
        /// <param name="msgId">メッセージID</param>
        /// <param name="msgNo">エラー番号</param>
        /// <param name="icon">アイコン</param>
        /// <param name="msg">メッセージ</param>
        /// <param name="btn">ボタン種類</param>
        /// <param name="helpId">ヘルプID</param>
        public static void GetMessage(string msgId, int msgNo, out Icon icon, out string msg, out MessageForm.BtnType btn, out string helpId)
        {
            // Matching is ordinal and case-sensitive, and a null msgId matches no case, so
            // "e0100", " E0100" and null all reach the default branch. Most error IDs share one
            // shape: an error icon, one OK button, the resource string named after the ID, and a
            // help topic made of "WST_MSG_" plus the ID. The cases that differ from this are noted
            // where they occur.
            switch (msgId)
            {
                // エラー系
                case "E0100":    // scanner not found (device result 9), or a WPS wait timed out
                    // Every branch, default included, must assign icon, msg, btn and helpId before
                    // it breaks, because C# requires out parameters to be set on every path. A new
                    // case that leaves one out will not compile.
                    icon = SystemIcons.Error;
                    // The text comes straight from the Resources class, so its language follows
                    // that class's culture at the moment of the call. Nothing here copies or
                    // caches it.
                    msg = Resources.IDS_MSG_E0100;
                    // Every E-prefixed case uses the single OK button, so no error message offers
                    // the user a choice. Yes/No pairs appear only among the C-prefixed
                    // notifications further down.
                    btn = MessageForm.BtnType.Ok;
                    // An empty help ID, which many notification cases below use, is the only way
                    // this method marks a message as having no help topic. The help topic ID is
                    // the message ID with a fixed prefix here.
                    helpId = "WST_MSG_E0100";
                    break;
                case "E0101":    // communication with the scanner failed (90), or any result ChgMessageNo does not list
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0101;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0101";
                    break;
                case "E0102":   // request not completed, e.g. scanner busy or authentication failed (128, 130, 132-134)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0102;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0102";
                    break;
                case "E0103":  // パラメーターが正しくありません
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0103;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0103";
                    break;
                case "E0104":  // operation not done: scanner busy or used by another program (1, 131; also the manager could not be closed)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0104;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0104";
                    break;
                case "E0113":   // ステップが混雑しています
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0113;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0113";
                    break;
                case "E0114":   // 同一ネットワーク内に、複数の接続可能機器が検出される
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0114;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0114";
                    break;
                case "E0115":   // 動作モード判定でエラー
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0115;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0115";
                    break;
                case "E0120":   // 動作モード取得でエラー
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0120;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0120";
                    break;
                case "E0122":   // WPS 通信でタイムアウトが発生
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0122;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0122";
                    break;
                case "E0123":   // the scanner could not complete the Wi-Fi settings (4097)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0123;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0123";
                    break;
                case "E0124":   // デバイス CERT エラー
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0124;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0124";
                    break;
                case "E0125":   // ユーザーが選択モード相違
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0125;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0125";
                    break;
                case "E0126":   // ダイレクト接続設定時に PIN認証エラー
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0126;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0126";
                    break;
                case "E0127":   // connection to the scanner interrupted (5)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0127;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0127";
                    break;
                case "E0131": // AP探索失敗
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0131;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0131";
                    break;
                case "E0143":   // ユーザインタフェース異常
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0143;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0143";
                    break;
                case "E0145":   // ドライバ/スキャナ動作でエラー
                    icon = SystemIcons.Error;
                    // E0145 does not use a resource named after itself. It formats the shared
                    // IDS_MSG_ERR_09 template and fills its placeholder with
                    // ConvInnerErrNo(msgNo). For example, msgNo 196611 appears in the text as
                    // "0x00030003", while msgNo 90, which that table does not list, appears as
                    // "90".
                    msg = string.Format(Resources.IDS_MSG_ERR_09, ConvInnerErrNo(msgNo));
                    btn = MessageForm.BtnType.Ok;
                    // The help topic still follows the ID, so it is "WST_MSG_E0145" even though
                    // the text comes from a differently named resource.
                    helpId = "WST_MSG_E0145";
                    break;
                case "E0146":   // フォルダの作成に失敗しました
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0146;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0146";
                    break;
                case "E0147":   // ファイルの作成に失敗しました
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0147;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0147";
                    break;
                case "E0149":   // network's IEEE 802.11 standard not usable by the scanner (4101)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0149;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0149";
                    break;
                case "E0150":   // ScanSnap Home 接続でエラー
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0150;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0150";
                    break;
                case "E0151":   // ファイル挿入用プロセス異常終了
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0151;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0151";
                    break;
                case "E0152":   // 必要なファイルがありません
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0152;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0152";
                    break;
                case "E0153":   // ユーザー操作によりキャンセルしました
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0153;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0153";
                    break;
                case "E0154":  // 継続できない
                    icon = SystemIcons.Error;
                    // This is the second case that reads msgNo, and here the template is this ID's
                    // own resource. Only one argument is supplied, so the template may use only
                    // {0`}`. A {1} in it would make string.Format throw FormatException, and a
                    // template with no placeholder would silently drop the number.
                    msg = string.Format(Resources.IDS_MSG_E0154, ConvInnerErrNo(msgNo));
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0154";
                    break;
                case "E0155":   // a WPS connection already in progress (direct WPS result 0x1101)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0155;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0155";
                    break;
                case "E0156":   // ScanSnap 接続可能な機器がありません
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0156;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0156";
                    break;
                case "E0157":   // ソフトウェア更新のため、中止しました。
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0157;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0157";
                    break;
                case "E0158":  // could not connect to the scanner over the network (65537, 65538)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0158;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0158";
                    break;
                case "E0159":  // request over the network stopped (135, 136)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0159;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0159";
                    break;
                case "E0160":  // エラーは出ないが、ネットワーク接続出来ない
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0160;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0160";
                    break;
                case "E0161":  // scanner could not join the network: no signal or no IP address (-4, 25)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0161;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0161";
                    break;
                case "E0162":  // モード変更時に設定者失敗
                    icon = SystemIcons.Error;
                    // This is the third and last case that reads msgNo. For example, msgNo -1 is
                    // shown as "0x00020001", and an unlisted value such as 3 is shown as "3".
                    msg = string.Format(Resources.IDS_MSG_E0162, ConvInnerErrNo(msgNo));
                    btn = MessageForm.BtnType.Ok;
                    // E0162 is the only error ID without a help topic. Its help ID is the empty
                    // string, like most notification cases.
                    helpId = string.Empty;
                    break;
                case "E0200":   // 内部エラー
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0200;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0200";
                    break;  
                case "E0203":   // システム異常
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0203;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0203";
                    break;
                case "E0204":  // request not completed: connection or profiles (20, 21, 40)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0204;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0204";
                    break;
                case "E0205":  // a profile's network did not answer (30)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0205;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0205";
                    break;
                case "E0206":  // Wi-Fi アダプタ情報不正
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0206;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0206";
                    break;
                case "E0207":  // the scanner could not use what it was given (device result 7)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0207;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0207";
                    break;
                case "E0208":  // no IP address on a profile's network (50)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0208;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0208";
                    break;
                case "E0209":  // 動作要件を満たしていません
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0209;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0209";
                    break;
                case "E0210":  // DHCP クライアント機能が無効、または DHCP サーバーに接続されています
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0210;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0210";
                    break;
                case "E0211":  // WLANAutoConfig サービスが起動されていないか、デフォルトのパスが起動対象の一覧に登録されていません。
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0211;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0211";
                    break;
                case "E0212":  // this computer's saved security key could not be used
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0212;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0212";
                    break;
                case "E0213":  // WLAN AutoConfig サービス設定が無効になっています。
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0213;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0213";
                    break;
                case "E0214":  // connection wizard not found or not started
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0214;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0214";
                    break;
                case "E0300":   // security key length not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0300;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0300";
                    break;
                case "E0301":  // IP address not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0301;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0301";
                    break;
                case "E0302":  // subnet mask not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0302;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0302";
                    break;
                case "E0303":  // default gateway not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0303;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0303";
                    break;
                case "E0304":  // scanner name not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0304;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0304";
                    break;
                case "E0305":  // wrong password, or one the input checks refuse
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0305;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0305";
                    break;
                case "E0306":  // re-entered password differs
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0306;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0306";
                    break;
                case "E0307":   // SSID not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0307;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0307";
                    break;
                case "E0308":   // security key characters not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0308;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0308";
                    break;
                case "E0309":   // user name not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0309;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0309";
                    break;
                case "E0310":   // 802.1X or certificate password not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0310;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0310";
                    break;
                case "E0311":   // anonymous ID too long
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0311;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0311";
                    break;
                case "E0312":   // no certificate file entered
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0312;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0312";
                    break;
                case "E0313":   // certificate file type not accepted
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0313;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0313";
                    break;
                case "E0314":   // certificate file not found or not readable
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0314;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0314";
                    break;
                case "E0315":   // certificate file empty or over 1 MB
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0315;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0315";
                    break;
                case "E0316":   // port number not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0316;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0316";
                    break;
                case "E0317":   // no client certificate selected
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0317;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0317";
                    break;
                case "E0318":   // certificate limit reached
                    // Shown with the warning icon, like E0322 and E0325.
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_E0318;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0318";
                    break;
                case "E0319":   // lease time not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0319;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0319";
                    break;
                case "E0320":   // DHCP address range not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0320;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0320";
                    break;
                case "E0321":   // WPS PIN code not valid
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0321;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0321";
                    break;
                case "E0322":   // profile limit (5) reached; also device result 138
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_E0322;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0322";
                    break;
                case "E0323":   // WPS refused: hidden network name or WEP/TKIP security
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0323;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0323";
                    break;
                case "E0325":    // 接続タイムアウト
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_E0325;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0325";
                    break;
                case "E0326":  // settings sent, but the scanner joined none of its networks
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0326;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0326";
                    break;
                case "E0327":   // Wi-Fi mode still changing when the wait ended (41)
                    icon = SystemIcons.Error;
                    msg = Resources.IDS_MSG_E0327;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_E0327";
                    break;

                // 通知系
                case "C0100":   // すぐに取説を見る/後で見る？
                    // C-prefixed IDs use information or warning icons rather than the error icon.
                    // C0100 is one of only four notifications that keep a "WST_MSG_" help topic;
                    // the other three are C0126, C0128 and C0139.
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_C0100;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = "WST_MSG_C0100";
                    break;
                case "C0111":   // initialize the scanner's Wi-Fi settings?
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_NML_02;
                    // From here on the resource name no longer matches the ID. C0111 takes
                    // IDS_MSG_NML_02, C0113 takes NML_05, and the numbers do not run in order:
                    // C0117 uses NML_10 while C0119 uses NML_09. Adding or renaming a case
                    // therefore means checking the resource name by hand.
                    btn = MessageForm.BtnType.YesNo;
                    // Notifications from C0111 through C0125 have no help topic.
                    helpId = string.Empty;
                    break;
                case "C0113":   // ペアリング開始。ScanSnap 及び PC の電源を ON に…(選択肢あり）
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_NML_05;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0114":   // ペアリング開始。ScanSnap 及び PC の電源を ON に…(ホーム編集)
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_NML_06;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0115":   // ScanSnap 設定を開始。スキャナーの電源を ON に…
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_NML_07;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0116":   // ScanSnap 設定が完了。運用方法変更を開始…
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_NML_08;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0117":    // cancel this screen without sending its changes?
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_NML_10;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0118":  // no access points found
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_NML_11;
                    // C0118 is the first notification with a single OK button rather than Yes/No.
                    // From C0131 onward every notification uses OK except C0136 and C0142, which
                    // ask with Yes/No.
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0119":  // stop the unfinished Wi-Fi setup?
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_NML_09;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0121":  // settings sent, not checked against the access point (4097, older firmware)
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_NML_12;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0122":  // stop the connection check?
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_NML_13;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0123":  // ペアリング中止。このままペアリングを中止してもよろしいでしょうか？
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0123;
                    // C0123 is the only case that offers just a Yes button, so the dialog built
                    // from it gives the user no second button to press.
                    btn = MessageForm.BtnType.Yes;
                    helpId = string.Empty;
                    break;
                case "C0124":   // register this computer as the Wi-Fi monitoring computer?
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_NML_17;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0125":  // delete the selected certificate?
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_NML_18;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0126":   // no IP address, or no connection with these settings
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0126;
                    btn = MessageForm.BtnType.Ok;
                    // C0126 keeps a help topic even though it offers only OK. C0139 below is built
                    // the same way.
                    helpId = "WST_MSG_C0126";
                    break;
                case "C0128":  // no WPS with a hidden network name or WEP/TKIP: continue?
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0128;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = "WST_MSG_C0128";
                    break;
                case "C0129": // access point without security: continue?
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0129;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0130": // close the profile list, sending its changes?
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_C0130;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0131": // reconnected; unsent profile list changes discarded
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_C0131;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0132": // start-up mode is now access point connection
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0132;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0133": // start-up mode is now direct connection
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0133;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0135": // ダイレクト接続方法の選択肢
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0135;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0136": // the scanner already has Wi-Fi settings: set a network now?
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_C0136;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0139": // reconnected by another link or to a scanner of another version
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0139;
                    btn = MessageForm.BtnType.Ok;
                    helpId = "WST_MSG_C0139";
                    break;
                case "C0142": // connected over Wi-Fi: these settings may end the connection
                    icon = SystemIcons.Information;
                    msg = Resources.IDS_MSG_C0142;
                    btn = MessageForm.BtnType.YesNo;
                    helpId = string.Empty;
                    break;
                case "C0143": // available only over the USB cable
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0143;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0149": // model not supported by this tool (also device result 137)
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0149;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0150": // scanner version not supported by this tool (also device result -5)
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0150;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0151": // start-up mode is access point connection: no direct connection
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0151;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0152": // start-up mode is direct connection: no access point connection
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0152;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0153": // バージョン確認時のメッセージ
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0153;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0154": // direct connection now: access point route cannot be checked
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0154;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0155": // connection lost and the scanner not found again
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0155;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                case "C0156": // Wi-Fi アダプタの動作モード設定時のメッセージ
                    icon = SystemIcons.Warning;
                    msg = Resources.IDS_MSG_C0156;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;
                // Any unlisted ID ends here without an exception. The caller receives an
                // information icon, an empty message, one OK button and no help topic, so a
                // misspelt ID is not reported by this method. IDs such as C0148 that
                // GetScannerListMsg uses directly also land here if passed in.
                default:
                    icon = SystemIcons.Information;
                    msg = string.Empty;
                    btn = MessageForm.BtnType.Ok;
                    helpId = string.Empty;
                    break;

            }
        }

        /// <summary>
        /// 内部エラー番号変換
        /// </summary>
        /// <param name="msgNo">エラー番号</param>
        /// <returns>string</returns>
        private static string ConvInnerErrNo(int msgNo)
        {
            // This empty string is never returned. Every branch of the switch below, default
            // included, overwrites it.
            string ret = string.Empty;

            // Exactly thirteen input values are rewritten. Any other number, negative ones too, is
            // rendered in decimal by the default branch, so -3, which is not listed, comes back in
            // decimal form. The listed outputs are fixed strings written as they stand and are not
            // computed from the input, so a new code needs its own case.
            switch (msgNo)
            {
                case -7:
                    ret = "0x00020009";
                    break;
                case -6:
                    ret = "0x00020008";
                    break;
                case -2:
                    ret = "0x00020004";
                    break;
                case -1:
                    ret = "0x00020001";
                    break;
                // 16 is 0x10 and 258 in the case below is 0x102. Both are printed as four
                // hexadecimal digits with a "0x" prefix.
                case 16:
                    ret = "0x0010";
                    break;
                case 24:
                    ret = "40";
                    break;
                case 258:
                    ret = "0x0102";
                    break;
                // 196609 through 196615 are 0x30001 through 0x30007 written in decimal, so these
                // cases print the same value as eight hexadecimal digits. 196610 (0x30002) is not
                // listed and would come back as "196610".
                case 196609:
                    ret = "0x00030001";
                    break;
                case 196611:
                    ret = "0x00030003";
                    break;
                case 196612:
                    ret = "0x00030004";
                    break;
                case 196613:
                    ret = "0x00030005";
                    break;
                case 196614:
                    ret = "0x00030006";
                    break;
                case 196615:
                    ret = "0x00030007";
                    break;
                default:
                    // This is the fallback: the plain decimal text of the number. For example, 90
                    // becomes "90" and 0 becomes "0".
                    ret = msgNo.ToString();
                    break;
            }
            // The result is a string rather than an int because the listed cases carry a "0x"
            // prefix and leading zeros, which a number could not keep.
            return ret;
        }

        /// <summary>
        /// WPSダイレクト設定時のエラーメッセージを変換する
        /// </summary>
        /// <param name="msgNo">エラー番号</param>
        /// <returns>変換後のエラー番号</returns>
        public static int ConvDirWpsErrNo(int msgNo)
        {
            // The 0 is never returned for its own sake. Each branch assigns ret, so an input of 0
            // yields 0 only because the default branch passes it through.
            int ret = 0;

            // Only three inputs are rewritten, and the result stays an int. 4352, 4353 and 4355
            // are 0x1100, 0x1101 and 0x1103, and each becomes the decimal number written with
            // those same digits; for example, 4353 becomes 1101. 4354 (0x1102) is not listed and
            // is returned unchanged.
            switch (msgNo)
            {
                case 4353:
                    ret = 1101;
                    break;

                case 4352:
                    ret = 1100;
                    break;

                case 4355:
                    ret = 1103;
                    break;

                // Every other value, negative or zero included, is returned as given. The method
                // never fails and keeps no state, so calling it twice on its own output is
                // harmless for all inputs except 4352, 4353 and 4355.
                default:
                    ret = msgNo;
                    break;
            }

            return ret;
        }


        #region 機種判断系

        /// <summary>
        /// 機種・バージョン・状態に応じたスキャナー一覧用メッセージを返す
        /// </summary>
        /// <param name="status">ステータス</param>
        /// <param name="model">型番</param>
        /// <param name="ver">バージョン</param>
        /// <returns></returns>
        public static string GetScannerListMsg(int status, string model, int ver)
        {
            // The model check comes first, so a wrong model returns IDS_MSG_C0149 whatever the
            // version or status. Trim removes only surrounding whitespace, and != then compares
            // ordinally and case-sensitively: MODEL_IX100 with a trailing space matches, but the
            // same text with different letter case does not. A null model throws
            // NullReferenceException from Trim before any message is chosen.
            if (model.Trim() != MODEL_IX100)
            {
                // This is the same resource that GetMessage returns for ID C0149, so editing it
                // changes both places.
                return Resources.IDS_MSG_C0149; //  ユーザーが選択した機種がホームの編集対象外です。
            }
            else if (ver < 5)
            {
                // This branch is reached only when the model matches. Any version below 5, for
                // example 4, returns IDS_MSG_C0150 before status is looked at, so status only
                // matters from version 5 upward. IDS_MSG_C0150 is also the text GetMessage gives
                // for ID C0150.
                return Resources.IDS_MSG_C0150; //  ScanSnap Home のバージョンが ScanSnapXXX に対応していません。
            }
            else
            {
                //  IX100で ネットワークまたはダイレクトで接続済みの機器
                if (status == 5 || status == 6)
                {
                    // Status 5 or 6 returns IDS_MSG_C0148 straight from resources. C0148 has no
                    // case in GetMessage, so this text never comes with an icon, button set or
                    // help topic from there.
                    return Resources.IDS_MSG_C0148; // ScanSnap Home の機器が現在使用中です。
                }
                //  IX100であるものの、接続中の機器がない
                else
                {
                    // An empty string is the only result meaning none of the three notices
                    // applies. For example, a matching model with version 5 and status 0 ends
                    // here, as does any status other than 5 or 6.
                    return string.Empty;
                }
            }

        }

        #endregion

        #region 共通テキストボックス入力制御

        /// <summary>
        /// 半角アスキー文字のみの入力を許可する
        /// </summary>
        /// <param name="e">KeyPressイベント引数</param>
        public static void IsAsciiChar(KeyPressEventArgs e)
        {
            // Only '!' (0x21) through '~' (0x7E) pass, which is printable ASCII without the space.
            // The space bar is refused, as are tab, Enter, full-width characters and any other
            // non-ASCII input. Setting Handled to true keeps the character out of the control;
            // leaving it false lets it through.
            if ((e.KeyChar < '!') || ('~' < e.KeyChar))
            {
                // BackSpaceは許可する
                if (e.KeyChar != (char)Keys.Back)
                {
                    // Only the keystroke is stopped. The method never reads the text already in
                    // the box, so text assigned in code through the Text property is not checked
                    // by any of these filters.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 半角数字/半角英字のみの入力を許可する
        /// </summary>
        /// <param name="e">KeyPressイベント引数</param>
        public static void IsNumAlpChar(KeyPressEventArgs e)
        {
            // Upper-casing first lets one range test cover both cases: 'b' becomes 'B' and passes.
            // ToUpper leaves Backspace (8) unchanged, so the later Backspace test still recognises
            // it.
            char chr = char.ToUpper(e.KeyChar);

            // (char)Keys.A and (char)Keys.Z are 65 and 90, the same codes as 'A' and 'Z', because
            // the Keys values for letter keys equal their upper-case ASCII codes.
            if ((chr < (char)Keys.A) || ((char)Keys.Z < chr))
            {
                // A character outside A to Z gets a second chance as a digit '0' to '9'. It is
                // dropped only if it fails both tests and is not Backspace, so '_', '.' and the
                // space are all refused.
                if ((chr < '0') || ('9' < chr))
                {
                    // BackSpaceは許可する
                    if (chr != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 半角数字/半角英字/ハイフンのみの入力を許可する
        /// </summary>
        /// <param name="e">KeyPressイベント引数</param>
        public static void IsNumAlpChar2(KeyPressEventArgs e)
        {
            // This is the same chain as IsNumAlpChar, with one extra test for '-' before the
            // Backspace check. The order of the nested tests does not change the result, because a
            // character is dropped only when every test rejects it.
            char chr = char.ToUpper(e.KeyChar);

            if ((chr < (char)Keys.A) || ((char)Keys.Z < chr))
            {
                if ((chr < '0') || ('9' < chr))
                {
                    // '-' is the only symbol accepted. '_', '.' and the space still reach the
                    // Backspace test and are dropped.
                    if (chr != '-')
                    {
                        // BackSpaceは許可する
                        if (chr != (char)Keys.Back)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 半角数字(0～9)のみの入力を許可する
        /// </summary>
        /// <param name="e">KeyPressイベント引数</param>
        public static void IsNumChar(KeyPressEventArgs e)
        {
            // Keys.D0 and Keys.D9 are 48 and 57, equal to '0' and '9', so exactly the ten ASCII
            // digits pass. No upper-casing is needed here, and full-width digits, '-', '+' and '.'
            // are all dropped.
            if ((e.KeyChar < (char)Keys.D0) || ((char)Keys.D9 < e.KeyChar))
            {
                // BackSpaceは許可する
                if (e.KeyChar != (char)Keys.Back)
                {
                    // Only single keystrokes are filtered, and the resulting number is never
                    // checked. An empty box, leading zeros such as "000" or a value too large for
                    // any later parse are still possible.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 半角英数((0～9,A～F,a～f)のみの入力を許可する
        /// </summary>
        /// <param name="e">KeyPressイベント引数</param>
        public static void IsHexChar(KeyPressEventArgs e)
        {
            // Upper-casing lets 'a' to 'f' pass as 'A' to 'F'. Keys.A and Keys.F are 65 and 70,
            // the codes of 'A' and 'F'.
            char chr = char.ToUpper(e.KeyChar);

            // Letters G to Z fail this range and then fail the digit test. For example, 'g'
            // becomes 'G', fails both tests and is dropped unless it were Backspace.
            if ((chr < (char)Keys.A) || ((char)Keys.F < chr))
            {
                if ((chr < '0') || ('9' < chr))
                {
                    // BackSpaceは許可する
                    if (chr != (char)Keys.Back)
                    {
                        // Each hex digit is accepted on its own. The filter enforces no length and
                        // no even number of digits.
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion
    }
}
