/*
 * Shows a list of records in a DSkin grid that holds only as many rows as fit on screen. A
 * separate scrollbar's value is the index of the first visible record. InitGridList must run
 * first: it stores the key property name, builds a checkbox column, a "序号" number column and one
 * column per DisplayName property, and keeps the properties that searching and sorting use.
 * dataList holds every record and currentList the shown ones. RefreshData copies the window of
 * currentList into the rows, and checks live in selectKeys as key strings, so they survive
 * scrolling, sorting and searching.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFormsControlLib.models;
using DSkin.Common;
using DSkin.DirectUI;
using WinFormsControlLib.controls.helper;

namespace WinFormsControlLib.controls
{
    public partial class GridListControl : DSkinUserControl
    {


        /// <summary>
        /// The lists and dictionary are created right after InitializeComponent, before any public
        /// method can use them; the designer's menu serves as the grid's context menu until
        /// InitMenuScript replaces it.
        /// </summary>
        public GridListControl()
        {
            InitializeComponent();
            dataList = new List<object>();
            currentList = new List<object>();
            gridList.ContextMenuStrip = menuRightKey;
            dicProperty = new Dictionary<string, PropertyInfo>();
            selectKeys = new List<string>();
            gridList.AcceptTask += GridList_AcceptTask;
        }
        private void GridList_AcceptTask(object sender, AcceptTaskEventArgs e)
        {
        }

        /// <summary>
        /// Click count per sortable property name, set to 0 when its column is built;
        /// Item_MouseClick sorts ascending on even counts and descending on odd ones.
        /// </summary>
        Dictionary<string, int> dic_order = new Dictionary<string, int>();

        #region 页面所有字段
       
        /// <summary>
        /// 数据集
        /// </summary>
        private List<object> dataList;
        /// <summary>
        /// True from the moment RefreshData queues its redraw until that queued work finishes;
        /// meanwhile further RefreshData calls return at once and gridList_CellValueChanged ignores
        /// the values the redraw writes into cells.
        /// </summary>
        bool isRefresh = false;
        bool isCheckAll = false;
        string underLineColName;
        /// <summary>
        /// Every public property of the sample object's type given to InitGridList, displayed or
        /// not; Search matches text against all of them.
        /// </summary>
        PropertyInfo[] properties;
        /// <summary>
        /// Either the very same list object as dataList or a separate search result; GetSelectItem
        /// and the numbered-range selection index into it, so its order is the on-screen order.
        /// </summary>
        private List<object> currentList;
        private object selectedValue;
        /// <summary>
        /// Created by ShowMask and disposed by EndShowData; a disposed panel counts as absent, so
        /// the next ShowMask builds a fresh one.
        /// </summary>
        private DSkinPanel maskPanel;
        /// <summary>
        /// Property name to PropertyInfo for the sample type; DeleteRows reads record keys through
        /// it.
        /// </summary>
        private Dictionary<string, PropertyInfo> dicProperty;

        /// <summary>
        /// Set only when a property named pkey exists on the sample type; UpdateDatas reads keys
        /// through it, while the other key lookups go by the name pkey.
        /// </summary>
        PropertyInfo pkPropertyInfo;
        string pkey;

        DuiCheckBox checkAll;

        /// <summary>
        /// Key strings, as produced by GetObjectValue, of the checked records; the checkbox column
        /// is filled from this list on every refresh.
        /// </summary>
        List<string> selectKeys;

        #endregion
        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private List<object> Search(string text)
        {
            // Case-sensitive substring test on each property's ToString; a record is added once,
            // at its first matching property, and results keep dataList order. Example: text "12"
            // matches a record whose Id is 3120; null values never match.
            List<object> list = new List<object>();
            try
            {
                for (int i = 0; i < dataList.Count; i++)
                {
                    var item = dataList[i];
                    foreach (var property in properties)
                    {
                        // The property is looked up again on the record's own type; if that type
                        // lacks it, the exception ends the loop and the records matched so far are
                        // returned.
                        var value = item.GetType().GetProperty(property.Name).GetValue(item);
                        if (value != null)
                        {
                            if (value.ToString().Contains(text))
                            {
                                list.Add(item);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return list;
        }
        #endregion

        /// <summary>
        /// Static, so AddDatas calls from every instance of the control run one at a time; AddDatas
        /// is the only method that takes it.
        /// </summary>
        private static object lock_add = new object();
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="datas"></param>
        public void AddDatas(params object[] datas)
        {
            lock (lock_add)
            {
                dataList.AddRange(datas);
                ShowListCount(dataList);
                // Adding always returns the display to the full list, so an active search filter
                // is dropped.
                currentList = dataList;
                RefreshData();
                if (gridList.RowCount > 0)
                {
                    // Sizes the scrollbar again from dataList on the UI thread; this still happens
                    // when RefreshData above returned early because a redraw was already queued.
                    this.BeginInvoke(new Action(() =>
                    {
                        //清晰滚动条
                        int pageCount = (gridList.Height - gridList.ColumnHeight) / gridList.RowHeight;
                        // Maximum is the last start index that still fills a page: 100 records
                        // with 17 rows per page give 83, which shows records 83 to 99.
                        dSkinScrollBar1.Maximum = Math.Max(0, dataList.Count - pageCount);
                        if (dataList.Count > 0)
                        {
                            dSkinScrollBar1.Visible = true;
                            // Thumb length scales with the visible share of the list, minus both
                            // arrows and their gaps, with 20 as the floor. With the designer's gap
                            // 3 and arrow height 12, a 548-pixel grid showing 17 of 100 records
                            // gives 548*17/100 = 93, minus 30, so 63.
                            dSkinScrollBar1.ScrollBarLenght = Math.Max(gridList.Height * pageCount / dataList.Count - (dSkinScrollBar1.ArrowScrollBarGap + dSkinScrollBar1.ArrowHeight) * 2, 20);
                        }
                    }));
                }
            }

        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public void UpdateDatas(params object[] datas)
        {
            try
            {
                // Records match when their primary-key values have the same ToString text, and the
                // new object replaces the old one in place, in currentList too while a search holds
                // its own list. A record with a null key is skipped. Nothing is redrawn here;
                // changes show on the next RefreshData.
                for (int i = 0; i < dataList.Count; i++)
                {
                    var item = dataList[i];
                    // When no property matched pkey at init, pkPropertyInfo is null, the exception
                    // is swallowed and nothing is replaced.
                    var key = pkPropertyInfo.GetValue(item);
                    if (key != null)
                    {
                        foreach (var map in datas)
                        {
                            var mapkey = pkPropertyInfo.GetValue(map);
                            // A new record whose key is null throws here, ending the whole update
                            // with earlier replacements kept.
                            if (key.ToString() == mapkey.ToString())
                            {
                                int current = currentList.IndexOf(item);
                                if (current >= 0) currentList[current] = map;
                                dataList[i] = map;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        public void DeleteRows(params object[] items)
        {
            try
            {
                // Runs synchronously on the UI thread, where the queued redraws also run, so a
                // deletion and a redraw never interleave.
                this.Invoke(new Action(() =>
                {
                    foreach (var map in items)
                    {
                        // Each item removes at most one record, the first in dataList whose key
                        // text equals its own; items with a null key remove nothing, and a pkey
                        // missing from dicProperty throws and is swallowed.
                        var mapkey = dicProperty[pkey].GetValue(map);
                        for (int i = 0; i < dataList.Count; i++)
                        {
                            var item = dataList[i];
                            var key = dicProperty[pkey].GetValue(item);

                            if (mapkey != null && key != null && mapkey.ToString() == key.ToString())
                            {
                                dataList.Remove(item);
                                currentList.Remove(item);
                                // The key is also unchecked, so a later record with the same key
                                // does not arrive already ticked.
                                selectKeys.Remove(mapkey.ToString());
                                break;
                            }
                        }
                    }

                    GridListHelper.DeleteRow(gridList, pkey, items);
                    ShowListCount(dataList);
                    RefreshData();
                }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Searches dataList, not currentList, so checked records hidden by a search are still
        /// returned, in dataList order. A record that is not a T makes the cast throw and the whole
        /// result becomes an empty list.
        /// </summary>
        public List<T> GetSelectItems<T>()
        {
            try
            {
                var cc = selectKeys.Count;
                if (cc > 0)
                {
                    return GetItemsForkeys<T>(selectKeys);
                }
            }
            catch (Exception)
            {
            }
            return new List<T>();
        }

        /// <summary>
        /// Reads the key on the record's runtime type; a missing property or a null value gives "",
        /// so all such records share one key.
        /// </summary>
        private string GetObjectValue(object obj)
        {
            try
            {
                return obj.GetType().GetProperty(pkey).GetValue(obj).ToString();
            }
            catch (Exception)
            {


            }
            return "";
        }
        /// <summary>
        /// Each record costs a linear Contains over keys, so the work grows with records times
        /// keys.
        /// </summary>
        private List<T> GetItemsForkeys<T>(List<string> keys)
        {
            var lst = new List<T>();

            for (int i = 0; i < dataList.Count; i++)
            {
                var item = dataList[i];
                string key = GetObjectValue(item);

                if (keys.Contains(key))
                {
                    lst.Add((T)item);
                }
            }
            return lst;
        }
        /// <summary>
        /// 页面开始加载数据
        /// </summary>
        public void BeginShowData()
        {
            // Resets lists, rows and checks on the UI thread before a new load; checkAll must
            // already exist, so InitGridList has to run first. Unticking a ticked checkAll also
            // runs Sall_CheckedChanged.
            this.Invoke(new Action(() =>
            {
                dataList.Clear();
                selectKeys.Clear();
                currentList.Clear();
                gridList.Rows.Clear();
                checkAll.Checked = false;
                // The spinner and the mask stay up until EndShowData.
                ShowLoadingImg();
                ShowMask();
            }));
        }


        public void ShowLoadingImg()
        {
            this.Invoke(new Action(() =>
            {
                proLoading.Visible = true;
            }));
        }
        //遮罩
        private void ShowMask()
        {
            if (maskPanel == null || maskPanel.IsDisposed)
            {
                // Black at alpha 50 of 255, docked over the whole control and brought to the
                // front, dims the grid during loading.
                maskPanel = new DSkinPanel
                {
                    Dock = DockStyle.Fill,
                    BackColor = Color.FromArgb(50, 0, 0, 0),

                };
                this.Controls.Add(maskPanel);
                maskPanel.BringToFront();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 页面结束加载数据
        /// </summary>
        public void EndShowData()
        {
            this.Invoke(new Action(() =>
            {
                proLoading.Visible = false;
                // The null-conditional call lets EndShowData run even when no mask was ever
                // created.
                maskPanel?.Dispose();
            }));
        }
        /// <summary>
        /// 获取选中项
        /// </summary>
        /// <returns></returns>
        public object GetSelectItem()
        {
            if (gridList.SelectedItem != null && gridList.Rows.Count > 0 && currentList.Count > 0)
            {
                // On-screen row index plus the scrollbar value gives the position in currentList.
                // Example: third visible row (index 2) with the scrollbar at 40 returns
                // currentList[42].
                int cur_index = gridList.Rows.IndexOf(gridList.SelectedItem) + dSkinScrollBar1.Value;
                if (cur_index >= 0 && cur_index < currentList.Count)
                    return currentList[cur_index];
            }
            return null;
        }

        private void gridList_CellValueChanged(object sender, DSkinCellValueChangedEventArgs e)
        {
            if (isRefresh) return;

            DuiCheckBox checkBox = e.Cell.CellControl as DuiCheckBox;
            if (checkBox != null)
            {
                // The key is read from the row's key column, so the check follows the record
                // rather than the row slot across later refills; when the key property has no
                // displayed column the key stays "" and the empty string is added or removed.
                int index = e.Cell.Row.GetIndex();
                int pkeyColumnIndex = -1;
                for (int i = 0; i < gridList.Columns.Count; i++)
                {
                    if (gridList.Columns[i].DataPropertyName == pkey)
                    {
                        pkeyColumnIndex = i;
                        break;
                    }
                }
                string key = "";
                if (pkeyColumnIndex >= 0)
                {
                    key = gridList.Rows[index].Cells[pkeyColumnIndex].Value.ToString();
                }

                if (checkBox.Checked)
                {
                    // The Contains checks keep selectKeys free of duplicates.
                    if (!selectKeys.Contains(key)) selectKeys.Add(key);
                }
                else
                {
                    if (selectKeys.Contains(key)) selectKeys.Remove(key);
                }
            }
        }

        /// <summary>
        /// 刷新表格数据
        /// </summary>
        private void RefreshData()
        {
            // An empty currentList returns before anything is drawn, so the rows already on screen
            // stay as they are.
            if (currentList.Count <= 0) return;
            // Control.BeginInvoke throws without a window handle, so calls before the handle
            // exists draw nothing.
            if (isRefresh||!IsHandleCreated)
            {
                return;
            }
            isRefresh = true;
    
            // The redraw is queued to the UI thread, so callers on any thread return before rows
            // change.
            this.BeginInvoke(new Action(() =>
                {

                     //清晰滚动条
                     int pageCount = (gridList.Height - gridList.ColumnHeight) / gridList.RowHeight;
                    dSkinScrollBar1.Maximum = Math.Max(0, currentList.Count - pageCount);
                    // value is the index in currentList of the first record shown.
                    int value = dSkinScrollBar1.Value;
                    if (currentList.Count > 0)
                    {
                        dSkinScrollBar1.Visible = true;
                        dSkinScrollBar1.ScrollBarLenght = Math.Max(gridList.Height * pageCount / currentList.Count - (dSkinScrollBar1.ArrowScrollBarGap + dSkinScrollBar1.ArrowHeight) * 2, 20);
                    }
                    else
                    {
                        dSkinScrollBar1.Visible = false;
                    }
                    //当前显示表格行数
                    int curRowCount = gridList.Rows.Count;
                    //本次显示集合
                    List<object> lst = new List<object>();

                     //表格数据
                     var cc = currentList.Count;
                     for (int i = value; i < value + pageCount; i++)
                     {
                        if (i < cc) lst.Add(currentList[i]);
                     }

                    //表格行数不同 重建行
                    if (curRowCount != pageCount)
                    {
                            // Rows are rebuilt whenever their count differs from a page: on the
                            // first fill, after a height change, and on every refresh of a list
                            // shorter than a page, since lst then holds fewer records than
                            // pageCount.
                            gridList.Rows.Clear();

                            int idx = 0;
                            foreach (var dataItem in lst)
                            {
                                DSkinGridListRow row = new DSkinGridListRow();

                                foreach (DSkinGridListColumn col in gridList.Columns)
                                {
                                    string dataPropertyName = col.DataPropertyName;


                                    DSkinGridListCell cell = new DSkinGridListCell()
                                    {
                                        ItemType = col.ItemType,
                                        Font = gridList.Font,
                                        ForeColor = gridList.ForeColor,
                                        Template = col.CellTemplate,
                                    };
                                    if (!string.IsNullOrEmpty(dataPropertyName))
                                    {
                                        object value2 = DSkinGridList.GetItemData(dataItem, dataPropertyName);
                                        cell.Value = value2;
                                    }
                                    else if (col == gridList.Columns[0])
                                    {
                                        // The checkbox column's tick comes from selectKeys, as in the branch below.
                                        cell.Value = selectKeys.Contains(GetObjectValue(dataItem));
                                    }
                                    else
                                    {
                                        if (col.Name == "序号")
                                        {
                                            // 1-based position in currentList: scrollbar at 20 and
                                            // third row (idx 2) shows 23.
                                            cell.Value = idx + value + 1;
                                        }
                                    }
                                    // The underline font is applied only when rows are rebuilt;
                                    // the in-place branch below keeps each cell's existing font.
                                    if (!string.IsNullOrEmpty(underLineColName))
                                    {
                                        if (underLineColName == dataPropertyName)
                                        {
                                            cell.Font = new Font("微软雅黑", 9f, FontStyle.Underline);
                                        }
                                    }

                                    row.Cells.Add(cell);
                                }
                                gridList.Rows.Add(row);

                                idx++;
                            }
                        }
                       else //否则只修改值
                        {
                            // Writes new values into the existing rows, one row per record in lst,
                            // leaving row objects and fonts in place.
                            int i = 0;
                            foreach (var item in lst)
                            {
                                var row = gridList.Rows[i];
                                for (int j = 0; j < gridList.Columns.Count; j++)
                                {
                                    var column = gridList.Columns[j];
                                    var cell = row.Cells[j];
                                    // Column 0 is always treated as the checkbox column here,
                                    // ticked from selectKeys by the record's key.
                                    if (j == 0)
                                    {
                                        var key =  GetObjectValue(item);
                                        cell.Value = selectKeys.Contains(key);
                                        
                                    }
                                    else
                                    {
                                        string dataPropertyName = gridList.Columns[j].DataPropertyName;
                                        if (!string.IsNullOrEmpty(dataPropertyName))
                                        {
                                            object value2 = DSkinGridList.GetItemData(item, dataPropertyName);
                                            cell.Value = value2;
                                        }
                                        else
                                        {
                                            if (column.Name == "序号")
                                            {
                                                cell.Value = i + value + 1;
                                            }
                                        }
                                    }  
                            }
                                i++;
                            }
                            
                        }
                  // Cleared only after every cell is written, so these writes stay invisible to
                  // gridList_CellValueChanged.
                  isRefresh = false;
            }));
        }
        /// <summary>
        /// Replaces the grid's context menu, which the constructor set to menuRightKey.
        /// </summary>
        public void InitMenuScript(ContextMenuStrip strip)
        {
            gridList.ContextMenuStrip = strip;
        }
        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="t"></param>
        /// <param name="key"></param>
        /// <param name="underLineName"></param>
        public void InitGridList<T>(T t, string key, string underLineName = "")
        {
            // pkey is set before the columns are built because InitGridListColumn compares each
            // property name with it to find pkPropertyInfo.
            pkey = key;
            InitGridListColumn(t);
            // Compared only with DataPropertyName in RefreshData, so it names a property, not a
            // column header.
            underLineColName = underLineName;
        }
        /// <summary>
        /// 初始化表格列
        /// </summary>
        /// <param name="Tinfo"></param>
        private void InitGridListColumn<T>(T Tinfo, bool HaveCheckBox = true)
        {
            // InitGridList always passes the default, so column 0 is the checkbox column that
            // RefreshData and gridList_ItemClick expect.
            if (HaveCheckBox)
            {
                checkAll = new DuiCheckBox();
                checkAll.CheckedChanged += Sall_CheckedChanged;
                checkAll.Text = "全选";
                checkAll.Location = new Point(17, 5);
                // Sall_CheckedChanged reads the grid back from this Tag.
                checkAll.Tag = gridList;
               
                DSkinGridListColumn col1 = new DSkinGridListColumn
                {
                    ItemType = ControlType.Custom,
                    Name = "",
                    Width = 75,
                    Tag = 75,
                    EnabledOrder = false,
                    DockStyle = DockStyle.Right,
                };
                col1.Item.Controls.Add(checkAll);
     

                gridList.Columns.Add(col1);
            }
            DSkinGridListColumn col = new DSkinGridListColumn
            {
                Name = "序号",
                Width = 60,
            };
            gridList.Columns.Add(col);

            // Properties come from the runtime type of the sample object, so a null sample throws
            // here.
            properties = Tinfo.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo property = properties[i];
                string pname = property.Name;
                dicProperty[pname] = property;
                if (pname == pkey)
                {
                    pkPropertyInfo = property;
                }

                // Only properties with DisplayNameAttribute get a column, headed by that display
                // name, in GetProperties order.
                Attribute attribute = property.GetCustomAttribute(typeof(DisplayNameAttribute), false);
                if (attribute != null)
                {
                    DSkinGridListColumn col2 = new DSkinGridListColumn();
                    Attribute attributeWidth = property.GetCustomAttribute(typeof(DefaultValueAttribute), false);
                    if (attributeWidth != null)
                    {
                        // A DefaultValueAttribute sets the column width and adds a sort icon; its
                        // value must parse as an int, so [DefaultValue(120)] gives a 120-pixel
                        // sortable column, while a non-numeric value throws FormatException out of
                        // InitGridList.
                        string value = (((DefaultValueAttribute)attributeWidth).Value).ToString();
                        if (!string.IsNullOrEmpty(value))
                        {
                            col2.Width = int.Parse(value);
                            DuiIcon icon = new DuiIcon();
                            icon.Icon = FontAwesomeChars.sort;
                            icon.Height = gridList.ColumnHeight;
                            icon.Tag = property.Name;
                            icon.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                            // Puts the icon 8 pixels in from the right edge of the header.
                            int startX = col2.Width - icon.Width - 8;
                            icon.Location = new Point(startX, 7);
                            col2.Item.Controls.Add(icon);
                            icon.MouseClick += Item_MouseClick;
                            icon.Cursor = Cursors.Hand;
                        }
                    }
                  
                    string displayname = ((DisplayNameAttribute)attribute).DisplayName;
                    col2.Name = displayname;
                    col2.DataPropertyName = property.Name;
               
                    gridList.Columns.Add(col2);

                    // Every displayed property gets a count, so Item_MouseClick can index
                    // dic_order with any icon's Tag.
                    dic_order[property.Name] = 0;
                }
            }

        }

        private void Item_MouseClick(object sender, DuiMouseEventArgs e)
        {
            try
            {
                string dataPropertyName = string.Empty;
                if (e.Button == MouseButtons.Left && sender is DuiIcon item)
                {
                    if (item.Tag != null)
                    {
                 
                            dataPropertyName = item.Tag.ToString();
                        if (!string.IsNullOrEmpty(dataPropertyName))
                        {
                            var order = dic_order[dataPropertyName];
                            // Even counts, zero included, sort ascending: the first click sorts
                            // ascending and stores 1, the second sorts descending and stores 2.
                            // The default comparer puts nulls first when ascending; values that
                            // are not comparable throw, which is swallowed before dataList or the
                            // count change.
                            if (order==0 || order%2==0)
                            dataList = dataList.OrderBy(p => GetPropertyValue(p, dataPropertyName)).ToList();
                            else
                            dataList = dataList.OrderByDescending(p => GetPropertyValue(p, dataPropertyName)).ToList();
                            // Sorting gives dataList a new list and points currentList at it, so
                            // an active search is dropped while the scroll position is kept.
                            currentList = dataList;
                            this.RefreshData();
                            order++;
                            dic_order[dataPropertyName] = order;
                        }
                    }
                }
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Looks the property up on each record's own type; a record lacking it throws, which
        /// aborts the sort in the caller.
        /// </summary>
        private object GetPropertyValue(object obj, string property)
        {
            var tType = obj.GetType();
            var proinfo = tType.GetProperty(property);
            return proinfo.GetValue(obj, null);
        }
        /// <summary>
        /// 全选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sall_CheckedChanged(object sender, EventArgs e)
        {
            DuiCheckBox dck = sender as DuiCheckBox;
            DSkinGridList grid = dck.Tag as DSkinGridList;
            isCheckAll = dck.Checked;
            if (isCheckAll) {
                selectKeys.Clear();
                // Ticking checks every record in currentList only, so with a search active the
                // hidden records are not checked.
                for (int i = 0; i < currentList.Count; i++)
                {
                    object obj = currentList[i];
                    string key = GetObjectValue(obj);

                    selectKeys.Add(key);
                }
            }
            else
                selectKeys.Clear();
            GridListHelper.CheckedALL(grid, dck.Checked);
        }


        #endregion





        private void gridList_SizeChanged(object sender, EventArgs e)
        {
           

            // Rows per page depend on the grid's height, so a resize refreshes, and RefreshData
            // rebuilds the rows when that count changes.
            RefreshData();
        }
       
        private void dSkinScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            int rowCount = gridList.Rows.Count;
            int pageRowCount = (gridList.Height - gridList.ColumnHeight) / gridList.RowHeight;
            // Skips the redraw when the grid holds some rows but fewer than fit, e.g. 10 rows with
            // room for 17; with no rows at all it still refreshes.
            if (rowCount != 0 && rowCount < pageRowCount)
                return;
            RefreshData();
        }

        private void GridListControl_Load(object sender, EventArgs e)
        {
            // Wheel scrolling only moves the scrollbar; its ValueChanged handler does the redraw.
            gridList.MouseWheel += GridList_MouseWheel;
        }

        private void GridList_MouseWheel(object sender, MouseEventArgs e)
        {
            // One record per wheel event in either direction, whatever the size of Delta.
            if (e.Delta < 0)
            {
                dSkinScrollBar1.Value += 1;
            }
            else
            {
                dSkinScrollBar1.Value -= 1;
            }
        }
        /// <summary>
        /// Raised on each click with a valid column: column index, cell text ("" for null), the
        /// record from GetSelectItem (null when none) and the mouse arguments.
        /// </summary>
        public event Action<int, string, object, MouseEventArgs> OnItemClickEvent;
        private void gridList_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
            object obj = GetSelectItem();
            int selectIndex = e.CellIndex;

            if (selectIndex < 0)
                return;
            object objValue = e.Item.Cells[selectIndex].Value;

            // Column 0 is the checkbox column, so its value is never kept as selectedValue.
            if (selectIndex > 0)
            {
                selectedValue = objValue;
            }
            if (OnItemClickEvent != null)
            {
                string str = string.Empty;
                if (objValue != null)
                    str = objValue.ToString();
                OnItemClickEvent(selectIndex, str, obj, e.MouseEventArgs);
            }

            //非右键为多选行
            if (e.MouseEventArgs.Button == MouseButtons.Left)
            {

                try
                {
                    int selectRowsCount = gridList.SelectedItems.Count;
                    if (selectRowsCount > 1)
                    {
                        // With several rows selected by a left click, each visible row's checkbox
                        // cell is set to whether that row is selected, matched by on-screen index.
                        var selectRows = gridList.SelectedItems.Select(i => i.GetIndex()).ToList();
                        int rowCount = gridList.Rows.Count;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var row = gridList.Rows[i];
                                row.Cells[0].Value = selectRows.Any(idx => idx == i);

                        }
                    }
                    if (selectRowsCount == 1)
                    {
                        string name = gridList.Columns[e.CellIndex].DataPropertyName.ToLower();
                        if (name == "goodsid"||gridList.Columns[e.CellIndex].Name.ToLower()=="商品id")
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        private void ShowListCount(List<object> list)
        {
            // Invoke blocks until the label is set, so the count can be shown from the search
            // task's pool thread.
            this.Invoke(new Action(() =>
            {
                lblTotal.Text = list.Count.ToString();
            }));
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

        }

        private void 进入商家后台ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 显示商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void GridListControl_Move(object sender, EventArgs e)
        {
        }

        private void GridListControl_SizeChanged(object sender, EventArgs e)
        {
        }

        private void 进入推广中心ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cutDskinButton1_Click(object sender, EventArgs e)
        {
            ControlExpand.ShowSuccessToast(this, "复制成功梵蒂冈梵蒂冈", true);
            // An empty or whitespace-only box restores the full list.
            string keyValue = txtValue.Text.Trim();
            if (!string.IsNullOrEmpty(keyValue))
            {
                // Clearing the rows first makes the next RefreshData rebuild them, and leaves the
                // grid empty when the search finds nothing, because RefreshData stops on an empty
                // list.
                gridList.Rows.Clear();
                // Search runs on a pool thread; the continuation calls RefreshData, which queues
                // the redraw back to the UI thread.
                Task task = new Task(() =>
                {
                    List<object> list = this.Search(keyValue);
                    currentList = list;
                    ShowListCount(list);
                });
                task.Start();
                task.ContinueWith(t =>
                {
                    this.RefreshData();
                });
            }
            else
            {
                currentList = dataList;
                RefreshData();
                ShowListCount(dataList);
            }
        }



        private void btn_select_Click(object sender, EventArgs e)
        {

            try
            {
                int start = ntxt_startNum.Text.ToInt();
                int end = ntxt_endNum.Text.ToInt();
                if (start < 1) start = 1;
                // A new list replaces the previous selection rather than adding to it.
                selectKeys = new List<string>();
                // The two boxes give a 1-based inclusive range over currentList: 1 and 10 select
                // indices 0 to 9; an end past the list stops at its last record, and a start below
                // 1 counts as 1.
                for (int i = start - 1; i < end && i < currentList.Count; i++)
                {
                    object obj = currentList[i];

                    selectKeys.Add(GetObjectValue(obj));
                }
                RefreshData();
            }
            catch (Exception)
            {


            }
        }

        private void btn_cancelSelect_Click(object sender, EventArgs e)
        {
            // Refreshes only when something was checked, so the ticks disappear from the visible
            // rows.
            if (selectKeys?.Count > 0)
            {
                selectKeys.Clear();
                RefreshData();
            }
        }
    }
}
