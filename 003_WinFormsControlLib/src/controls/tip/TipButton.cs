/*
 * A button that shows its Content as a one-item context menu just below itself while the mouse
 * hovers, and hides it when the mouse leaves. Each instance builds its own menu in the
 * constructor, and Content reads and writes that menu item's text. On opening, the menu is sized
 * to the measured text. IsShow switches the tip off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using WinFormsControlLib.controls.helper;

namespace WinFormsControlLib.controls.tip
{
    public class TipButton : DSkinButton
    {
        protected ToolStripMenuItem tsmi_msg;

        protected DSkinContextMenuStrip menuStrip { get; set; }
        [Description("提示的内容")]
        [Category("自定义")]
        public string Content
        {
            get { return tsmi_msg.Text; }
            set
            {
                tsmi_msg.Text = value;
            }
        }
        [Description("是否显示提示")]
        [Category("自定义")]
        public bool IsShow { get; set; } = true;
        public TipButton()
        {
            var tupMsg = this.InitTipMenuScirpt();
            this.menuStrip = tupMsg.Item1;
            this.tsmi_msg = tupMsg.Item2;
            this.menuStrip.Opening += MenuStrip_Opening;
        }

        /// <summary>
        /// Fits the strip to the text: a text measuring 40x12 gives a 55x22 strip.
        /// </summary>
        private void MenuStrip_Opening(object sender, CancelEventArgs e)
        {
            var size = TextRenderer.MeasureText(Content, tsmi_msg.Font);
            menuStrip.Width = size.Width + 15;
            menuStrip.Height = size.Height + 10;
        }

        /// <summary>
        /// When IsShow is false, the base method is skipped too, so MouseLeave handlers on this
        /// button are not raised.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (IsShow)
            {
                base.OnMouseLeave(e);
                menuStrip.Hide();
            }
        }

        protected override void OnMouseHover(EventArgs e)
        {
            if (IsShow)
            {
                base.OnMouseHover(e);
                // Opens at the button's left edge, 5 pixels below its bottom.
                menuStrip.Show(this, 0, this.Height + 5);
            }
        }
    }
}
