using System;
using System.Drawing;
using System.Windows.Forms;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
	/// <summary>
	/// スキャナ管理プログラムのアイコン確認中に表示する待機ダイアログです。
	/// 確認が終わると呼び出し元（PageBaseのコールバック）が破棄し、ユーザーがキャンセルすると UserClosed を通知します。
	/// </summary>
	public class FormWait : Form
	{
		private Label labelMessage;
		private PictureBox pictureRoll;
		private Button btnCancel;
		private Timer timerTimeOut;

		/// <summary>
		/// ユーザーがダイアログを閉じた（キャンセルした）ときのイベント
		/// </summary>
		public event EventHandler UserClosed;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="timeOut">待機する時間(ms)。経過するとダイアログを閉じる</param>
		/// <param name="message">チェック中に表示する文言</param>
		public FormWait(int timeOut, string message)
		{
			this.labelMessage = new Label();
			this.pictureRoll = new PictureBox();
			this.btnCancel = new Button();
			this.timerTimeOut = new Timer();

			this.pictureRoll.Image = Properties.Resources.Gif_Roll;
			this.pictureRoll.Location = new Point(12, 12);
			this.pictureRoll.Size = new Size(32, 32);
			this.pictureRoll.SizeMode = PictureBoxSizeMode.Zoom;
			this.labelMessage.Location = new Point(56, 12);
			this.labelMessage.Size = new Size(300, 60);
			this.labelMessage.Text = message;
			this.btnCancel.Location = new Point(276, 80);
			this.btnCancel.Size = new Size(80, 26);
			this.btnCancel.Text = Properties.Resources.IDS_BTN_Cansel;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

			this.Text = Properties.Resources.Str_FormWait;
			this.ClientSize = new Size(368, 118);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pictureRoll);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.btnCancel);
			FontManager.SetAllFont(this);

			// The check on the pool thread ends after the same time; the dialog does not outlast it.
			if (timeOut > 0)
			{
				this.timerTimeOut.Interval = timeOut;
				this.timerTimeOut.Tick += delegate (object sender, EventArgs e) { this.timerTimeOut.Stop(); this.Close(); };
				this.timerTimeOut.Start();
			}
			this.FormClosing += new FormClosingEventHandler(this.FormWait_FormClosing);
		}

		/// <summary>
		/// キャンセルボタン押下
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.timerTimeOut.Stop();
			if (UserClosed != null)
			{
				UserClosed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// ×ボタン・Alt+F4で閉じられたときもユーザーキャンセルとして通知する
		/// </summary>
		private void FormWait_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing && this.timerTimeOut.Enabled)
			{
				this.timerTimeOut.Stop();
				if (UserClosed != null)
				{
					UserClosed(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// 使用中のリソースを破棄します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposed while its ShowDialog is still running (by the check's callback or the cancel
			// handler): end the dialog first so the owner is enabled again; ShowDialog's caller
			// disposes it once more after it returns.
			if (disposing && this.Modal && this.Visible)
			{
				this.timerTimeOut.Stop();
				this.DialogResult = DialogResult.OK;
				return;
			}
			if (disposing)
			{
				this.timerTimeOut.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
