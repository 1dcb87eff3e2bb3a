/*
 * Shared skin types used by the controls: a collection that raises ItemsChanged after every
 * insert, remove, replace or clear so its owner can lay itself out again, and a Borders object
 * that paints four edge bands inside a rectangle. It also holds style enums, settings holders and
 * two small extension helpers. Controls call Borders.Draw from their paint handlers; most other
 * types here only store values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DSkin
{
    /// <summary>
    /// 下拉框拖动改变大小的角标位置
    /// </summary>
    public enum ResizeGridLocation
    {
        None,
        BottomLeft,
        BottomRight,
        TopLeft,
        TopRight
    }

    public class BlendColor
    {
        public Color Color { get; set; }
    }

    public class DSkinLinearGradientBrush
    {
        public List<BlendColor> Colors { get; } = new List<BlendColor>();
    }
}

namespace DSkin.Common
{
    /// <summary>
    /// 集合，内容变化时通知拥有者重新布局
    /// </summary>
    public class Collection<T> : System.Collections.ObjectModel.Collection<T>
    {
        /// <summary>
        /// Raised once per single-item change after the base list has changed, so handlers already
        /// see the new contents.
        /// </summary>
        public event EventHandler ItemsChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnItemsChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnItemsChanged();
        }

        protected override void ClearItems()
        {
            // Raises ItemsChanged once, even when the collection was already empty.
            base.ClearItems();
            OnItemsChanged();
        }

        /// <summary>
        /// Adds one item at a time through Add, so adding n items raises ItemsChanged n times and
        /// an owner's layout handler runs n times.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected virtual void OnItemsChanged()
        {
            ItemsChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum RoundStyle
    {
        None,
        All,
        Left,
        Right,
        Top,
        Bottom
    }

    /// <summary>
    /// FontAwesome字体图标的字符码
    /// </summary>
    public enum FontAwesomeChars
    {
        sort = 0xF0DC,
        sort_desc = 0xF0DD,
        sort_asc = 0xF0DE
    }

    /// <summary>
    /// 四条边框的颜色和宽度
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Borders
    {
        public Color TopColor { get; set; } = Color.Transparent;
        public Color BottomColor { get; set; } = Color.Transparent;
        public Color LeftColor { get; set; } = Color.Transparent;
        public Color RightColor { get; set; } = Color.Transparent;
        public int TopWidth { get; set; } = 1;
        public int BottomWidth { get; set; } = 1;
        public int LeftWidth { get; set; } = 1;
        public int RightWidth { get; set; } = 1;

        /// <summary>
        /// The getter reads only TopColor, so after the sides are set separately it reports the top
        /// color alone; the setter overwrites all four.
        /// </summary>
        public Color AllColor
        {
            get { return TopColor; }
            set { TopColor = BottomColor = LeftColor = RightColor = value; }
        }

        /// <summary>
        /// Like AllColor: the getter returns TopWidth only, and the setter writes all four widths.
        /// </summary>
        public int AllWidth
        {
            get { return TopWidth; }
            set { TopWidth = BottomWidth = LeftWidth = RightWidth = value; }
        }

        /// <summary>
        /// 在矩形内侧画出四条边
        /// </summary>
        public void Draw(Graphics g, Rectangle rect)
        {
            // Each band is a filled rectangle inside rect, drawn top, bottom, left, right, so the
            // corners are painted twice and the later side wins. For rect (0,0,100,40) with all
            // widths 1, the bottom band is at y=39 and the right band at x=99.
            DrawLine(g, TopColor, TopWidth, rect.Left, rect.Top, rect.Width, TopWidth);
            DrawLine(g, BottomColor, BottomWidth, rect.Left, rect.Bottom - BottomWidth, rect.Width, BottomWidth);
            DrawLine(g, LeftColor, LeftWidth, rect.Left, rect.Top, LeftWidth, rect.Height);
            DrawLine(g, RightColor, RightWidth, rect.Right - RightWidth, rect.Top, RightWidth, rect.Height);
        }

        private static void DrawLine(Graphics g, Color color, int width, int x, int y, int w, int h)
        {
            // A zero or negative width or a fully transparent color draws nothing, so the default
            // Transparent borders are invisible until a color is set.
            if (width <= 0 || color.A == 0)
                return;
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillRectangle(brush, x, y, w, h);
            }
        }
    }

    /// <summary>
    /// DirectUI背景绘制设置
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DuiBackgroundRender
    {
        public Color BorderColor { get; set; } = Color.Transparent;
        public bool RenderBorders { get; set; }
    }

    public static class ObjectExtenstions
    {
        /// <summary>
        /// 转为整数，无法转换时为0
        /// </summary>
        public static int ToInt(this object obj)
        {
            int value;
            // Convert.ToString gives "" for null, and TryParse leaves value at 0 on failure, so
            // null, "12.5" or "abc" all return 0.
            int.TryParse(Convert.ToString(obj), out value);
            return value;
        }

        /// <summary>
        /// 把多个元素加入集合
        /// </summary>
        public static void Add<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            // Calls the collection's own Add per item, so a notifying collection raises its change
            // event once per item.
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
