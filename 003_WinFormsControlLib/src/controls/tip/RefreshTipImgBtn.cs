/*
 * A TipPictureBox preset with the refresh image and the hover text 刷新.
 */
using System.Windows.Forms;

namespace WinFormsControlLib.controls.tip
{
	public class RefreshTipImgBtn : TipPictureBox
	{
		public RefreshTipImgBtn()
		{
			this.Image = Properties.Resources.refresh;
			this.Content = "刷新";
		}

	}

}
