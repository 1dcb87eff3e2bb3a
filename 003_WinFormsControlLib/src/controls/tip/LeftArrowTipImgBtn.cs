/*
 * A TipPictureBox preset with the left_arrow image and the hover text 前进.
 */
using System.Windows.Forms;

namespace WinFormsControlLib.controls.tip
{
	public class LeftArrowTipImgBtn : TipPictureBox
	{
		public LeftArrowTipImgBtn()
		{
			this.Image = Properties.Resources.left_arrow;
			this.Content = "前进";
		}
	}
}
