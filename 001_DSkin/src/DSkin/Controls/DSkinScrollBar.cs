/*
 * Two standalone WinForms controls. DSkinScrollBar wraps one DuiScrollBar on its own DuiHost,
 * forwards each property to it and re-raises its ValueChanged with itself as sender.
 * DSkinProgressIndicator is a spinner whose timer advances a step counter that OnPaint turns into
 * eight dots of fading opacity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>
    /// 滚动条控件：承载一个铺满的DuiScrollBar
    /// </summary>
    public class DSkinScrollBar : Control
    {
        /// <summary>
        /// Dock Fill makes the parent's layout stretch the element over the parent's whole area.
        /// </summary>
        private readonly DuiScrollBar bar = new DuiScrollBar { Dock = DockStyle.Fill };

        public DSkinScrollBar()
        {
            DoubleBuffered = true;
            new DuiHost(this).Root.Controls.Add(bar);
            // Re-raised with this control as sender; it fires only when the inner bar's clamped
            // Value changes.
            bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        public event EventHandler ValueChanged;

        public int Minimum { get { return bar.Minimum; } set { bar.Minimum = value; } }
        public int Maximum { get { return bar.Maximum; } set { bar.Maximum = value; } }
        /// <summary>
        /// The inner setter clamps to Minimum..Maximum, so reading back may give a different number
        /// than was set.
        /// </summary>
        public int Value { get { return bar.Value; } set { bar.Value = value; } }
        public int SmallChange { get { return bar.SmallChange; } set { bar.SmallChange = value; } }
        public int LargeChange { get { return bar.LargeChange; } set { bar.LargeChange = value; } }
        /// <summary>
        /// The inner property is a plain auto-property that doesn't repaint, so the thumb size
        /// change is invalidated here.
        /// </summary>
        public int ScrollBarLenght { get { return bar.ScrollBarLenght; } set { bar.ScrollBarLenght = value; Invalidate(); } }
        public Orientation Orientation { get { return bar.Orientation; } set { bar.Orientation = value; } }
        public bool ShowArrow { get { return bar.ShowArrow; } set { bar.ShowArrow = value; } }
        public int ArrowHeight { get { return bar.ArrowHeight; } set { bar.ArrowHeight = value; } }
        public int ArrowScrollBarGap { get { return bar.ArrowScrollBarGap; } set { bar.ArrowScrollBarGap = value; } }
        public Color ArrowNormalColor { get { return bar.ArrowNormalColor; } set { bar.ArrowNormalColor = value; } }
        public Color ArrowHoverColor { get { return bar.ArrowHoverColor; } set { bar.ArrowHoverColor = value; } }
        public Color ArrowPressColor { get { return bar.ArrowPressColor; } set { bar.ArrowPressColor = value; } }
        public Color ScrollBarNormalColor { get { return bar.ScrollBarNormalColor; } set { bar.ScrollBarNormalColor = value; } }
        public Color ScrollBarHoverColor { get { return bar.ScrollBarHoverColor; } set { bar.ScrollBarHoverColor = value; } }
        public Color ScrollBarPressColor { get { return bar.ScrollBarPressColor; } set { bar.ScrollBarPressColor = value; } }
        public Image ScrollBarNormalImage { get { return bar.ScrollBarNormalImage; } set { bar.ScrollBarNormalImage = value; } }
        public Image ScrollBarHoverImage { get { return bar.ScrollBarHoverImage; } set { bar.ScrollBarHoverImage = value; } }
        public Image ScrollBarPressImage { get { return bar.ScrollBarPressImage; } set { bar.ScrollBarPressImage = value; } }
        public int ScrollBarPadding { get { return bar.ScrollBarPadding; } set { bar.ScrollBarPadding = value; } }
        public Padding ScrollBarPartitionWidth { get { return bar.ScrollBarPartitionWidth; } set { bar.ScrollBarPartitionWidth = value; } }
        public Borders Borders { get { return bar.Borders; } }

        /// <summary>
        /// Copies the color onto the inner element, which otherwise paints its own WhiteSmoke
        /// default.
        /// </summary>
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; bar.BackColor = value; } }
    }

    /// <summary>
    /// 加载指示器：显示时转动
    /// </summary>
    public class DSkinProgressIndicator : Control
    {
        /// <summary>
        /// Ticks every 100 ms; with eight steps one full turn takes 800 ms.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        private int step;

        public DSkinProgressIndicator()
        {
            DoubleBuffered = true;
            timer.Tick += (s, e) => { step = (step + 1) % 8; Invalidate(); };
        }

        public bool AutoStart { get; set; } = true;
        public Color CircleColor { get; set; } = Color.Turquoise;
        public float Percentage { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The timer runs only while visible and AutoStart is true; changing AutoStart takes
            // effect at the next visibility change.
            timer.Enabled = Visible && AutoStart;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // r is half the shorter side and each dot's radius is r/4; centres lie on a circle of
            // radius r - dot, so the dots touch the edge but stay inside a 2r square.
            float r = Math.Min(Width, Height) / 2f;
            float dot = r / 4f;
            for (int i = 0; i < 8; i++)
            {
                double angle = Math.PI * 2 * i / 8;
                // The dot at the current step is opaque and each position behind it loses 28
                // alpha; the +8 keeps the modulo operand non-negative. Example: step 2, i = 1
                // gives (1-2+8)%8 = 7, so alpha 255-196 = 59.
                int alpha = 255 - ((i - step + 8) % 8) * 28;
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, CircleColor)))
                {
                    e.Graphics.FillEllipse(brush, r + (float)Math.Cos(angle) * (r - dot) - dot, r + (float)Math.Sin(angle) * (r - dot) - dot, dot * 2, dot * 2);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is disposed with the control so its ticks stop invalidating it.
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
