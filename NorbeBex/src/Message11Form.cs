/*
 * Shows a warning dialog with an icon and two labels and lets the user go back or go on. The
 * buttons' DialogResult values return Cancel or OK, and their click handlers only write trace
 * entries. On load the window takes the shared locale font and a topmost setting that depends on
 * the global run mode. The constructor also hooks two static exception handlers that write
 * anything unhandled to the error log under this form's name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
	public class Message11Form : System.Windows.Forms.Form
	{
		// デザイナを使用するときに必要です。
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Grid with the icon in column 0, row 0 and the first label beside it spanning two columns
		/// and three rows; the second label sits in row 3.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel pnl_Message;
		private System.Windows.Forms.Label lbl_Message1;
		private System.Windows.Forms.PictureBox pic_Message;
		private System.Windows.Forms.Label lbl_Message2;
		private System.Windows.Forms.Panel pnl_Control;
		private System.Windows.Forms.Button btn_Back;
		private System.Windows.Forms.Button btn_Next;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Message11Form()
		{
			InitializeComponent();
			// Must come after InitializeComponent, which creates the PictureBox; ToBitmap gives a
			// new bitmap of the system warning icon.
			this.pic_Message.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
			this.StartPosition = FormStartPosition.CenterParent;
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
			Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Message11Form_UnhandledException);
		}

		/// <summary>
		/// フォーム起動時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Message11Form_Load(object sender, System.EventArgs e)
		{
			this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
			// Wizard, Install and Update copy the shared topmost flag; any other mode turns
			// topmost off.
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
		/// 次へボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Next_Click(object sender, System.EventArgs e)
		{
			// The OK result and the closing come from the button's DialogResult, and Enter
			// triggers this button as the AcceptButton.
			Utility.writeTraceLog("Message11Form","Next");
		}

		/// <summary>
		/// 戻るボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Back_Click(object sender, System.EventArgs e)
		{
			Utility.writeTraceLog("Message11Form","Back");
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
			// Logs the event-args type name and the exception's ToString text, stack trace
			// included.
			str = e.GetType().FullName + ":" + e.Exception.ToString(); 
			Utility.writeErrorLog("Message11Form",str);
		}

		/// <summary>
		/// .NETFrameworkの未処理例外ハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void Message11Form_UnhandledException(object sender, UnhandledExceptionEventArgs e) {

			// A non-Exception object yields only a fixed marker; otherwise the type name and
			// message are logged.
			Exception NetEsx = e.ExceptionObject as Exception;
			if (NetEsx != null) {
				String str = NetEsx.GetType().FullName + ":" + NetEsx.Message; 
				Utility.writeErrorLog("Message11Form",str);
			}
			else {
				Utility.writeErrorLog("Message11Form","UnhandledException");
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message11Form));
			this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_Message1 = new System.Windows.Forms.Label();
			this.pic_Message = new System.Windows.Forms.PictureBox();
			this.lbl_Message2 = new System.Windows.Forms.Label();
			this.pnl_Control = new System.Windows.Forms.Panel();
			this.btn_Back = new System.Windows.Forms.Button();
			this.btn_Next = new System.Windows.Forms.Button();
			this.pnl_Message.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_Message)).BeginInit();
			this.pnl_Control.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_Message
			// 
			this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnl_Message, "pnl_Message");
			this.pnl_Message.Controls.Add(this.lbl_Message1, 1, 0);
			this.pnl_Message.Controls.Add(this.pic_Message, 0, 0);
			this.pnl_Message.Controls.Add(this.lbl_Message2, 1, 3);
			this.pnl_Message.Name = "pnl_Message";
			// 
			// lbl_Message1
			// 
			this.pnl_Message.SetColumnSpan(this.lbl_Message1, 2);
			resources.ApplyResources(this.lbl_Message1, "lbl_Message1");
			this.lbl_Message1.Name = "lbl_Message1";
			this.pnl_Message.SetRowSpan(this.lbl_Message1, 3);
			// 
			// pic_Message
			// 
			resources.ApplyResources(this.pic_Message, "pic_Message");
			this.pic_Message.InitialImage = null;
			this.pic_Message.Name = "pic_Message";
			this.pic_Message.TabStop = false;
			// 
			// lbl_Message2
			// 
			resources.ApplyResources(this.lbl_Message2, "lbl_Message2");
			this.pnl_Message.SetColumnSpan(this.lbl_Message2, 2);
			this.lbl_Message2.Name = "lbl_Message2";
			// 
			// pnl_Control
			// 
			this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
			this.pnl_Control.Controls.Add(this.btn_Back);
			this.pnl_Control.Controls.Add(this.btn_Next);
			resources.ApplyResources(this.pnl_Control, "pnl_Control");
			this.pnl_Control.Name = "pnl_Control";
			// 
			// btn_Back
			// 
			this.btn_Back.BackColor = System.Drawing.Color.White;
			this.btn_Back.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btn_Back, "btn_Back");
			this.btn_Back.Name = "btn_Back";
			this.btn_Back.UseVisualStyleBackColor = false;
			this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
			// 
			// btn_Next
			// 
			this.btn_Next.BackColor = System.Drawing.Color.White;
			this.btn_Next.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btn_Next, "btn_Next");
			this.btn_Next.Name = "btn_Next";
			this.btn_Next.UseVisualStyleBackColor = false;
			this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
			// 
			// Message11Form
			// 
			this.AcceptButton = this.btn_Next;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btn_Back;
			this.ControlBox = false;
			this.Controls.Add(this.pnl_Control);
			this.Controls.Add(this.pnl_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Message11Form";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.Message11Form_Load);
			this.pnl_Message.ResumeLayout(false);
			this.pnl_Message.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_Message)).EndInit();
			this.pnl_Control.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
