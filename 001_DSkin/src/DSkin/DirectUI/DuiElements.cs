/*
 * Concrete DirectUI elements, each drawing itself in OnPaint in its own coordinates, with the
 * checkbox and scroll bar also reacting to mouse hooks. The label family routes drawing through
 * DisplayText, so the HTML label can strip markup before drawing. The scroll bar keeps Value
 * clamped to Minimum..Maximum and maps it to a thumb position for painting. When the track or
 * thumb is pressed or dragged, it maps pointer positions back to Value, and ValueChanged fires
 * only on a real change.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.DirectUI
{
    public class DuiLabel : DuiBaseControl
    {
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;

        /// <summary>
        /// 实际画出的文本
        /// </summary>
        protected virtual string DisplayText
        {
            // Subclasses override this to change what is drawn while Text keeps the raw value.
            get { return Text; }
        }

        protected override void OnPaint(Graphics g)
        {
            DrawText(g, DisplayText, ClientRectangle, TextAlign);
        }
    }

    /// <summary>
    /// 画出HTML标记中的文本（不解析样式）
    /// </summary>
    public class DuiHtmlLabel : DuiLabel
    {
        public DuiHtmlLabel()
        {
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public string BaseStylesheet { get; set; }

        protected override string DisplayText
        {
            // Tags are removed before entities are decoded, so encoded brackets such as &lt;b&gt;
            // survive as text. Example: "<b>A &amp; B</b> " becomes "A & B".
            get { return WebUtility.HtmlDecode(Regex.Replace(Text, "<[^>]*>", "")).Trim(); }
        }
    }

    public class DuiPictureBox : DuiBaseControl
    {
        private Image image;

        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        public PictureBoxSizeMode SizeMode { get; set; }

        protected override void OnPaint(Graphics g)
        {
            if (image == null)
                return;
            // Stretch and Zoom both fill the whole element without keeping the aspect ratio; other
            // modes draw at natural size from the top-left, cut off by the clip set in PaintAll.
            if (SizeMode == PictureBoxSizeMode.StretchImage || SizeMode == PictureBoxSizeMode.Zoom)
                g.DrawImage(image, ClientRectangle);
            else
                g.DrawImage(image, 0, 0, image.Width, image.Height);
        }
    }

    public class DuiCheckBox : DuiBaseControl
    {
        private bool isChecked;

        public event EventHandler CheckedChanged;

        public DuiCheckBox()
        {
            Size = new Size(60, 16);
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                // Returning early limits CheckedChanged to real changes.
                if (isChecked == value)
                    return;
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected internal override void OnMouseClick(DuiMouseEventArgs e)
        {
            // Only the left button toggles, but MouseClick is raised for every button.
            if (e.Button == MouseButtons.Left)
                Checked = !Checked;
            base.OnMouseClick(e);
        }

        protected override void OnPaint(Graphics g)
        {
            // A 13-px box centred vertically: Height 16 puts it at y = 1, and the text starts at x
            // = 18, just past it.
            Rectangle box = new Rectangle(1, (Height - 14) / 2, 13, 13);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            if (isChecked)
            {
                using (Pen pen = new Pen(Color.FromArgb(0, 120, 215), 2))
                {
                    g.DrawLines(pen, new[] { new Point(box.X + 3, box.Y + 6), new Point(box.X + 6, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
                }
            }
            DrawText(g, Text, new Rectangle(18, 0, Width - 18, Height), ContentAlignment.MiddleLeft);
        }
    }

    /// <summary>
    /// FontAwesome字体图标
    /// </summary>
    public class DuiIcon : DuiBaseControl
    {
        /// <summary>
        /// Looked up once for the type; when no FontAwesome family is installed, the generic
        /// sans-serif is used and icons draw as that font's characters.
        /// </summary>
        private static readonly FontFamily awesome = FindAwesome();
        private FontAwesomeChars icon;

        public DuiIcon()
        {
            Size = new Size(16, 16);
            ForeColor = Color.Gray;
        }

        public FontAwesomeChars Icon { get { return icon; } set { icon = value; Invalidate(); } }

        private static FontFamily FindAwesome()
        {
            foreach (FontFamily family in FontFamily.Families)
            {
                // Spaces and case are ignored, so "Font Awesome" also matches.
                if (family.Name.Replace(" ", "").Equals("FontAwesome", StringComparison.OrdinalIgnoreCase))
                    return family;
            }
            return FontFamily.GenericSansSerif;
        }

        protected override void OnPaint(Graphics g)
        {
            // Glyph size is 70% of the shorter side, at least 6 px, so a 16 x 16 icon gets 11.2
            // px. The font is created and disposed on each paint.
            using (Font font = new Font(awesome, Math.Max(6, Math.Min(Width, Height) * 0.7f), GraphicsUnit.Pixel))
            using (SolidBrush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // The enum's numeric value is used directly as the character code.
                g.DrawString(((char)(int)icon).ToString(), font, brush, ClientRectangle, format);
            }
        }
    }

    public class DuiButton : DuiBaseControl
    {
        public DuiButton()
        {
            BaseColor = Color.FromArgb(239, 239, 239);
        }

        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; }
        public Color ButtonBorderColor { get; set; } = Color.Silver;
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public int Radius { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnPaint(Graphics g)
        {
            using (SolidBrush brush = new SolidBrush(BaseColor))
            using (Pen pen = new Pen(ButtonBorderColor))
            {
                g.FillRectangle(brush, ClientRectangle);
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            DrawText(g, Text, ClientRectangle, TextAlign);
        }
    }

    /// <summary>
    /// 滚动条：Value限定在Minimum..Maximum，拖动滑块、点击箭头或轨道改变Value
    /// </summary>
    public class DuiScrollBar : DuiBaseControl
    {
        private int minimum;
        private int maximum = 100;
        private int value;
        /// <summary>
        /// Pointer offset from the thumb's start while dragging; -1 means no drag is active.
        /// </summary>
        private int dragOffset = -1;

        public event EventHandler ValueChanged;

        public DuiScrollBar()
        {
            BackColor = Color.WhiteSmoke;
        }

        public Orientation Orientation { get; set; } = Orientation.Vertical;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 10;
        public int ScrollBarLenght { get; set; } = 20;
        public bool ShowArrow { get; set; } = true;
        public int ArrowHeight { get; set; } = 12;
        public int ArrowScrollBarGap { get; set; }
        public Color ArrowNormalColor { get; set; } = Color.Gray;
        public Color ArrowHoverColor { get; set; }
        public Color ArrowPressColor { get; set; }
        public Color ScrollBarNormalColor { get; set; } = Color.Gray;
        public Color ScrollBarHoverColor { get; set; }
        public Color ScrollBarPressColor { get; set; }
        public Image ScrollBarNormalImage { get; set; }
        public Image ScrollBarHoverImage { get; set; }
        public Image ScrollBarPressImage { get; set; }
        public int ScrollBarPadding { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public Padding Margin { get; set; }
        public bool Fillet { get; set; }
        public bool BitmapCache { get; set; }
        public bool ShowBorder { get; set; }

        public int Minimum
        {
            get { return minimum; }
            // Raising Minimum above Maximum lifts Maximum with it, then Value is re-clamped
            // through its setter.
            set { minimum = value; if (maximum < value) maximum = value; Value = this.value; }
        }

        public int Maximum
        {
            get { return maximum; }
            // Maximum never drops below Minimum; re-clamping may move Value and raise
            // ValueChanged.
            set { maximum = Math.Max(value, minimum); Value = this.value; }
        }

        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(minimum, Math.Min(maximum, value));
                // No event on an unchanged value; DSkinListBox relies on this to end its Value
                // feedback loop.
                if (v == this.value)
                    return;
                this.value = v;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool Vertical { get { return Orientation == Orientation.Vertical; } }
        private int Length { get { return Vertical ? Height : Width; } }
        private int ArrowSpace { get { return ShowArrow ? ArrowHeight + ArrowScrollBarGap : 0; } }
        /// <summary>
        /// The track is the length minus both arrow areas, gap included; ThumbLength keeps the
        /// thumb at least 8 px but no longer than the track.
        /// </summary>
        private int TrackLength { get { return Math.Max(0, Length - ArrowSpace * 2); } }
        private int ThumbLength { get { return Math.Min(TrackLength, Math.Max(8, ScrollBarLenght)); } }

        /// <summary>
        /// 滑块起点（沿滚动方向）
        /// </summary>
        private int ThumbStart
        {
            get
            {
                int range = maximum - minimum;
                int free = TrackLength - ThumbLength;
                // Scales Value linearly into the free track. Example: Height 100, no arrows, thumb
                // 20, range 0..100: free is 80, so Value 50 puts the thumb at 40. The long cast
                // avoids overflow, and a zero range keeps the thumb at the track start.
                return ArrowSpace + (range <= 0 ? 0 : (int)((long)(value - minimum) * free / range));
            }
        }

        private Rectangle Along(int start, int length)
        {
            // Along the scroll axis the rectangle uses start and length; across it,
            // ScrollBarPadding insets both sides.
            return Vertical ? new Rectangle(ScrollBarPadding, start, Width - ScrollBarPadding * 2, length)
                            : new Rectangle(start, ScrollBarPadding, length, Height - ScrollBarPadding * 2);
        }

        protected override void OnPaint(Graphics g)
        {
            using (SolidBrush thumb = new SolidBrush(ScrollBarNormalColor))
            using (SolidBrush arrow = new SolidBrush(ArrowNormalColor))
            {
                g.FillRectangle(thumb, Along(ThumbStart, ThumbLength));
                if (ShowArrow)
                {
                    g.FillRectangle(arrow, Along(0, ArrowHeight));
                    g.FillRectangle(arrow, Along(Length - ArrowHeight, ArrowHeight));
                }
            }
        }

        protected internal override void OnMouseDown(DuiMouseEventArgs e)
        {
            int pos = Vertical ? e.Y : e.X;
            // Hit tests run in order: first the arrow ends, measured by ArrowHeight only so the
            // gap counts as track, then the track before or after the thumb for a page step. A
            // press on the thumb starts a drag.
            if (ShowArrow && pos < ArrowHeight)
                Value -= SmallChange;
            else if (ShowArrow && pos >= Length - ArrowHeight)
                Value += SmallChange;
            else if (pos < ThumbStart)
                Value -= LargeChange;
            else if (pos >= ThumbStart + ThumbLength)
                Value += LargeChange;
            else
                dragOffset = pos - ThumbStart;
        }

        protected internal override void OnMouseMove(DuiMouseEventArgs e)
        {
            int free = TrackLength - ThumbLength;
            // Moves only while dragging with the left button and when the thumb has room to
            // travel.
            if (dragOffset < 0 || e.Button != MouseButtons.Left || free <= 0)
                return;
            int pos = (Vertical ? e.Y : e.X) - dragOffset - ArrowSpace;
            // Inverse of ThumbStart: continuing the example, pointer 60 with grab offset 20 gives
            // pos 40, so Value = 40 * 100 / 80 = 50; out-of-range results are clamped by the
            // setter.
            Value = minimum + (int)Math.Round((double)pos * (maximum - minimum) / free);
        }

        protected internal override void OnMouseUp(DuiMouseEventArgs e)
        {
            // Any release ends the drag.
            dragOffset = -1;
        }
    }
}
