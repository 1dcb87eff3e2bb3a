/*
 * A combo box built on DSkinButton. Items are DirectUI elements held by an inner DSkinListBox,
 * which sits inside a ToolStripDropDown through a control host. A click sizes the list from the
 * items' total height, shows the drop-down just below the control and moves the hosted list into
 * view. A click in the list closes the drop-down and raises SelectedIndexChanged. Painting
 * replaces the button look with the selected element's text, an arrow and a border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>
    /// 下拉框：Items放在InnerListBox中，点击时在下拉层中显示
    /// </summary>
    public class DSkinComboBox : DSkinButton
    {
        public DSkinComboBox()
        {
            // The initial size is replaced on every click by the size computed in OnClick.
            InnerListBox = new DSkinListBox { Size = new Size(100, 150) };
            ToolStripDropDown = new DSkinToolStripDropDown();
            // The host has no auto-size, margin or padding, so the drop-down's single item is
            // exactly the size OnClick gives the list.
            ToolStripDropDown.Items.Add(new ToolStripControlHost(InnerListBox) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
            // Any mouse click in the list closes the drop-down and raises the event, even if the
            // index did not change; handlers read SelectedIndex themselves.
            InnerListBox.MouseClick += (s, e) =>
            {
                ToolStripDropDown.Close();
                OnSelectedIndexChanged(EventArgs.Empty);
            };
        }

        public event EventHandler SelectedIndexChanged;

        public DSkinListBox InnerListBox { get; }
        public DSkinToolStripDropDown ToolStripDropDown { get; }
        /// <summary>
        /// The same collection as InnerListBox.Items, so adding through either one is equivalent.
        /// </summary>
        public DuiControlCollection Items { get { return InnerListBox.Items; } }
        public bool AutoDrawSelecedItem { get; set; } = true;
        public bool IsDrawText { get; set; } = true;
        public Color ItemHoverBackColor { get; set; }
        public int PaddingLeft { get; set; }
        public bool ShowArrow { get; set; } = true;
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        public int SelectedIndex
        {
            get { return InnerListBox.SelectedIndex; }
            set
            {
                // Returns early for an unchanged index, so writing the same value raises no event.
                if (value == InnerListBox.SelectedIndex)
                    return;
                InnerListBox.SelectedIndex = value;
                Invalidate();
                OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        public DuiBaseControl SelectedDuiControl { get { return InnerListBox.SelectedItem; } }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            // Repaints first so the displayed text follows the new selection before handlers run.
            Invalidate();
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The list height is the sum of item heights clamped to 20..200. Five items of 24 px
            // give 120, twelve give 288 clamped to 200, and no items give 20. The width always
            // matches the combo.
            int height = 0;
            foreach (DuiBaseControl item in Items)
                height += item.Height;
            InnerListBox.Size = new Size(Width, Math.Max(20, Math.Min(height, 200)));
            // Items[0] is the host added in the constructor; resizing it keeps the drop-down the
            // same size as the list.
            ToolStripDropDown.Items[0].Size = InnerListBox.Size;
            // The offset (0, Height) is in this control's coordinates, so the drop-down's top edge
            // meets the combo's bottom edge.
            ToolStripDropDown.Show(this, 0, Height);
            // Mono leaves the hosted list where an earlier layout put it, below the visible area.
            InnerListBox.Location = ToolStripDropDown.Items[0].Bounds.Location;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            string text = IsDrawText ? Text : "";
            // The selected element's text takes precedence when AutoDrawSelecedItem is on and a
            // selection exists. Otherwise Text is used if IsDrawText is on, else nothing is drawn.
            if (AutoDrawSelecedItem && SelectedDuiControl != null)
                text = SelectedDuiControl.Text;
            // The text starts after PaddingLeft plus TextPadding, and its width is Width - 20
            // whatever the left padding is.
            Rectangle rect = new Rectangle(PaddingLeft + TextPadding, 0, Width - 20, Height);
            TextRenderer.DrawText(g, text, Font, rect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (ShowArrow)
            {
                // The arrow is an 8-px-wide, 5-px-tall triangle centred 10 px from the right edge.
                // With Width 120 and Height 30, its points are (106,13), (114,13) and (110,18).
                int cx = Width - 10, cy = Height / 2;
                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    g.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
                }
            }
            if (ShowButtonBorder)
            {
                // A fully transparent ButtonBorderColor falls back to gray. The rectangle is
                // Width-1 by Height-1 so a 1-px pen stays inside the control.
                using (Pen pen = new Pen(ButtonBorderColor.A > 0 ? ButtonBorderColor : Color.Gray))
                {
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }

    /// <summary>
    /// 下拉框的下拉层
    /// </summary>
    public class DSkinToolStripDropDown : ToolStripDropDown
    {
        public DSkinToolStripDropDown()
        {
            // With zero padding the hosted list touches the drop-down's edges. The border and
            // resize-grip properties below are only stored.
            Padding = Padding.Empty;
        }

        public Color BorderColor { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }
}
