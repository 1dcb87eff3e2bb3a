/*
 * Shows a fixed-size about window and, on load, fills its version label from Configure.exeSign.
 */
using System;
using System.Windows.Forms;

namespace CsPlatform
{
    public partial class HelperFrm : DSkin.Forms.DSkinForm
    {
        public HelperFrm()
        {
            InitializeComponent();
        }

        private void HelperFrm_Load(object sender, EventArgs e)
        {
            // Replaces the designer's "-" placeholder text.
            dSkinLabel2.Text = Configure.exeSign;
        }
    }
}
