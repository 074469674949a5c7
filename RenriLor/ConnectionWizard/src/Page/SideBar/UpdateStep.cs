/*
 * A single sidebar step item: a transparent 150x40 control with a 16x16 status icon on the left
 * and the step name in white beside it. StepImage records the chosen state and swaps the icon to
 * match.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenriLor.Page.SideBar
{
	/// <summary>
	/// サイドバーのステップ項目（状態画像とステップ名）
	/// </summary>
	public class UpdateStep : UserControl
	{
		/// <summary>
		/// ステップの状態画像
		/// </summary>
		public enum KindStatusImg
		{
			ARROW,
			CHECK,
			UNVISIBLE
		}

		private readonly PictureBox pictureStatus = new PictureBox();
		private readonly Label labelStep = new Label();
		/// <summary>
		/// Starts as UNVISIBLE with no image assigned, so a new step shows no icon until StepImage
		/// is set.
		/// </summary>
		private KindStatusImg stepImage = KindStatusImg.UNVISIBLE;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="text">ステップ名</param>
		public UpdateStep(string text)
		{
			this.BackColor = Color.Transparent;
			this.Size = new Size(150, 40);
			this.Text = text;
			// y 12 centres the 16-pixel icon in the 40-pixel row: (40 - 16) / 2 = 12.
			pictureStatus.Location = new Point(2, 12);
			pictureStatus.Size = new Size(16, 16);
			pictureStatus.SizeMode = PictureBoxSizeMode.Zoom;
			// x 20 starts just past the icon (2 + 16 = 18), and the width of 130 fills the row to
			// 150.
			labelStep.Location = new Point(20, 0);
			labelStep.Size = new Size(130, 40);
			labelStep.TextAlign = ContentAlignment.MiddleLeft;
			labelStep.ForeColor = Color.White;
			labelStep.Text = text;
			this.Controls.Add(pictureStatus);
			this.Controls.Add(labelStep);
		}

		/// <summary>
		/// 状態画像（ARROW:矢印、CHECK:チェック、UNVISIBLE:なし）
		/// </summary>
		public KindStatusImg StepImage
		{
			get
			{
				return stepImage;
			}
			set
			{
				stepImage = value;
				switch (value)
				{
					case KindStatusImg.ARROW:
						pictureStatus.Image = Properties.Resources.Img_Arrow;
						break;
					case KindStatusImg.CHECK:
						pictureStatus.Image = Properties.Resources.Img_Check;
						break;
					// UNVISIBLE, or any other value, clears the icon, while the field still keeps
					// the value that was set.
					default:
						pictureStatus.Image = null;
						break;
				}
			}
		}
	}
}
