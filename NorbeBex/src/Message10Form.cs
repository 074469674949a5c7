/*
 * Shows a fixed message dialog that offers to retry a connection or skip it, plus a link that
 * opens a help topic. The dialog closes through the buttons' DialogResult values (Retry and
 * Cancel), not through their click handlers, which only write trace entries. On load the window
 * takes the shared locale font and a topmost setting that depends on the global run mode. The
 * constructor also hooks two static exception handlers that write anything unhandled to the error
 * log under this form's name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
	public class Message10Form : System.Windows.Forms.Form
	{
		// デザイナを使用するときに必要です。
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Grid holding the message label, the read-only text box, the help link (column 2, row 2)
		/// and the second label; their texts and sizes come from the form's resources.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel pnl_Message;
		private System.Windows.Forms.LinkLabel lbl_Trable;
		private System.Windows.Forms.Label lbl_Message;
		private System.Windows.Forms.TextBox txt_Message1;
		private System.Windows.Forms.Label lbl_Message2;
		private System.Windows.Forms.Panel pnl_Control;
		private System.Windows.Forms.Button btn_Conn;
		private System.Windows.Forms.Button btn_Skip;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Message10Form()
		{
			InitializeComponent();
			this.StartPosition = FormStartPosition.CenterParent;
			// Both handlers are static, so these subscriptions are held by the application and its
			// domain rather than by this form instance.
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
			Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Message10Form_UnhandledException);
		}

		/// <summary>
		/// フォーム起動時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Message10Form_Load(object sender, System.EventArgs e)
		{
			this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
			// Wizard, Install and Update all copy the shared topmost flag; any other mode stops
			// the dialog from staying above other windows.
			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard) {
				this.TopMost = NorbeBexMain.topmost;
			}
			else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install) {
				this.TopMost = NorbeBexMain.topmost;
			}
			else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update) {
				this.TopMost = NorbeBexMain.topmost;
			}
			else {
				this.TopMost = false;
			}
			this.Activate();
		}

		/// <summary>
		/// 接続のトラブルシューティングボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbl_Trable_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("Message10Form","Trable_Link");
			Utility.DispHelp("WST_TRB_80001");
		}

		/// <summary>
		/// 再接続ボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Conn_Click(object sender, System.EventArgs e)
		{
			// The Retry result and the closing come from the button's DialogResult, and Enter
			// triggers this button as the AcceptButton, so this handler only records the choice.
			Utility.writeTraceLog("Message10Form","Re-Connect");
		}

		/// <summary>
		/// 接続をスキップしてボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Skip_Click(object sender, System.EventArgs e)
		{
			Utility.writeTraceLog("Message10Form","Skip");
		}

		//****************************************************************************
		// 例外ハンドラ
		//****************************************************************************
		/// <summary>
		/// Windowsフォームの例外ハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			String str ="";
			// Logs the event-args type name, a colon and the exception's full ToString text, which
			// includes its type, message and stack trace.
			str = e.GetType().FullName + ":" + e.Exception.ToString(); 
			Utility.writeErrorLog("Message10Form",str);
		}

		/// <summary>
		/// .NETFrameworkの未処理例外ハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void Message10Form_UnhandledException(object sender, UnhandledExceptionEventArgs e) {

			// ExceptionObject can be an object that is not an Exception; then only a fixed marker
			// is logged, otherwise the type name and message without the stack trace.
			Exception NetEsx = e.ExceptionObject as Exception;
			if (NetEsx != null) {
				String str = NetEsx.GetType().FullName + ":" + NetEsx.Message; 
				Utility.writeErrorLog("Message10Form",str);
			}
			else {
				Utility.writeErrorLog("Message10Form","UnhandledException");
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message10Form));
			this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_Trable = new System.Windows.Forms.LinkLabel();
			this.lbl_Message = new System.Windows.Forms.Label();
			this.txt_Message1 = new System.Windows.Forms.TextBox();
			this.lbl_Message2 = new System.Windows.Forms.Label();
			this.pnl_Control = new System.Windows.Forms.Panel();
			this.btn_Skip = new System.Windows.Forms.Button();
			this.btn_Conn = new System.Windows.Forms.Button();
			this.pnl_Message.SuspendLayout();
			this.pnl_Control.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_Message
			// 
			this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnl_Message, "pnl_Message");
			this.pnl_Message.Controls.Add(this.lbl_Trable, 2, 2);
			this.pnl_Message.Controls.Add(this.lbl_Message, 0, 0);
			this.pnl_Message.Controls.Add(this.txt_Message1, 0, 1);
			this.pnl_Message.Controls.Add(this.lbl_Message2, 0, 3);
			this.pnl_Message.Name = "pnl_Message";
			// 
			// lbl_Trable
			// 
			resources.ApplyResources(this.lbl_Trable, "lbl_Trable");
			this.lbl_Trable.Name = "lbl_Trable";
			this.lbl_Trable.TabStop = true;
			this.lbl_Trable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Trable_LinkClicked);
			// 
			// lbl_Message
			// 
			this.pnl_Message.SetColumnSpan(this.lbl_Message, 3);
			resources.ApplyResources(this.lbl_Message, "lbl_Message");
			this.lbl_Message.Name = "lbl_Message";
			// 
			// txt_Message1
			// 
			this.txt_Message1.BackColor = System.Drawing.Color.White;
			this.pnl_Message.SetColumnSpan(this.txt_Message1, 3);
			resources.ApplyResources(this.txt_Message1, "txt_Message1");
			this.txt_Message1.Name = "txt_Message1";
			this.txt_Message1.ReadOnly = true;
			this.txt_Message1.TabStop = false;
			// 
			// lbl_Message2
			// 
			resources.ApplyResources(this.lbl_Message2, "lbl_Message2");
			this.pnl_Message.SetColumnSpan(this.lbl_Message2, 3);
			this.lbl_Message2.Name = "lbl_Message2";
			// 
			// pnl_Control
			// 
			this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
			this.pnl_Control.Controls.Add(this.btn_Skip);
			this.pnl_Control.Controls.Add(this.btn_Conn);
			resources.ApplyResources(this.pnl_Control, "pnl_Control");
			this.pnl_Control.Name = "pnl_Control";
			// 
			// btn_Skip
			// 
			this.btn_Skip.BackColor = System.Drawing.Color.White;
			this.btn_Skip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btn_Skip, "btn_Skip");
			this.btn_Skip.Name = "btn_Skip";
			this.btn_Skip.UseVisualStyleBackColor = false;
			this.btn_Skip.Click += new System.EventHandler(this.btn_Skip_Click);
			// 
			// btn_Conn
			// 
			this.btn_Conn.BackColor = System.Drawing.Color.White;
			this.btn_Conn.DialogResult = System.Windows.Forms.DialogResult.Retry;
			resources.ApplyResources(this.btn_Conn, "btn_Conn");
			this.btn_Conn.Name = "btn_Conn";
			this.btn_Conn.UseVisualStyleBackColor = false;
			this.btn_Conn.Click += new System.EventHandler(this.btn_Conn_Click);
			// 
			// Message10Form
			// 
			this.AcceptButton = this.btn_Conn;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btn_Skip;
			this.ControlBox = false;
			this.Controls.Add(this.pnl_Control);
			this.Controls.Add(this.pnl_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Message10Form";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.Message10Form_Load);
			this.pnl_Message.ResumeLayout(false);
			this.pnl_Message.PerformLayout();
			this.pnl_Control.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
