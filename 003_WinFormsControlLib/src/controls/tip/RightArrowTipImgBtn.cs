/*
 * A TipPictureBox preset with the right_arrow image and the hover text 后退.
 */
using System.Windows.Forms;

namespace WinFormsControlLib.controls.tip
{
	public class RightArrowTipImgBtn : TipPictureBox
	{
		public RightArrowTipImgBtn()
		{
			this.Image = WinFormsControlLib.Properties.Resources.right_arrow;
			this.Content = "后退";
		}
	}
}
