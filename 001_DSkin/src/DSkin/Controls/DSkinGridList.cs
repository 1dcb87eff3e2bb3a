/*
 * A grid control whose visible parts are DirectUI elements in a DuiHost. LayoutGrid clears the
 * host root and re-adds column header elements, one CellControl per cell and the pager, and it
 * runs after any change to columns, rows, sizes or a cell's control type. DataBind reads the
 * current page of an IList DataSource, builds one row per item with one cell per column filled by
 * reflection, and replaces Rows. OnPaint fills the header and row backgrounds, calls the base,
 * then draws grid lines and borders. Mouse clicks are mapped to a row and a column to drive
 * selection and ItemClick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>
    /// 表格：表头是各列的Item元素，每行的单元格由CellControl元素显示；DataSource加DataBind按页生成行
    /// </summary>
    [Designer(typeof(DSkin.Design.DSkinGridListDesigner))]
    public class DSkinGridList : Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Both methods are empty, so designer-generated initialization does not batch anything and
        /// every property or collection change during setup lays the grid out at once.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly DuiHost host;
        /// <summary>
        /// Pixel sizes. The RowHeight and ColumnHeight properties re-run LayoutGrid when set;
        /// writing these fields directly does not.
        /// </summary>
        private int rowHeight = 26;
        private int columnHeight = 30;
        private readonly DuiLabel pageLabel = new DuiLabel { TextAlign = ContentAlignment.MiddleCenter, Size = new Size(80, 24) };

        public DSkinGridList()
        {
            // Double buffering composes the fills, elements and lines off screen before they are
            // shown.
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            host = new DuiHost(this);
            Columns.ItemsChanged += (s, e) =>
            {
                // Every column gets the back reference again on each change. Newly added columns
                // can then re-lay the grid from their Width setter.
                foreach (DSkinGridListColumn col in Columns)
                    col.Grid = this;
                LayoutGrid();
            };
            Rows.ItemsChanged += (s, e) =>
            {
                // Stamps Grid on each row, then drops removed rows from SelectedItems and
                // selectedItem so the selection only ever refers to rows still in Rows.
                foreach (DSkinGridListRow row in Rows)
                    row.Grid = this;
                SelectedItems.RemoveAll(r => !Rows.Contains(r));
                if (selectedItem != null && !Rows.Contains(selectedItem))
                    selectedItem = null;
                LayoutGrid();
            };
            // Each target page is a function run at click time, so it uses the PageIndex and
            // PageCount current at that moment.
            FirstPageButton = PagerButton("首页", () => 1);
            BackPageButton = PagerButton("上一页", () => PageIndex - 1);
            NextPageButton = PagerButton("下一页", () => PageIndex + 1);
            LastPageButton = PagerButton("末页", () => PageCount);
            GoPageButton = new DuiButton { Text = "跳转" };
        }

        public event EventHandler<DSkinCellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<DSkinGridListMouseEventArgs> ItemClick;
        public event EventHandler PageIndexChanged;
        public event EventHandler<AcceptTaskEventArgs> AcceptTask;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<DSkinGridListColumn> Columns { get; } = new Collection<DSkinGridListColumn>();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<DSkinGridListRow> Rows { get; } = new Collection<DSkinGridListRow>();
        /// <summary>
        /// Can hold several rows through Ctrl-click; selectedItem is the most recently clicked or
        /// assigned row.
        /// </summary>
        public List<DSkinGridListRow> SelectedItems { get; } = new List<DSkinGridListRow>();
        public Borders Borders { get; } = new Borders();
        public Font HeaderFont { get; set; }
        public Color GridLineColor { get; set; } = Color.Silver;
        public Color DoubleItemsBackColor { get; set; } = Color.FromArgb(245, 245, 245);
        public bool EnabledOrder { get; set; }
        public DSkinLinearGradientBrush ColumnHeaderHoverBrush { get; set; }
        public DSkinLinearGradientBrush ColumnHeaderPressBrush { get; set; }
        public DuiButton FirstPageButton { get; }
        public DuiButton BackPageButton { get; }
        public DuiButton NextPageButton { get; }
        public DuiButton LastPageButton { get; }
        public DuiButton GoPageButton { get; }
        public DuiScrollBar VScrollBar { get; } = new DuiScrollBar();
        public DuiScrollBar HScrollBar { get; } = new DuiScrollBar { Orientation = Orientation.Horizontal };
        [AttributeProvider(typeof(IListSource))]
        public object DataSource { get; set; }
        /// <summary>
        /// PageCount divides by this, so it must be above zero.
        /// </summary>
        public int PageSize { get; set; } = 20;
        /// <summary>
        /// This is 1-based. Setting it directly neither rebinds nor raises PageIndexChanged;
        /// DataBind clamps it into range.
        /// </summary>
        public int PageIndex { get; set; } = 1;
        public bool EnablePage { get; set; } = true;

        public int RowHeight { get { return rowHeight; } set { rowHeight = value; LayoutGrid(); } }
        public int ColumnHeight { get { return columnHeight; } set { columnHeight = value; LayoutGrid(); } }
        public int RowCount { get { return Rows.Count; } }

        private DSkinGridListRow selectedItem;

        public DSkinGridListRow SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // Replaces the whole multi-selection with just this row, or with nothing for null.
                selectedItem = value;
                SelectedItems.Clear();
                if (value != null)
                    SelectedItems.Add(value);
                Invalidate();
            }
        }

        /// <summary>
        /// 数据源的总页数，至少1页
        /// </summary>
        public int PageCount
        {
            get
            {
                int count = (DataSource as IList)?.Count ?? 0;
                // Ceiling division with a floor of one. With PageSize 20, 45 items give (45+19)/20
                // = 3 pages, 40 give 2, and 0 give 0, raised to 1.
                return Math.Max(1, (count + PageSize - 1) / PageSize);
            }
        }

        /// <summary>
        /// Height of the pager band reserved at the bottom when paging is on.
        /// </summary>
        private int PagerHeight { get { return EnablePage ? 32 : 0; } }

        /// <summary>
        /// 取对象的属性值，没有该属性时为null
        /// </summary>
        public static object GetItemData(object item, string propertyName)
        {
            // Looks up a public property by its exact, case-sensitive name. A null item or a
            // missing property yields null rather than throwing.
            PropertyInfo property = item?.GetType().GetProperty(propertyName);
            return property?.GetValue(item, null);
        }

        /// <summary>
        /// 按DataSource生成当前页(PageIndex，从1起)的行
        /// </summary>
        public void DataBind()
        {
            IList list = DataSource as IList;
            List<DSkinGridListRow> rows = new List<DSkinGridListRow>();
            if (list != null)
            {
                // The page is clamped to 1..PageCount, so PageIndex 5 with 3 pages becomes 3 and 0
                // becomes 1. Without paging, every item is bound and the index resets to 1.
                PageIndex = EnablePage ? Math.Max(1, Math.Min(PageIndex, PageCount)) : 1;
                // With PageIndex 3, PageSize 20 and 45 items, start is 40 and end is 45, so 5 rows
                // are built.
                int start = EnablePage ? (PageIndex - 1) * PageSize : 0;
                int end = EnablePage ? Math.Min(start + PageSize, list.Count) : list.Count;
                for (int i = start; i < end; i++)
                {
                    object data = list[i];
                    DSkinGridListRow row = new DSkinGridListRow { RowData = data };
                    foreach (DSkinGridListColumn col in Columns)
                    {
                        // Cells follow column order and copy the column's ItemType and template.
                        // The initializer sets Value before Cells.Add and before the row joins
                        // Rows, so cell.Row is null and binding raises no CellValueChanged.
                        row.Cells.Add(new DSkinGridListCell
                        {
                            ItemType = col.ItemType,
                            Template = col.CellTemplate,
                            Value = string.IsNullOrEmpty(col.DataPropertyName) ? null : GetItemData(data, col.DataPropertyName)
                        });
                    }
                    rows.Add(row);
                }
            }
            // Rows are built in a local list first, then swapped in. Clear and each added row
            // raise ItemsChanged, and each one runs a full layout.
            Rows.Clear();
            Rows.AddRange(rows);
        }

        protected virtual void OnPageIndexChanged(EventArgs e)
        {
            PageIndexChanged?.Invoke(this, e);
        }

        internal void OnCellValueChanged(DSkinGridListCell cell)
        {
            CellValueChanged?.Invoke(this, new DSkinCellValueChangedEventArgs(cell));
        }

        private DuiButton PagerButton(string text, Func<int> page)
        {
            DuiButton button = new DuiButton { Text = text, Size = new Size(50, 24), Cursor = Cursors.Hand };
            button.MouseClick += (s, e) =>
            {
                // The target is clamped to 1..PageCount, and the handler does nothing when it
                // equals the current page, so First on page 1 is a no-op. Otherwise it rebinds,
                // then raises PageIndexChanged.
                int index = Math.Max(1, Math.Min(page(), PageCount));
                if (index == PageIndex)
                    return;
                PageIndex = index;
                DataBind();
                OnPageIndexChanged(EventArgs.Empty);
            };
            return button;
        }

        /// <summary>
        /// 按列宽和行高放置表头、单元格和分页按钮
        /// </summary>
        internal void LayoutGrid()
        {
            DuiControlCollection elements = host.Root.Controls;
            // The root is emptied and refilled on every layout, so any element added to it
            // elsewhere is removed here.
            elements.Clear();
            int x = 0;
            foreach (DSkinGridListColumn col in Columns)
            {
                // Headers run left to right from x = 0; widths 100 and 80 put the headers at x 0
                // and 100. The header font is HeaderFont, or the control's Font when HeaderFont is
                // null.
                col.Item.Bounds = new Rectangle(x, 0, col.Width, columnHeight);
                col.Item.Font = HeaderFont ?? Font;
                elements.Add(col.Item);
                x += col.Width;
            }
            int y = columnHeight;
            foreach (DSkinGridListRow row in Rows)
            {
                x = 0;
                // Cell i is paired with column i, and surplus cells or columns are skipped.
                // Reading CellControl here creates the element the first time.
                for (int i = 0; i < row.Cells.Count && i < Columns.Count; i++)
                {
                    DuiBaseControl control = row.Cells[i].CellControl;
                    // Row r starts at columnHeight + r*rowHeight; with the defaults, the third row
                    // is at y = 30 + 2*26 = 82.
                    control.Bounds = new Rectangle(x, y, Columns[i].Width, rowHeight);
                    elements.Add(control);
                    x += Columns[i].Width;
                }
                y += rowHeight;
            }
            if (EnablePage)
            {
                // The pager is laid out right to left from 4 px inside the right edge, 4 px below
                // the top of its band, with 4-px gaps. With Width 400 this gives Last at x 346,
                // Next 292, Back 238, First 184 and the 80-px label at 100.
                int right = Width - 4, top = Height - PagerHeight + 4;
                foreach (DuiBaseControl button in new DuiBaseControl[] { LastPageButton, NextPageButton, BackPageButton, FirstPageButton, pageLabel })
                {
                    button.Location = new Point(right - button.Width, top);
                    right -= button.Width + 4;
                    elements.Add(button);
                }
                pageLabel.Text = PageIndex + "/" + PageCount;
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The pager is placed from Width and Height, so a resize must lay it out again.
            LayoutGrid();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int width = 0;
            foreach (DSkinGridListColumn col in Columns)
                width += col.Width;
            using (SolidBrush header = new SolidBrush(Color.FromArgb(240, 240, 240)))
                g.FillRectangle(header, 0, 0, width, columnHeight);
            for (int i = 0; i < Rows.Count; i++)
            {
                Rectangle rect = new Rectangle(0, columnHeight + i * rowHeight, width, rowHeight);
                // Selected rows are light blue. Odd indexes (the second, fourth and so on) use
                // DoubleItemsBackColor, and the rest use BackColor.
                Color color = SelectedItems.Contains(Rows[i]) ? Color.FromArgb(204, 232, 255) : i % 2 == 1 ? DoubleItemsBackColor : BackColor;
                using (SolidBrush brush = new SolidBrush(color))
                    g.FillRectangle(brush, rect);
            }
            // Called between the fills and the lines, so anything drawn by Paint handlers lands
            // above the row backgrounds and below the grid lines.
            base.OnPaint(e);
            using (Pen pen = new Pen(GridLineColor))
            {
                int bottom = columnHeight + Rows.Count * rowHeight;
                // One line at every row boundary, from the header's bottom to the last row's
                // bottom; with 3 rows they are at y 30, 56, 82 and 108.
                for (int y = columnHeight; y <= bottom; y += rowHeight)
                    g.DrawLine(pen, 0, y, width, y);
                int x = 0;
                foreach (DSkinGridListColumn col in Columns)
                {
                    x += col.Width;
                    // Each vertical line sits on the last pixel of its column (x - 1), and no line
                    // is drawn at the left edge.
                    g.DrawLine(pen, x - 1, 0, x - 1, bottom);
                }
            }
            Borders.Draw(g, ClientRectangle);
        }

        /// <summary>
        /// 点击行：选中（按Ctrl多选）并引发ItemClick
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Integer division maps Y to a row: Y = 70 gives (70-30)/26 = 1. Clicks on the header
            // or below the last row are ignored.
            int rowIndex = e.Y < columnHeight ? -1 : (e.Y - columnHeight) / rowHeight;
            if (rowIndex < 0 || rowIndex >= Rows.Count)
                return;
            DSkinGridListRow row = Rows[rowIndex];
            // With Ctrl held, the row is toggled in SelectedItems and becomes selectedItem even
            // when it was just removed. Without Ctrl, it replaces the selection.
            if ((ModifierKeys & Keys.Control) != 0)
            {
                if (!SelectedItems.Remove(row))
                    SelectedItems.Add(row);
                selectedItem = row;
                Invalidate();
            }
            else
            {
                SelectedItem = row;
            }
            int cellIndex = -1, x = 0;
            // The column comes from cumulative widths: with widths 100 and 80, X = 150 gives
            // column 1. A click right of all columns leaves -1, and ItemClick is still raised.
            for (int i = 0; i < Columns.Count; i++)
            {
                x += Columns[i].Width;
                if (e.X < x)
                {
                    cellIndex = i;
                    break;
                }
            }
            ItemClick?.Invoke(this, new DSkinGridListMouseEventArgs(row, cellIndex, e));
        }
    }

    public class DSkinGridListColumn
    {
        /// <summary>
        /// The default width of 100 is mirrored into the header element by the constructor.
        /// </summary>
        private int width = 100;
        private string name = "";

        public DSkinGridListColumn()
        {
            Item = new DuiLabel { TextAlign = ContentAlignment.MiddleCenter, Width = width };
        }

        internal DSkinGridList Grid { get; set; }

        /// <summary>
        /// 表头元素，可加入复选框、排序图标等DirectUI控件
        /// </summary>
        public DuiBaseControl Item { get; }
        public object Tag { get; set; }
        public string DataPropertyName { get; set; } = "";
        public ControlType ItemType { get; set; }
        /// <summary>
        /// This must be a DuiBaseControl subtype with a public parameterless constructor, because
        /// the cell creates it with Activator.CreateInstance and casts the result.
        /// </summary>
        public Type CellTemplate { get; set; }
        public bool EnabledOrder { get; set; }
        public DockStyle DockStyle { get; set; }
        public OrderModes OrderMode { get; set; }

        public string Name
        {
            get { return name; }
            // A null name is stored as ""; the header label always shows the name.
            set { name = value ?? ""; Item.Text = name; }
        }

        public int Width
        {
            get { return width; }
            set
            {
                // Updates the header element, then re-lays the grid only once the column is in a
                // grid's Columns; before that, Grid is null.
                width = value;
                Item.Width = value;
                Grid?.LayoutGrid();
            }
        }
    }

    public class DSkinGridListRow
    {
        public DSkinGridListRow()
        {
            Cells.ItemsChanged += (s, e) =>
            {
                // Re-stamps the back reference on every cell after any change to Cells.
                foreach (DSkinGridListCell cell in Cells)
                    cell.Row = this;
            };
        }

        public DSkinGridList Grid { get; internal set; }
        public Collection<DSkinGridListCell> Cells { get; } = new Collection<DSkinGridListCell>();

        /// <summary>
        /// 生成本行的数据对象
        /// </summary>
        public object RowData { get; set; }

        public int GetIndex()
        {
            // Returns -1 for a row not attached to a grid; otherwise it is the row's position in
            // Rows, found by a linear IndexOf.
            return Grid == null ? -1 : Grid.Rows.IndexOf(this);
        }
    }

    /// <summary>
    /// 单元格：Value写入CellControl，值改变（包括用户勾选）时引发表格的CellValueChanged
    /// </summary>
    public class DSkinGridListCell
    {
        private object value;
        private DuiBaseControl cellControl;
        /// <summary>
        /// Set while WriteThrough runs, so the checkbox handler ignores Checked changes made in
        /// code and reports only user toggles.
        /// </summary>
        private bool writing;

        public DSkinGridListRow Row { get; internal set; }
        public ControlType ItemType { get; set; }
        public Type Template { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;

        public object Value
        {
            get { return value; }
            set
            {
                // The old control is captured first because the CellControl getter may swap a
                // label for a checkbox once a bool arrives. When that happens, the grid is laid
                // out again so the new element gets bounds and joins the host. CellValueChanged is
                // raised on every set, even for an equal value.
                DuiBaseControl old = cellControl;
                this.value = value;
                WriteThrough();
                if (old != null && old != CellControl)
                    Row?.Grid?.LayoutGrid();
                Row?.Grid?.OnCellValueChanged(this);
            }
        }

        /// <summary>
        /// 显示本格的元素：模板类型的实例，复选框类型或布尔值为DuiCheckBox，否则为文本
        /// </summary>
        public DuiBaseControl CellControl
        {
            get
            {
                // Checkbox only when there is no Template. Replacement only goes toward a
                // checkbox, so a checkbox cell stays one if its value later stops being a bool.
                bool wantCheckBox = Template == null && (ItemType == ControlType.CheckBox || ItemType == ControlType.CheckBoxControl || value is bool);
                if (cellControl == null || (wantCheckBox && !(cellControl is DuiCheckBox)))
                {
                    // The value is written before OnLoad, so a template's Load handlers already
                    // see Value.
                    cellControl = wantCheckBox ? NewCheckBox() : Template != null ? (DuiBaseControl)Activator.CreateInstance(Template) : new DuiLabel { TextAlign = ContentAlignment.MiddleCenter };
                    WriteThrough();
                    (cellControl as DSkinGirdListCellTemplate)?.OnLoad(EventArgs.Empty);
                }
                return cellControl;
            }
        }

        private DuiCheckBox NewCheckBox()
        {
            DuiCheckBox box = new DuiCheckBox();
            box.CheckedChanged += (s, e) =>
            {
                if (writing)
                    return;
                // The user's toggle writes the field directly rather than through Value, so no
                // re-layout happens, but CellValueChanged is still raised.
                value = box.Checked;
                Row?.Grid?.OnCellValueChanged(this);
            };
            return box;
        }

        private void WriteThrough()
        {
            if (cellControl == null)
                return;
            writing = true;
            // A template receives the raw value. A checkbox is checked only for boolean true, so
            // null or the string "true" leave it unchecked. Other values show Convert.ToString
            // text (null becomes "") with the cell's ForeColor, and the Font only if one is set.
            if (cellControl is DSkinGirdListCellTemplate template)
                template.Value = value;
            else if (cellControl is DuiCheckBox box)
                box.Checked = value is bool b && b;
            else
            {
                cellControl.Text = Convert.ToString(value);
                cellControl.ForeColor = ForeColor;
                if (Font != null)
                    cellControl.Font = Font;
            }
            writing = false;
        }
    }

    /// <summary>
    /// 表格单元格模板：CellTemplate类型的基类
    /// </summary>
    public class DSkinGirdListCellTemplate : DuiBaseControl
    {
        private object value;

        public event EventHandler Load;

        public object Value
        {
            get { return value; }
            set
            {
                // Every assignment calls OnValueChanged, even for an equal value; subclasses
                // override it to show the new value.
                this.value = value;
                OnValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
        }

        /// <summary>
        /// Protected internal so the owning cell can raise Load once, right after it creates and
        /// fills the template instance.
        /// </summary>
        protected internal virtual void OnLoad(EventArgs e)
        {
            Load?.Invoke(this, e);
        }
    }

    public class DSkinCellValueChangedEventArgs : EventArgs
    {
        public DSkinCellValueChangedEventArgs(DSkinGridListCell cell)
        {
            Cell = cell;
        }

        public DSkinGridListCell Cell { get; }
    }

    public class DSkinGridListMouseEventArgs : EventArgs
    {
        public DSkinGridListMouseEventArgs(DSkinGridListRow item, int cellIndex, MouseEventArgs mouseEventArgs)
        {
            Item = item;
            CellIndex = cellIndex;
            MouseEventArgs = mouseEventArgs;
        }

        public DSkinGridListRow Item { get; }
        /// <summary>
        /// -1 when the click lies to the right of the last column.
        /// </summary>
        public int CellIndex { get; }
        public MouseEventArgs MouseEventArgs { get; }
    }

    public class AcceptTaskEventArgs : EventArgs
    {
    }
}
