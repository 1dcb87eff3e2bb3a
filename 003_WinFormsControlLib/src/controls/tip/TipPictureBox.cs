/*
 * A picture box that works like TipButton: a per-instance one-item context menu shows Content
 * below it on hover and hides it on leave. It also gives its own hover feedback. Mouse movement
 * draws a silver border on a gainsboro background, pressing darkens the background, and releasing
 * or leaving clears it. The leave reset runs even when IsShow is false. Images are drawn in Zoom
 * mode, so they scale to fit without distortion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using WinFormsControlLib.controls.helper;

namespace WinFormsControlLib.controls.tip
{
    public class TipPictureBox : DSkinPictureBox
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
        public TipPictureBox()
        {
            var tupMsg = this.InitTipMenuScirpt();
            this.menuStrip = tupMsg.Item1;
            this.tsmi_msg = tupMsg.Item2;
            this.menuStrip.Opening += MenuStrip_Opening;
            this.SizeMode = PictureBoxSizeMode.Zoom;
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
        /// When IsShow is false, base.OnMouseLeave and MouseLeave handlers are skipped, but the
        /// highlight below is still cleared.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (IsShow)
            {
                base.OnMouseLeave(e);
                menuStrip.Hide();
            }
            this.Borders.AllColor = Color.Transparent;
            this.BackColor = Color.Transparent;
        }

        protected override void OnMouseHover(EventArgs e)
        {
            if (IsShow)
            {
                base.OnMouseHover(e);
                menuStrip.Show(this, 0, this.Height + 5);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Runs on every move, so the highlight comes back after a mouse-up that cleared the
            // background.
            this.Borders.AllColor = Color.Silver;
            this.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// The base method is not called, so the base class's mouse-down handling, including
        /// raising MouseDown to handlers, is skipped.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.BackColor = Color.LightGray;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The base method is not called here either, so MouseUp handlers on this control are
            // not raised.
            this.BackColor = Color.Transparent;
        }

    }
}
