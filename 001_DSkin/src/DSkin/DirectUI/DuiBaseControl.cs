/*
 * Builds an element tree that draws without native windows: each element keeps its own location,
 * size and style, and a DuiControlCollection ties children to a parent. Visual changes call
 * Invalidate, which climbs the parents to the host control and repaints all of it. PaintAll draws
 * an element and then its visible children in turn, translating and clipping the Graphics so each
 * child draws at its own origin. Resizing an element runs LayoutChildren, which applies Dock and
 * Anchor to its children based on the size change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.DirectUI
{
    /// <summary>
    /// DirectUI元素：不是WinForms控件，由宿主控件(DuiHost)绘制并分发鼠标消息
    /// </summary>
    [ToolboxItem(false)]
    public class DuiBaseControl : Component
    {
        private Point location;
        private Size size = new Size(100, 23);
        private Color backColor = Color.Transparent;
        private Color foreColor = Color.Black;
        private Font font;
        private string text = "";
        private bool visible = true;
        private DockStyle dock;
        private bool isSelected;
        /// <summary>
        /// Read only by an element with no Parent, which uses it to reach its WinForms control.
        /// </summary>
        internal DuiHost host;

        public DuiBaseControl()
        {
            // The collection is owned by this element, so children added to it get this element as
            // Parent.
            Controls = new DuiControlCollection(this);
        }

        public DuiControlCollection Controls { get; }
        public DuiBaseControl Parent { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public Borders Borders { get; } = new Borders();
        public Cursor Cursor { get; set; }
        public AnchorStyles Anchor { get; set; } = AnchorStyles.Top | AnchorStyles.Left;
        public int TabIndex { get; set; }
        public bool Enabled { get; set; } = true;
        public bool AutoSize { get; set; }
        public bool IsMoveParentPaint { get; set; } = true;
        public bool CanFocus { get; set; }
        public bool DesignModeCanResize { get; set; } = true;

        public event EventHandler<MouseEventArgs> MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler<DuiMouseEventArgs> MouseClick;

        /// <summary>
        /// 绘制本元素的宿主控件
        /// </summary>
        public Control HostControl
        {
            // Walks up to the root; null when the root isn't attached to a host.
            get { return Parent != null ? Parent.HostControl : host?.Control; }
        }

        public Point Location
        {
            get { return location; }
            set { location = value; Invalidate(); }
        }

        public Size Size
        {
            get { return size; }
            set
            {
                // The old size is handed to LayoutChildren so anchored children move or grow by
                // the difference.
                Size old = size;
                size = value;
                Controls.LayoutChildren(old);
                Invalidate();
            }
        }

        public int Left { get { return location.X; } set { Location = new Point(value, location.Y); } }
        public int Top { get { return location.Y; } set { Location = new Point(location.X, value); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }

        public Rectangle Bounds
        {
            get { return new Rectangle(location, size); }
            set { Location = value.Location; Size = value.Size; }
        }

        public Rectangle ClientRectangle
        {
            get { return new Rectangle(Point.Empty, size); }
        }

        public Color BackColor { get { return backColor; } set { backColor = value; Invalidate(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Invalidate(); } }

        /// <summary>
        /// 未设置时沿用父元素或宿主的字体
        /// </summary>
        public Font Font
        {
            // An unset font resolves at read time through the parent, then the host, then the
            // WinForms default, so a parent's font change affects children that have none of their
            // own.
            get { return font ?? Parent?.Font ?? HostControl?.Font ?? Control.DefaultFont; }
            set { font = value; Invalidate(); }
        }

        /// <summary>
        /// null is stored as an empty string, so Text never returns null.
        /// </summary>
        public virtual string Text { get { return text; } set { text = value ?? ""; Invalidate(); } }

        public bool Visible { get { return visible; } set { visible = value; Invalidate(); } }

        public DockStyle Dock
        {
            get { return dock; }
            // Passing the parent's current size makes both deltas zero, so only dock placement is
            // reapplied and anchored siblings stay put.
            set { dock = value; Parent?.Controls.LayoutChildren(Parent.Size); }
        }

        public bool IsSelected { get { return isSelected; } set { isSelected = value; Invalidate(); } }

        /// <summary>
        /// 相对宿主控件的位置
        /// </summary>
        public Point PointToHost(Point p)
        {
            // Adds every ancestor's offset, the root's included. Example: (2, 3) in a child at (5,
            // 5) whose parent is a root at (10, 20) gives (17, 28).
            for (DuiBaseControl c = this; c != null; c = c.Parent)
            {
                p.Offset(c.location);
            }
            return p;
        }

        public void Invalidate()
        {
            Control control = HostControl;
            // Skips repainting when unattached or after the host is disposed.
            if (control != null && !control.IsDisposed)
            {
                control.Invalidate();
            }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        /// <summary>
        /// 画出背景、内容、子元素和边框；g的原点在本元素左上角
        /// </summary>
        internal void PaintAll(Graphics g)
        {
            if (backColor.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(backColor))
                {
                    g.FillRectangle(brush, ClientRectangle);
                }
            }
            // The order is background, own content, children, then borders, so borders sit above
            // children and later children above earlier ones.
            OnPaint(g);
            foreach (DuiBaseControl child in Controls)
            {
                // Hidden or zero-sized children and their whole subtrees are skipped.
                if (!child.Visible || child.Width <= 0 || child.Height <= 0)
                    continue;
                // Save, translate and clip give the child its own origin and keep its drawing
                // inside its bounds; Restore undoes both before the next sibling.
                var state = g.Save();
                g.TranslateTransform(child.Left, child.Top);
                g.IntersectClip(child.ClientRectangle);
                child.PaintAll(g);
                g.Restore(state);
            }
            Borders.Draw(g, ClientRectangle);
        }

        protected virtual void OnPaint(Graphics g)
        {
        }

        /// <summary>
        /// 画出文本
        /// </summary>
        protected void DrawText(Graphics g, string value, Rectangle rect, ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            // ContentAlignment values are single bits, with rows at bits 0-2, 4-6 and 8-10, so the
            // bit index modulo 4 gives the column: TopCenter 2 has index 1, which picks
            // HorizontalCenter.
            int column = (int)Math.Log((int)align, 2) % 4;
            flags |= column == 1 ? TextFormatFlags.HorizontalCenter : column == 2 ? TextFormatFlags.Right : TextFormatFlags.Left;
            // Rows compare by value: up to TopRight is top, from BottomLeft on is bottom, the rest
            // is centred.
            flags |= align <= ContentAlignment.TopRight ? TextFormatFlags.Top : align >= ContentAlignment.BottomLeft ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            // NoPrefix keeps & literal, and EndEllipsis trims overflowing single-line text with an
            // ellipsis.
            TextRenderer.DrawText(g, value, Font, rect, ForeColor, flags);
        }

        protected internal virtual void OnMouseEnter(MouseEventArgs e)
        {
            MouseEnter?.Invoke(this, e);
        }

        protected internal virtual void OnMouseLeave(EventArgs e)
        {
            MouseLeave?.Invoke(this, e);
        }

        protected internal virtual void OnMouseClick(DuiMouseEventArgs e)
        {
            MouseClick?.Invoke(this, e);
        }

        /// <summary>
        /// Empty hooks; subclasses override them to react to presses, movement and release.
        /// </summary>
        protected internal virtual void OnMouseDown(DuiMouseEventArgs e)
        {
        }

        protected internal virtual void OnMouseMove(DuiMouseEventArgs e)
        {
        }

        protected internal virtual void OnMouseUp(DuiMouseEventArgs e)
        {
        }
    }

    /// <summary>
    /// DirectUI子元素集合，加入时设置父元素并按Dock布局
    /// </summary>
    [Editor(typeof(DSkin.Design.DuiControlCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class DuiControlCollection : Collection<DuiBaseControl>
    {
        private readonly DuiBaseControl owner;

        public DuiControlCollection(DuiBaseControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DuiBaseControl item)
        {
            if (item.Parent != null)
            {
                // 一个元素只属于一个父元素：再次加入时先从原处移走
                item.Parent.Controls.Remove(item);
                // Removing from this same collection shortens it, so the index is pulled back into
                // range. Example: re-adding the third of three items at index 3 leaves Count 2, so
                // it is inserted at 2.
                index = Math.Min(index, Count);
            }
            item.Parent = owner;
            base.InsertItem(index, item);
            // Passing the owner's current size gives zero deltas, so only Dock is applied to the
            // new set of children.
            LayoutChildren(owner.Size);
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            // Parent is cleared before removal so the detached element stops resolving HostControl
            // and font through this owner.
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (DuiBaseControl item in this)
            {
                item.Parent = null;
            }
            base.ClearItems();
            owner.Invalidate();
        }

        /// <summary>
        /// 拥有者改变大小后，按Dock和Anchor调整子元素
        /// </summary>
        internal void LayoutChildren(Size oldSize)
        {
            Size size = owner.Size;
            int dw = size.Width - oldSize.Width;
            int dh = size.Height - oldSize.Height;
            foreach (DuiBaseControl c in this)
            {
                Rectangle r = c.Bounds;
                switch (c.Dock)
                {
                    // Docked children are each placed against the owner's edge independently;
                    // siblings don't push one another aside.
                    case DockStyle.Fill: r = new Rectangle(Point.Empty, size); break;
                    case DockStyle.Top: r = new Rectangle(0, 0, size.Width, r.Height); break;
                    case DockStyle.Bottom: r = new Rectangle(0, size.Height - r.Height, size.Width, r.Height); break;
                    case DockStyle.Left: r = new Rectangle(0, 0, r.Width, size.Height); break;
                    case DockStyle.Right: r = new Rectangle(size.Width - r.Width, 0, r.Width, size.Height); break;
                    default:
                        AnchorStyles a = c.Anchor;
                        // Example: the owner's width grows by 50; a child anchored Left|Right
                        // widens by 50, one anchored Right alone moves 50 right, and one anchored
                        // Left alone stays.
                        if ((a & AnchorStyles.Right) != 0)
                        {
                            if ((a & AnchorStyles.Left) != 0) r.Width += dw; else r.X += dw;
                        }
                        if ((a & AnchorStyles.Bottom) != 0)
                        {
                            if ((a & AnchorStyles.Top) != 0) r.Height += dh; else r.Y += dh;
                        }
                        break;
                }
                // Assigning only on change avoids needless repaints and the recursive layout of
                // the child's own children.
                if (r != c.Bounds)
                    c.Bounds = r;
            }
        }
    }

    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta)
        {
        }
    }
}
