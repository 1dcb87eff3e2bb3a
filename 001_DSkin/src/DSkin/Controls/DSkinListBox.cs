/*
 * Shows a scrolling list of DirectUI elements held in an inner panel, with a thin scroll bar
 * beside it, both drawn through a DuiHost. LayoutItems reruns after any Items change, resize or
 * new Value. It stacks the items, or wraps them into ItemSize cells when Ulmul is set, then shifts
 * them by the scroll offset and sizes the bar. Value and the bar's Value update each other, and
 * mouse down picks the selection that OnPaint tints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>
    /// 列表框：Items是DirectUI元素，自上而下排列（Ulmul时按ItemSize并排），点击选中，滚轮和滚动条滚动
    /// </summary>
    [Designer(typeof(DuiItemsDesign.DuiItemsDesigner))]
    public class DSkinListBox : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly DuiBaseControl itemsPanel = new DuiBaseControl();
        private readonly DuiScrollBar scrollBar = new DuiScrollBar { ShowArrow = false, Visible = false };
        private DuiBaseControl selectedItem;
        /// <summary>
        /// Scroll offset in pixels; the Value setter keeps it between 0 and contentHeight minus
        /// Height.
        /// </summary>
        private double value;
        private int contentHeight;

        public DSkinListBox()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DuiHost host = new DuiHost(this);
            host.Root.Controls.Add(itemsPanel);
            host.Root.Controls.Add(scrollBar);
            Items.ItemsChanged += (s, e) => LayoutItems();
            // This loop with the Value setter ends because DuiScrollBar raises ValueChanged only
            // when its value really changes.
            scrollBar.ValueChanged += (s, e) => Value = scrollBar.Value;
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DuiControlCollection Items { get { return itemsPanel.Controls; } }
        public Borders Borders { get; } = new Borders();
        public Size ItemSize { get; set; } = new Size(24, 24);
        public bool Ulmul { get; set; }
        public int ScrollBarWidth { get; set; } = 12;
        public SelectionModes SelectionMode { get; set; } = SelectionModes.One;

        /// <summary>
        /// 滚动位置（像素）
        /// </summary>
        public double Value
        {
            get { return value; }
            set
            {
                // Example: contentHeight 500 and Height 200 cap the offset at 300, so 400 becomes
                // 300; shorter content gives a negative cap, which Max turns into 0.
                this.value = Math.Max(0, Math.Min(value, contentHeight - Height));
                scrollBar.Value = (int)this.value;
                LayoutItems();
            }
        }

        public DuiBaseControl SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (selectedItem != null)
                    selectedItem.IsSelected = false;
                selectedItem = value;
                if (selectedItem != null)
                    selectedItem.IsSelected = true;
                Invalidate();
            }
        }

        /// <summary>
        /// 选中项在Items中的位置
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedItem == null ? -1 : Items.IndexOf(selectedItem); }
            // Any index outside 0..Count-1, including -1, clears the selection.
            set { SelectedItem = value >= 0 && value < Items.Count ? Items[value] : null; }
        }

        private void LayoutItems()
        {
            int width = Width;
            int x = 0, y = 0, rowHeight = 0;
            foreach (DuiBaseControl item in Items)
            {
                if (Ulmul)
                {
                    item.Size = ItemSize;
                    // Wraps only when the row already holds a cell, so an over-wide cell still
                    // gets a row. Example: width 100 and 24-px cells fit x = 0, 24, 48, 72; the
                    // fifth would end at 120, so it starts a new row.
                    if (x > 0 && x + ItemSize.Width > width)
                    {
                        x = 0;
                        y += rowHeight;
                    }
                    item.Location = new Point(x, y - (int)value);
                    x += ItemSize.Width;
                    rowHeight = ItemSize.Height;
                }
                else
                {
                    item.Location = new Point(0, y - (int)value);
                    y += item.Height;
                }
            }
            // rowHeight stays zero in stacked mode, so only a wrapped layout adds its last row
            // here.
            contentHeight = y + rowHeight;
            bool overflow = contentHeight > Height;
            scrollBar.Visible = overflow;
            scrollBar.Bounds = new Rectangle(Width - ScrollBarWidth, 0, ScrollBarWidth, Height);
            scrollBar.Maximum = Math.Max(0, contentHeight - Height);
            // Thumb length follows the visible fraction: Height 200 and contentHeight 800 give
            // 200*200/800 = 50 pixels.
            scrollBar.ScrollBarLenght = contentHeight > 0 ? Height * Height / contentHeight : Height;
            itemsPanel.Size = new Size(overflow ? width - ScrollBarWidth : width, Height);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutItems();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Clicks on the shown scroll bar are ignored here; otherwise the first visible item
            // containing the point becomes selected, and a click on empty space keeps the old
            // selection.
            if (SelectionMode != SelectionModes.None && !(scrollBar.Visible && scrollBar.Bounds.Contains(e.Location)))
            {
                foreach (DuiBaseControl item in Items)
                {
                    if (item.Visible && item.Bounds.Contains(e.Location))
                    {
                        SelectedItem = item;
                        break;
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Integer division: one 120 notch scrolls 30 pixels, while a delta of 60 scrolls
            // nothing; positive deltas lower the offset toward the top.
            Value -= e.Delta / 120 * 30;
            base.OnMouseWheel(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Skips the tint once the element has left this list; its bounds equal control
            // coordinates because the panel stays at the origin.
            if (selectedItem != null && selectedItem.Parent == itemsPanel)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, Color.DodgerBlue)))
                {
                    e.Graphics.FillRectangle(brush, selectedItem.Bounds);
                }
            }
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }
}
