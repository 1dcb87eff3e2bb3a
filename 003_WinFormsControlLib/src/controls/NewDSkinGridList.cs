/*
 * Builds a DSkin grid whose columns come from the properties of an entity type marked with
 * GridListColumnAttribute, and keeps its rows in step with a list of those entities identified by
 * one key property. InitGridListColumn must run before any data call: it adds the optional
 * checkbox and row-number columns, records each property's column index and finds the key property
 * that AddData, UpdateValue and the selection code all read. AddData stores new items in dataList
 * and the bound dataSource and subscribes to their PropertyChanged, so later edits reach
 * UpdateValue, which posts the new value onto the visible cell. Checked rows are remembered by key
 * string in selectKeys and checked again on every page change, while Filter and ReBind rebind the
 * grid from dataList.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using WinFormsControlLib.attribute;
using DSkin.Common;
using WinFormsControlLib.models;

namespace WinFormsControlLib.controls
{
    /// <summary>
    /// T is the entity type bound to the rows; its key property is read by reflection, so every
    /// item passed in needs a non-null value there.
    /// </summary>
    public class NewDSkinGridList<T> : DSkinGridList
    {
        /// <summary>
        /// Header select-all checkbox, created only when InitGridListColumn adds the checkbox
        /// column; ShowRowNumber tests it for null to tell whether the row-number column sits at
        /// index 0 or 1.
        /// </summary>
        private DuiCheckBox sall;
        /// <summary>
        /// 表头排序次数字典
        /// </summary>
        private Dictionary<string, int> dic_order;

        /// <summary>
        /// Raised by a left click on a column's sort icon when a handler is attached; the args
        /// carry the direction worked out from dic_order.
        /// </summary>
        public event Action<object, SortEventArgs> ColumnSortEvent;
        /// <summary>
        /// Name of the key property given to InitGridListColumn; UpdateRow looks it up by this name
        /// on each object it gets.
        /// </summary>
        private string primaryKey;
        /// <summary>
        /// Grid column whose DataPropertyName matches the key, compared without case; UpdateRow
        /// reads row keys from it, and it stays 0 if no column matches.
        /// </summary>
        private int pkColumnIndex;
        /// <summary>
        /// Every item added through AddData and not deleted, one per key string. Filter and ReBind
        /// read from this list.
        /// </summary>
        private List<T> dataList;
        /// <summary>
        /// The list the grid is bound to: the constructor's, then the one Filter or ReBind binds.
        /// AddData, DeleteRows and ClearRows edit this list.
        /// </summary>
        private BindingList<T> dataSource;
        /// <summary>
        /// Binds an empty BindingList at once, so the grid has a source before InitGridListColumn
        /// or AddData run.
        /// </summary>
        public NewDSkinGridList()
        {
            dic_order = new Dictionary<string, int>();
            dataList = new List<T>();
            dataSource = new BindingList<T>();
            this.DataSource = dataSource;
            this.CellValueChanged += NewDSkinGridList_CellValueChanged;
            this.PageIndexChanged+=NewDSkinGridList_PageIndexChanged;
            selectKeys = new List<string>();
            dicPropertyInfos = new Dictionary<string, PropertyInfo>();
            dicColumnIndex = new Dictionary<string, int>();
        }

        /// <summary>
        /// Page changes rebind the visible rows, so the row numbers and the checked state from
        /// selectKeys are written again for the new page.
        /// </summary>
        private void NewDSkinGridList_PageIndexChanged(object sender, EventArgs e)
        {
            ShowRowNumber();
            ShowSelectRows();
        }

        private bool isShowRowNumber;
        /// <summary>
        /// Key property found by exact name in InitGridListColumn; it is null until then, and every
        /// key lookup calls ToString on its value.
        /// </summary>
        private PropertyInfo keyProperty;
        /// <summary>
        /// Key strings of the rows whose checkbox is ticked, kept across pages; CellValueChanged
        /// adds and removes them and ShowSelectRows reads them.
        /// </summary>
        private List<string> selectKeys;
        /// <summary>
        /// Property name to PropertyInfo, only for properties carrying GridListColumnAttribute;
        /// UpdateValue uses it to read the changed value.
        /// </summary>
        private Dictionary<string, PropertyInfo> dicPropertyInfos;
        /// <summary>
        /// Property name to grid column index, filled alongside dicPropertyInfos so UpdateValue
        /// knows which cell to write.
        /// </summary>
        private Dictionary<string, int> dicColumnIndex;
        /// <summary>
        /// 初始化表格列
        /// </summary>
        /// <param name="type">实体类型</param>
        /// <param name="_primaryKey">主键属性名</param>
        /// <param name="haveCheckbox">是否显示复选框</param>
        /// <param name="_isShowRowNumber">是否显示行号</param>
        public void InitGridListColumn(Type type, string _primaryKey, bool haveCheckbox = true, bool _isShowRowNumber = true)
        {
            // Column order is fixed here: checkbox, then row number, then one column per marked
            // property in the order GetProperties returns them.
            this.primaryKey = _primaryKey;
            // Starts at -1 so the first column added gets index 0. The checkbox column, when
            // shown, is 0 and the row-number column follows it. ShowSelectRows writes cell 0 and
            // ShowRowNumber writes the cell after the checkbox column, if there is one.
            int index = -1;
            //显示复选框
            if (haveCheckbox == true)
            {
                ColumnsAddCheckbox();
                index++;
            }
            this.isShowRowNumber = _isShowRowNumber;
            if (isShowRowNumber)
            {
                //显示行号
                DSkinGridListColumn newCol = new DSkinGridListColumn();
                newCol.Name = "序号";
                newCol.Width = 60;
                // Tag holds the fixed width that ChangeGridWidth restores on each resize; a column
                // whose Tag is 0 instead shares the leftover width.
                newCol.Tag = 60;
                newCol.DataPropertyName = "";
                this.Columns.Add(newCol);
                index++;
            }
            //获取所有属性
            PropertyInfo[] properties = type.GetProperties();
            //query主键属性
            keyProperty = properties.FirstOrDefault(p => p.Name == primaryKey);
            // Properties without GridListColumnAttribute get no column and no entry in the two
            // dictionaries.
            for (var i = 0; i < properties.Length; i++)
            {
                PropertyInfo item = properties[i];
                Attribute attribute = item.GetCustomAttribute(typeof(GridListColumnAttribute), false);
                if (attribute is GridListColumnAttribute param)
                {
                    //记录属性名所对应的属性信息
                    string propertyName = item.Name;
                    string dataPropertyName = propertyName;
                    dicPropertyInfos[propertyName] = item;
                    // Pre-increment keeps the index in step with Columns.Add below: with both
                    // extra columns index is 1 here, so the first property column is 2.
                    dicColumnIndex[propertyName] = ++index;

                    DSkinGridListColumn newCol = new DSkinGridListColumn();
                    //名称
                    newCol.Name = param.Name;
                    //宽度
                    newCol.Tag = param.Width;
                    // param.Width goes into Tag too, so a width of 0 marks the column as flexible
                    // for ChangeGridWidth.
                    newCol.Width = param.Width;
                    //指向实体类的属性列名
                    newCol.DataPropertyName = dataPropertyName;
                    //单元格控件类型
                    newCol.ItemType = param.ItemType;
                    //是否排序
                    newCol.OrderMode = OrderModes.NonOrder;
                    //CellTemplate配置
                    if (null != param.CellTemplate)
                    {
                        // DockStyle.Fill is set only with a custom template; UpdateValue later
                        // checks the same template type for an IValueChange implementation.
                        newCol.CellTemplate = param.CellTemplate;
                        newCol.DockStyle = DockStyle.Fill;
                    }

                    // The icon's Tag is the property name, which SortItem_MouseClick uses as the
                    // key into dic_order.
                    if (param.IsSort)
                    {
                        //排序图标
                        DuiIcon orderPic = this.ColumnAddOrderPic(newCol,dataPropertyName);
                        newCol.Item.Controls.Add(orderPic);
                    }
                    this.Columns.Add(newCol);
                }
            }
            // 遍历列，获取主键列的索引，用于表格内容变化时同步更新数据源数据
            for (int i = 0; i < this.Columns.Count; i++)
            {
                var dataPropertyName = this.Columns[i].DataPropertyName;
                // Only columns with a DataPropertyName are matched, so the checkbox and row-number
                // columns, whose names are empty, are passed over.
                if (!string.IsNullOrEmpty(dataPropertyName) && dataPropertyName.ToLower() == primaryKey.ToLower())
                {
                    pkColumnIndex = i;
                    break;
                }
            }
            // Widths are only spread out on a size change; until the grid is resized every column
            // keeps the width set here.
            this.SizeChanged += this.GridList_SizeChanged;
        }

        /// <summary>
        /// 增加复选列,并增加事件绑定
        /// </summary>
        private void ColumnsAddCheckbox()
        {
            // Placed in the checkbox column's header item; ticking it runs CheckedALL over the
            // rows currently in the grid.
            sall = new DuiCheckBox();
            sall.CheckedChanged += Sall_CheckedChanged;
            sall.Text = "";
            sall.Location = new Point(28, 5);

            // Width and Tag 75 keep this column fixed under ChangeGridWidth, and EnabledOrder
            // false keeps it out of sorting.
            var CheckCol = new DSkinGridListColumn
            {
                ItemType = ControlType.CheckBox,
                Name = "",
                Width = 75,
                Tag = 75,
                EnabledOrder = false,
                DockStyle = DockStyle.Right,
            };
            CheckCol.Item.Controls.Add(sall);
            this.Columns.Add(CheckCol);
        }


        /// <summary>
        /// 增加排序图标
        /// </summary>
        /// <param name="col"></param>
        /// <param name="dataPropertyName"></param>
        private DuiIcon ColumnAddOrderPic(DSkinGridListColumn col,string dataPropertyName)
        {

            DuiIcon sortIcon = new DuiIcon();
            sortIcon.Icon = FontAwesomeChars.sort;

            sortIcon.Height = this.ColumnHeight;
            sortIcon.Tag = dataPropertyName;
            sortIcon.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            // Puts the icon 8 pixels from the column's right edge: a 150-wide column and a 16-wide
            // icon give x = 126.
            int x = col.Width - sortIcon.Width - 8;
            sortIcon.Location = new Point(x, 7);

            col.Item.Controls.Add(sortIcon);
            sortIcon.MouseClick += SortItem_MouseClick;
            return sortIcon;
        }

        private void SortItem_MouseClick(object sender, DuiMouseEventArgs e)
        {
            //左键点击事件
            if (e.Button == MouseButtons.Left && sender is DuiIcon sortItem)
            {
                if (sortItem.Tag != null)
                {
                    //执行事件
                    if (this.ColumnSortEvent != null)
                    {
                        string tag = sortItem.Tag.ToString();
                        // 执行次数
                        int execCount;
                        // A property clicked for the first time is missing from the dictionary, so
                        // TryGetValue leaves execCount at 0 and the first sort is ascending.
                        this.dic_order.TryGetValue(tag, out execCount);
                        SortEventArgs args = new SortEventArgs();
                        // Even counts sort ascending and odd counts descending, so clicks 1, 2, 3
                        // on one column give ASC, DESC, ASC; each column has its own count.
                        if (execCount == 0 || execCount % 2 == 0)
                            args.SortType = SortType.ASC;
                        else
                            args.SortType = SortType.DESC;
                        this.ColumnSortEvent(this, args);
                        // 执行次数
                        execCount++;
                        // The count is stored only after the handler returns, so a handler that
                        // throws leaves the direction unchanged for the next click.
                        dic_order[tag] = execCount;
                    }
                }
            }
        }
        #region 事件与方法

        /// <summary>
        /// 表格宽度变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridList_SizeChanged(object sender, EventArgs e)
        {
            // sender is this grid, so the cast gives the grid itself.
            this.ChangeGridWidth(sender as DSkinGridList);
        }

        /// <summary>
        /// 改变表格宽度
        /// </summary>
        private void ChangeGridWidth(DSkinGridList gridlist)
        {
            // Columns with a positive Tag width get exactly that width; the grid width they leave
            // over is split evenly among the other columns, if there is any left.
            int total_width = 0;
            int count = 0;
            foreach (DSkinGridListColumn item in gridlist.Columns)
            {
                if (item.Tag != null)
                {
                    // Tag is read as text and converted, so a Tag that is not a number counts as 0
                    // width.
                    int width = ObjectExtenstions.ToInt(item.Tag.ToString());
                    if (width > 0)
                    {
                        item.Width = width;
                        total_width += width;
                        count++;
                    }
                }
            }
            // Example: grid 800 wide, fixed widths 75 + 60 + 200 = 335, so 465 is left; with 2
            // flexible columns each gets 465 / 2 - 1 = 231.
            int rest_width = gridlist.Width - total_width; // 剩下宽度
            int rest_columns = gridlist.Columns.Count - count; // 剩下的列
            if (rest_width > 0 && rest_columns > 0)
            {
                // The 1 subtracted keeps the flexible columns just inside the grid width, since
                // integer division already rounds down.
                int default_width = rest_width / rest_columns - 1;
                foreach (DSkinGridListColumn item in gridlist.Columns)
                {
                    int width = 0;
                    if (item.Tag != null)
                    {
                        width = ObjectExtenstions.ToInt(item.Tag.ToString());
                    }
                    if (width == 0)
                    {
                        item.Width = default_width;
                    }
                }
            }
        }

        /// <summary>
        /// 全部勾选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sall_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as DuiCheckBox;
            // The event always comes from sall, so the cast is not checked.
            CheckedALL(cb.Checked);
        }

        /// <summary>
        /// 全部勾选
        /// </summary>
        /// <param name="IsCheckd">是否选择</param>
        /// <param name="CellCheckIndex">指定列数默认0</param>
        private void CheckedALL(bool IsCheckd, int CellCheckIndex = 0)
        {
            foreach (DSkinGridListRow rows in this.Rows)
            {
                // Rows whose cell at that index has no checkbox control are skipped, so the call
                // does nothing on a grid built without the checkbox column.
                var chebox = rows.Cells[CellCheckIndex].CellControl as DuiCheckBox;
                if (chebox != null)
                {
                    chebox.Checked = IsCheckd;
                }
            }
        }
        #endregion
        /// <summary>
        /// Writes the values of the given objects into the rows on the current page whose key cell
        /// matches their key. It is posted to the UI thread, so it can be called from any thread
        /// and returns before the cells change.
        /// </summary>
        public void UpdateRow(params object[] datas)
        {
            this.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Any exception in the loop, such as a null key cell or a missing key
                    // property, is caught and ends the update for all remaining objects.
                    if (this.pkColumnIndex < 0)
                        return;
                    int columnCount = this.Columns.Count;
                    foreach (var data in datas)
                    {
                        var propertyInfo = data.GetType().GetProperty(this.primaryKey);
                        string keyValue = propertyInfo.GetValue(data).ToString();
                        // Only rows of the current page are searched, so objects whose rows are on
                        // other pages are not updated.
                        for (int i = 0; i < PageSize && i < this.Rows.Count; i++)
                        {
                            // Keys are compared as strings, so the cell value and the object's key
                            // must give the same ToString text.
                            string pkValue = this.Rows[i].Cells[this.pkColumnIndex].Value.ToString();
                            if (pkValue == keyValue)
                            {
                                for (int j = 0; j < columnCount; j++)
                                {
                                    var columnName = this.Columns[j].Name;
                                    // A property matches a column when its DisplayName equals the
                                    // column Name; only properties without DisplayNameAttribute
                                    // are matched by their GridListColumnAttribute Name instead.
                                    PropertyInfo[] proList = data.GetType().GetProperties();
                                    foreach(PropertyInfo item in proList)
                                    {
                                        Attribute attribute = item.GetCustomAttribute(typeof(DisplayNameAttribute), false);
                                        bool flag = false;
                                        if (attribute != null)
                                        {
                                            var name = ((DisplayNameAttribute)attribute).DisplayName;
                                            flag = name == columnName;
                                        }
                                        else
                                        {
                                            var attribute1 = (GridListColumnAttribute)item.GetCustomAttribute(typeof(GridListColumnAttribute), false);
                                            if (attribute1 != null)
                                            {
                                                var name1 = attribute1.Name;
                                                flag = name1 == columnName;
                                            }
                                        }
                                        if (flag)
                                        {
                                            object value = item.GetValue(data);
                                            this.Rows[i].Cells[j].Value = value;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }));
        }

        /// <summary>
        /// Attached by AddData to each item that implements INotifyPropertyChanged; a change to a
        /// property without a column ends in UpdateValue's outer catch.
        /// </summary>
        private void Changed_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateValue(sender, e.PropertyName);
        }
        /// <summary>
        /// 更新属性值
        /// </summary>
        /// <param name="obj">修改的实体对象</param>
        /// <param name="propertyName">属性名</param>
        private void UpdateValue(object obj, string propertyName)
        {
            try
            {
                // The value and key are read on the thread that raised the change, before the cell
                // update is posted to the UI thread.
                var propertyInfo = this.dicPropertyInfos[propertyName];
                object value = propertyInfo.GetValue(obj);
                var keyValue = this.keyProperty.GetValue(obj).ToString();
                int columnIndex = this.dicColumnIndex[propertyName];
                var interfaceName = "IValueChange";
                var interfaceMethod = "UpdateValue";
                //更新界面对象
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // The grid holds only the current page, so the position in dataSource is
                        // mapped onto it; a record on another page shows its value when that page is
                        // bound. Only the first item with a matching key is updated.
                        for (int i = 0; i < this.dataSource.Count; i++)
                        {
                            T data = dataSource[i];
                            string dataKeyValue = keyProperty.GetValue(data).ToString();
                            if (dataKeyValue.Equals(keyValue))
                            {
                                // Example: PageSize 20 on page 3, item at position 45 in
                                // dataSource gives row 45 - 40 = 5; position 30 gives -10, so
                                // nothing is written.
                                int row = i - (this.PageIndex - 1) * PageSize;
                                if (row < 0 || row >= this.Rows.Count) return;
                                // A column built with a CellTemplate may take the value through
                                // IValueChange.UpdateValue on its cell control instead of through
                                // Value.
                                Type cellTempletType = this.Columns[columnIndex].CellTemplate;
                                //有自定义模板。就优先调用模板接口
                                if (null != cellTempletType)
                                {
                                    // The interface is found by its name only, so any interface of
                                    // that name on the template type will do.
                                    Type changeInter = cellTempletType.GetInterface(interfaceName);
                                    //有编写 IValueChange 接口实现。就调用接口
                                    if (null != changeInter)
                                    {
                                        MethodInfo method = changeInter.GetMethod(interfaceMethod);
                                        if (null != method)
                                        {
                                            //调用接口，更新值
                                            method.Invoke(this.Rows[row].Cells[columnIndex].CellControl, new object[] { value });
                                            return;
                                        }
                                    }
                                }
                                // Reached when the column has no template, or its template has no
                                // IValueChange or no UpdateValue method on that interface.
                                this.Rows[row].Cells[columnIndex].Value = value;
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        Console.WriteLine(ex.StackTrace);
                    }

                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="datas"></param>
        public void AddData(params T[] datas)
        {
            // Runs on the UI thread when the handle exists, otherwise inline, so calling it during
            // form setup fills the grid at once.
            this.RunOnUi(() =>
            {
                foreach (T item in datas)
                {
                    string key = keyProperty.GetValue(item).ToString();
                    // Items whose key text is already in dataList are skipped, which also drops a
                    // second item with the same key in the same call.
                    if (!dataList.Any(d => keyProperty.GetValue(d).ToString() == key))
                    {
                        dataList.Add(item);
                        dataSource.Add(item);
                        // Only items that notify changes are subscribed; others show their values
                        // as bound and are not refreshed by UpdateValue.
                        if (item is INotifyPropertyChanged v)
                        {
                            v.PropertyChanged += Changed_PropertyChanged;
                        }
                    }
                }
                // The grid is rebound once after all items are added, and row numbers are
                // rewritten because rebinding replaces the visible rows.
                base.DataBind();
                ShowRowNumber();
            });
        }

        /// <summary>
        /// Queues the action on the UI thread; before the handle exists, as during form setup, it
        /// runs at once.
        /// </summary>
        private void RunOnUi(Action action)
        {
            // After the handle exists the action is queued and this returns before it runs;
            // callers that need the result must not read the grid right after.
            if (this.IsHandleCreated)
                this.BeginInvoke(action);
            else
                action();
        }

        /// <summary>
        /// 显示行号
        /// </summary>
        private void ShowRowNumber()
        {
            if (!isShowRowNumber) return;
            this.RunOnUi(() =>
            {
                // PageIndex is treated as starting at 1: with PageSize 20 on page 2 pageStart is
                // 20, so the first row shows 21.
                int pageStart = (PageIndex - 1) * PageSize;
                for (int i = 0; i < PageSize && i < this.Rows.Count; i++)
                {
                    // The number goes in column 1 when the checkbox column is present, otherwise
                    // in column 0.
                    this.Rows[i].Cells[sall == null ? 0 : 1].Value = i + 1 + pageStart;
                }
            });
        }
        protected override void OnPageIndexChanged(EventArgs e)
        {
            base.OnPageIndexChanged(e);
        }

        /// <summary>
        /// 选择状态发生变化时，把数据加入到选中状态集合中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewDSkinGridList_CellValueChanged(object sender, DSkinCellValueChangedEventArgs e)
        {
            // Only checkbox cells change the selection; edits to other cells are ignored here.
            if (e.Cell.CellControl is DuiCheckBox)
            {
                var data = e.Cell.Row.RowData;
                var key = keyProperty.GetValue(data).ToString();
                // Adding checks for the key first, so a key appears at most once in selectKeys.
                if (Convert.ToBoolean(e.Cell.Value))
                {
                    if (!selectKeys.Contains(key))
                        selectKeys.Add(key);
                }
                else
                {
                    selectKeys.Remove(key);
                }
            }
        }
        /// <summary>
        /// 获取选择行数据
        /// </summary>
        /// <returns></returns>
        public List<T> GetSelectRows()
        {
            // The local list shadows the dataList field, which this method leaves alone.
            List<T> dataList = new List<T>();
            // Only the rows now in the grid are read, so checked rows of other pages, though kept
            // in selectKeys, are not returned.
            foreach (DSkinGridListRow rows in this.Rows)
            {
                foreach (DSkinGridListCell cell in rows.Cells)
                {
                    var chebox = cell.CellControl as DuiCheckBox;
                    if (chebox != null)
                    {
                        if (chebox.Checked)
                        {
                            // The loop stops at the first ticked checkbox, so a row is added once
                            // even with several checkbox cells.
                            dataList.Add((T)rows.RowData);
                            break;
                        }
                    }
                }
            }
            return dataList;
        }

        /// <summary>
        /// 显示选择状态
        /// </summary>
        private void ShowSelectRows()
        {
            // Checkboxes are only set to true here; a row whose key is not in selectKeys keeps
            // whatever its cell 0 already holds.
            for (int i = 0; i < this.Rows.Count; i++)
            {
                var data = this.Rows[i].RowData;
                var key = keyProperty.GetValue(data).ToString();
                if (selectKeys.Contains(key))
                {
                    // Cell 0 is the checkbox column only when InitGridListColumn was told to add
                    // it.
                    this.Rows[i].Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// 获取所有行
        /// </summary>
        /// <returns></returns>
        public List<T> GetAllRows()
        {
            // Returns a copy of the bound list, which after Filter holds only the filtered items.
            return dataSource.ToList();
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="datas"></param>
        public void DeleteRows(params T[] datas)
        {
            // Items are removed by Equals, so an item must be the same instance, or equal to it,
            // to be found; items not present are passed over.
            foreach (var d in datas)
            {
                // Removed from dataList too, so ReBind and Filter leave it out.
                dataSource.Remove(d);
                dataList.Remove(d);
                if (d is INotifyPropertyChanged v)
                {
                    v.PropertyChanged -= Changed_PropertyChanged;
                }
            }
            // Unlike AddData this rebinds on the calling thread, so it has to be called from the
            // UI thread.
            base.DataBind();
            ShowRowNumber();
        }
        /// <summary>
        /// 删除选中行
        /// </summary>
        public void DeleteSelectRows()
        {
            // Only rows ticked on the current page are found and deleted.
            var selectRows = GetSelectRows();
            if (selectRows.Count > 0)
            {
                DeleteRows(selectRows.ToArray());
                ShowRowNumber();
            }
        }
        /// <summary>
        /// 清空所有数据
        /// </summary>
        public void ClearRows()
        {
            // dataList is cleared too, so ReBind and Filter bring nothing back. selectKeys keeps its
            // contents.
            foreach (T item in dataList)
            {
                // Handlers are detached before dataList is cleared, so the items, if they live on,
                // no longer update this grid.
                if (item is INotifyPropertyChanged v)
                {
                    v.PropertyChanged -= Changed_PropertyChanged;
                }
            }
            dataList.Clear();
            dataSource.Clear();
            base.DataBind();
        }

        /// <summary>
        /// 过滤数据并重绑
        /// </summary>
        /// <param name="predicate"></param>
        public void Filter(Func<T, bool> predicate)
        {
            try
            {
                // The predicate runs once for Count and again for ToList, so it should not have
                // side effects.
                var result = dataList.Where(predicate);
                // An empty result clears the visible rows but leaves the bound list unchanged, so
                // GetAllRows still returns the earlier items.
                if (result != null && result.Count() > 0)
                {
                    var list = result.ToList();
                    var bl = new BindingList<T>(list);
                    // After Filter or ReBind the grid is bound to a new list, which becomes
                    // dataSource so later edits reach the rows shown.
                    this.DataSource = dataSource = bl;
                    base.DataBind();
                }
                else
                {
                    this.Rows.Clear();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 重新绑定全部数据
        /// </summary>
        public void ReBind()
        {
            // The bound list is a copy of dataList, which AddData, DeleteRows and ClearRows keep in
            // step with it.
            var bl = new BindingList<T>(dataList.ToList());
            // Use after Filter to show every item again; the binding to the filtered list is
            // dropped.
            this.DataSource = dataSource = bl;
            base.DataBind();
        }
    }
}
