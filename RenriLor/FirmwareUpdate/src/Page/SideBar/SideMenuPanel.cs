/*
 * Holds the update steps shown in the side bar as UpdateStep controls and tracks progress through
 * each step's status image. Steps are appended with AddUpdateStep; SetMenuLineStatus marks one
 * step, sets earlier steps to CHECK and later ones to UNVISIBLE, and NextStep finds the step after
 * the last ARROW. Every status method casts each child to UpdateStep, so the panel must hold
 * nothing else; a failed cast is logged and reported as false or null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

using RenriLor.Utility;

namespace RenriLor.Page.SideBar
{
	/// <summary>
	/// UpdateStepコレクション
	/// </summary>
	public class SideMenuPanel : System.Windows.Forms.FlowLayoutPanel
	{
		public enum KindBackColor
		{
			Nomal,
			Error
		}

		/// <summary>
		/// SideMenuPanelプロパティ
		/// </summary>
		public SideBar.UpdateStep NextStep
		{
			get
			{
				try
				{
					// Keeps the index after the last ARROW; with steps 0 to 3 and ARROW on step 1,
					// count is 2 and step 2 is returned. No ARROW leaves count at -1 and an ARROW
					// on the last step makes count equal Count; both return null.
					int count = -1;
					for (int i = 0; i < this.Controls.Count; i++)
					{
						if(((UpdateStep)this.Controls[i]).StepImage == UpdateStep.KindStatusImg.ARROW) count = i+1;
					}
					if (count <= 0 || count >= this.Controls.Count)
					{
						return null;
					}

					UpdateStep retStep = (UpdateStep)this.Controls[count];
					return retStep;
				}
				catch (Exception ex)
				{
					LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
						MethodBase.GetCurrentMethod().Name,
						LogManager.KindLogLevel.ERROR,
						String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
					return null;
				}
			}
		}

		#region コントロールメソッド
		/// <summary>
		/// Addメソッドのラッパー
		/// </summary>
		/// <param name="strMenu"></param>
		/// <returns></returns>
		public UpdateStep AddUpdateStep(string strMenu)
		{
			UpdateStep item = new UpdateStep(strMenu);

			this.Controls.Add(item);
			return item;
		}

		/// <summary>
		/// すべてのステップコントロールを削除する
		/// </summary>
		public void ClearStep()
		{
			// Runs from the end because disposing a control removes it from this Controls
			// collection, which would shift indices under a forward loop.
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				this.Controls[i].Dispose();
			}
		}
		#endregion

		#region ステータス更新

		/// <summary>
		/// 全てのステータス画像を指定のステータスに変更する
		/// </summary>
		/// <param name="statusImg">更新するステータス</param>
		/// <returns>処理の成否</returns>
		public bool SetMenuLineStatusAll(UpdateStep.KindStatusImg statusImg)
		{
			try
			{
				// A failed cast partway leaves the earlier steps already changed.
				for (int i = 0; i < this.Controls.Count; i++)
				{
					((UpdateStep)this.Controls[i]).StepImage = statusImg;
				}
			}
			catch (Exception ex)
			{
				LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name,
					LogManager.KindLogLevel.ERROR,
					String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
				return false;
			}

			return true;
		}

		/// <summary>
		/// 指定ステータスバーのステータス画像を変更する
		/// </summary>
		/// <param name="menu">ステータスを変更したいステップ</param>
		/// <param name="statusImg">ステータスの種別</param>
		/// <returns>処理の成否</returns>
		public bool SetMenuLineStatus(UpdateStep menu, UpdateStep.KindStatusImg statusImg)
		{
			int statusLine = this.Controls.IndexOf(menu);
			// A step not in this panel returns false without changing any image.
			if (statusLine < 0)
			{
				return false;
			}

			try
			{
				// With five steps and menu at index 2, steps 0 and 1 become CHECK, step 2 gets
				// statusImg and steps 3 and 4 become UNVISIBLE.
				for (int i = 0; i < statusLine; i++)
				{
					((UpdateStep)this.Controls[i]).StepImage = UpdateStep.KindStatusImg.CHECK;
				}

				((UpdateStep)this.Controls[statusLine]).StepImage = statusImg;

				for (int i = statusLine + 1; i < this.Controls.Count; i++)
				{
					((UpdateStep)this.Controls[i]).StepImage = UpdateStep.KindStatusImg.UNVISIBLE;
				}
			}
			catch (Exception ex)
			{
				LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name,
					LogManager.KindLogLevel.ERROR,
					String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
				return false;
			}

			return true;
		}
		#endregion

		public void SetBackColor(KindBackColor backColor)
		{
			switch (backColor)
			{
				case KindBackColor.Error:
					this.BackColor = Color.Coral;
					this.BackgroundImage = Properties.Resources.Img_ErrorBaseVertivcal;
					break;
				// Any value other than Error gives the normal colour and background.
				default:
					this.BackColor = Color.SteelBlue;
					this.BackgroundImage = Properties.Resources.Img_BaseVertivcal;
					break;
			}

		}
	}
}
