/*
 * A TipPictureBox preset with the delete image and the hover text 删除.
 */
using System.Windows.Forms;

namespace WinFormsControlLib.controls.tip
{
	public class DeleteTipImgBtn : TipPictureBox
	{
		public DeleteTipImgBtn()
		{
			this.Image = Properties.Resources.delete;
			this.Content = "删除";
		}
	}
}
