/*
 * Turns a numeric status number into a message id and shows that message in a modal MessageForm,
 * writing it to the log first. The number overload maps through ChgMessageNo, then the id
 * overloads fetch icon, text, buttons and help id from GetMessage, and the final overload logs and
 * shows the dialog. Every display overload catches any exception, writes it to the error log under
 * "DispMessage", and returns DialogResult.No instead of throwing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeBex
{
	partial class Utility
	{
		/// <summary>
		/// Chg Message No.
		/// </summary>
		public static String ChgMessageNo(int msgNo)
		{
			// Only case 3 leaves this empty; every other number, listed or not, gets a non-empty
			// id.
			String strRescode = String.Empty;
			// Many numbers share one id: for example -2, -1, 22 to 24, 26, 95 to 97, 99, 100, 255,
			// 256 and 131073 all give "E0145", and 4101 gives "E0149".
			switch (msgNo)
			{
				case -7:
				case -6:
					strRescode = "E0162";
					break;
				case -5:
					strRescode = "C0150";
					break;
				case -4:
					strRescode = "E0161";
					break;
				case -3:
					strRescode = "E0160";
					break;
				case -2:
				case -1:
					strRescode = "E0145";
					break;
				case 1:
					strRescode = "E0104";
					break;
				// No id is set here, so the number-based DispMessage shows nothing for 3 and
				// returns OK.
				case 3:
					break;
				case 5:
					strRescode = "E0127";
					break;
				case 7:
					strRescode = "E0207";
					break;
				case 9:
					strRescode = "E0100";
					break;
				case 11:
					strRescode = "E0133";
					break;
				case 12:
					strRescode = "E0134";
					break;
				case 13:
					strRescode = "E0135";
					break;
				case 14:
					strRescode = "E0136";
					break;
				case 15:
					strRescode = "E0137";
					break;
				case 16:
					strRescode = "E0162";
					break;
				case 20:
				case 21:
					strRescode = "E0204";
					break;
				case 22:
				case 23:
				case 24:
					strRescode = "E0145";
					break;
				case 25:
					strRescode = "E0161";
					break;
				case 26:
					strRescode = "E0145";
					break;
				case 30:
					strRescode = "E0205";
					break;
				case 32:
					strRescode = "E0146";
					break;
				case 33:
					strRescode = "E0147";
					break;
				case 34:
					strRescode = "E0153";
					break;
				case 40:
					strRescode = "E0204";
					break;
				case 41:
					strRescode = "E0327";
					break;
				case 50:
					strRescode = "E0208";
					break;
				case 90:
					strRescode = "E0101";
					break;
				case 91:
				case 92:
				case 93:
				case 94:
					strRescode = "E0154";
					break;
				case 95:
				case 96:
				case 97:
					strRescode = "E0145";
					break;
				case 98:
					strRescode = "E0103";
					break;
				case 99:
				case 100:
					strRescode = "E0145";
					break;
				case 128:
					strRescode = "E0102";
					break;
				case 130:
					strRescode = "E0102";
					break;
				case 131:
					strRescode = "E0104";
					break;
				case 132:
				case 133:
				case 134:
					strRescode = "E0102";
					break;
				case 135:
				case 136:
					strRescode = "E0159";
					break;
				case 137:
					strRescode = "C0149";
					break;
				case 138:
					strRescode = "E0322";
					break;
				case 255:
				case 256:
					strRescode = "E0145";
					break;
				case 257:
					strRescode = "E0325";
					break;
				case 258:
					strRescode = "C0153";
					break;
				case 1100:
					strRescode = "E0156";
					break;
				case 1101:
					strRescode = "E0155";
					break;
				// The wrong password (MSG_ERR1.SCN_PASS_E, USB_ERR.USB_ERR_PASSWORD).
				case 1102:
					strRescode = "E0305";
					break;
				case 1103:
					strRescode = "E0157";
					break;
				case 4096:
					strRescode = "E0122";
					break;
				case 4097:
					strRescode = "E0123";
					break;
				case 4098:
					strRescode = "E0124";
					break;
				case 4099:
					strRescode = "E0125";
					break;
				case 4100:
					strRescode = "E0126";
					break;
				case 4101:
					strRescode = "E0149";
					break;
				case 4102:
					strRescode = "E0150";
					break;
				case 4103:
					strRescode = "E0151";
					break;
				case 4352:
					strRescode = "E0114";
					break;
				case 4353:
					strRescode = "E0113";
					break;
				case 4354:
					strRescode = "E0131";
					break;
				case 4355:
					strRescode = "E0120";
					break;
				case 4356:
					strRescode = "E0115";
					break;
				case 4357:
					strRescode = "E0143";
					break;
				case 65537:
				case 65538:
					strRescode = "E0158";
					break;
				case 131073:
				case 196609:
				case 196611:
				case 196612:
				case 196613:
				case 196614:
				case 196615:
					strRescode = "E0145";
					break;
				// Any number not listed, such as 2 or 1000, falls back to "E0101", the same id
				// that 90 gets.
				default:
					strRescode = "E0101";
					break;
			}
			return strRescode;
		}

		/// <summary>
		/// Display a message box that has a Yes,No,Cancel button. 
		/// </summary>
		/// <param name="form">form</param>
		/// <param name="msgNo">No if a message is come from a device.</param>
		/// <returns>selected result.</returns>
		public static DialogResult DispMessage(Form form, Int32 msgNo)
		{
			String msgId = String.Empty;
			msgId = ChgMessageNo(msgNo);
			// An empty id comes only from msgNo 3; that case returns OK without logging or showing
			// a dialog.
			if (msgId != string.Empty)
			{
				// The original number is passed to GetMessage along with the mapped id.
				DialogResult result = Utility.DispMessage(form, msgId, msgNo);
				return result;
			}
			else
			{
				return DialogResult.OK;
			}
		}

		/// <summary>
		/// Display a message box that has a Yes,No,Cancel button. 
		/// </summary>
		/// <param name="msgId">Id for message that refers to the assembly file.</param>
		/// <param name="msgNo">No if a message is come from a device.</param>
		/// <returns>selected result.</returns>
		public static DialogResult DispMessage(Form form, String msgId, Int32 msgNo)
		{
			Icon icon;
			string message;
			MessageForm.BtnType btn;
			string helpId;

			try
			{
				// message id sets
				Utility.GetMessage(msgId, msgNo, out icon, out message, out btn, out helpId);

				// display a message
				DialogResult ret = Utility.DispMessage(icon, message, btn, helpId, form);

				return ret;

			}
			catch (Exception e)
			{
				// Error log
				string errMsg = e.GetType().FullName + ":" + e.Message;
				writeErrorLog("DispMessage", errMsg);

				// Callers that check for Yes or OK read a failure here as a refusal.
				return DialogResult.No;
			}
		}

		/// <summary>
		/// Display a message box that has a Yes,No,Cancel button. 
		/// </summary>
		/// <param name="form">form</param>
		/// <param name="msgId">Id for message that refers to the assembly file.</param>
		/// <returns>selected result.</returns>
		public static DialogResult DispMessage(Form form, String msgId)
		{
			Icon icon;
			string message;
			MessageForm.BtnType btn;
			string helpId;

			try
			{
				// get message 
				Utility.GetMessage(msgId, 0, out icon, out message, out btn, out helpId);

				// display a message
				DialogResult ret = Utility.DispMessage(icon, message, btn, helpId, form);

				return ret;

			}
			catch (Exception e)
			{
				// Error log
				string errMsg = e.GetType().FullName + ":" + e.Message;
				writeErrorLog("DispMessage", errMsg);

				return DialogResult.No;
			}
		}

		/// <summary>
		/// Display a message box
		/// </summary>
		/// <param name="icon">MessageBoxIcon</param>
		/// <param name="msg">Display message</param>
		/// <param name="btn">Display Button Flag</param>
		/// <param name="helpId">HelpID</param>
		/// <returns></returns>
		public static DialogResult DispMessage(Icon icon, String msg, MessageForm.BtnType btn, string helpId, Form form)
		{
			DialogResult res;
			string errMsg;

			try
			{
				// log output
				if (icon == SystemIcons.Error)
				{
					Utility.writeErrorLog(MSG, msg);
				}
				else if (icon == SystemIcons.Warning)
				{
					Utility.writeWarningLog(MSG, msg);
				}
				else if (icon == SystemIcons.Information)
				{
					Utility.writeInformationLog(MSG, msg);
				}
				else
				{
					Utility.writeTraceLog(MSG, msg);
				}

				// display a message
				using (MessageForm dlg = new MessageForm(icon, msg, btn, helpId, FormStartPosition.CenterParent))
				{
					// With an owner, the dialog stays on top of that form and uses the
					// CenterParent position given to the constructor.
					if (form != null)
					{
						res = dlg.ShowDialog(form);
					}
					else
					{
						// With no owner there is no parent to centre on, so the dialog is centred
						// on the screen and gets its own taskbar button.
						dlg.StartPosition = FormStartPosition.CenterScreen;
						dlg.ShowInTaskbar = true;
						res = dlg.ShowDialog();
					}
				}

				// return value
				return res;
			}
			catch (Exception e)
			{
				// error log
				errMsg = e.GetType().FullName + ":" + e.Message;
				// A failure while logging or showing the dialog lands here, so callers get
				// DialogResult.No in place of an exception.
				writeErrorLog("DispMessage", errMsg);

				return DialogResult.No;
			}
		}
	}
}
