/*
 * A TipPictureBox preset with the copy image and the hover text 复制.
 */
using System.Windows.Forms;

namespace WinFormsControlLib.controls.tip
{
	public class CopyTipImgBtn : TipPictureBox
	{
		public CopyTipImgBtn()
		{
			this.Image = Properties.Resources.copy;
			this.Content = "复制";
		}
	}
}
