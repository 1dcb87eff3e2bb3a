/*
 * A form holding a progress indicator and a message label. ShowText replaces the message, and the
 * ControlExpand helpers open and close the form around work.
 */
using DSkin.Controls;
using DSkin.Forms;
using System;
using System.Windows.Forms;

namespace WinFormsControlLib.controls
{
    public partial class WaitForm : DSkinForm
    {
        public WaitForm()
        {
            InitializeComponent();
        }

        private void WaitForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 显示当前的提示信息
        /// </summary>
        /// <param name="text"></param>
        public void ShowText(string text)
        {
            // Can be called while the form is open to change the text shown.
            dSkinLabel1.Text = text;
        }
    }
}
