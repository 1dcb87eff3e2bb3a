/*
 * Builds and maintains the columns of a DSkinGridList from GridListColumnAttribute metadata on a
 * model type's public properties. The InitGridListColumn overloads add an optional select-all
 * checkbox column and a 40-pixel row-number column, then one column per attributed property, and
 * store each column's configured width in Tag. ChangeColumnWidth reads those Tag widths back,
 * resets the columns to them and spreads any spare width over the data columns; the third overload
 * reruns it on every resize. CheckedALL toggles row checkboxes, and DeleteRow removes rows on the
 * UI thread by matching a key property's value against cell text.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using WinFormsControlLib.attribute;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using WinFormsControlLib.controls.templete;
using WinFormsControlLib.models;

namespace WinFormsControlLib.controls.helper
{
    public static class GridListHelper
    {
        /// <summary>
        /// 根据元数据初始化GridList的列表头
        /// </summary>
        public static int InitGridListColumn(this DSkinGridList gridList, Type type, string _primaryKey, Func<DSkinGridListColumn, String, DuiIcon> columnAddOrderPicFunc, Dictionary<string, PropertyInfo> dicPropertyInfos, Dictionary<string, Int32> dicColumnIndex, DuiCheckBox allCheck, ref PropertyInfo keyProperty, bool haveCheckbox = true, bool _isShowRowNumber = true)
        {
            // This stays -1 when no column is bound to the primary key. columnIndex tracks the
            // index of the last column added, so the first attributed property takes the next
            // slot.
            int primaryKeyColumnIndex = -1;
            int columnIndex = -1;
            if (haveCheckbox)
            {
                // In this overload the checkbox header is transparent, and the caller's allCheck
                // box is placed in it without any select-all handler being attached here.
                ColumnsAddCheckbox(gridList, allCheck, Color.Transparent);
                columnIndex++;
            }
            if (_isShowRowNumber)
            {
                DSkinGridListColumn dSkinGridListColumn = new DSkinGridListColumn();
                // ChangeColumnWidth later recognises the row-number header by this exact name when
                // it decides which columns to widen.
                dSkinGridListColumn.Name = "序号";
                dSkinGridListColumn.Width = 40;
                // Tag carries the fixed width that ChangeColumnWidth restores and sums, and the
                // empty DataPropertyName keeps this column out of the primary-key search below.
                dSkinGridListColumn.Tag = 40;
                dSkinGridListColumn.DataPropertyName = "";
                dSkinGridListColumn.Item.BackColor = Color.White;
                gridList.Columns.Add(dSkinGridListColumn);
                columnIndex++;
            }

            // Columns follow the order in which GetProperties returns the properties, and only
            // properties carrying GridListColumnAttribute become columns. keyProperty is matched
            // by exact, case-sensitive name and is null when there is no match.
            PropertyInfo[] proInfos = type.GetProperties();
            keyProperty = proInfos.FirstOrDefault(p => p.Name == _primaryKey);
            for (int i = 0; i < proInfos.Length; i++)
            {
                PropertyInfo p = proInfos[i];
                Attribute attribute = p.GetCustomAttribute(typeof(GridListColumnAttribute), false);
                if (attribute is GridListColumnAttribute colAttr)
                {
                    string bindFieldName = p.Name;
                    string dataPropertyName = bindFieldName;
                    dicPropertyInfos[bindFieldName] = p;
                    // Pre-increment yields the index this column will occupy, assuming the grid
                    // had no columns before the call. With both the checkbox and row-number
                    // columns shown, columnIndex is 1 before the loop, so the first attributed
                    // property maps to 2, the next to 3, and so on. Existing keys in both
                    // dictionaries are overwritten rather than rejected.
                    dicColumnIndex[bindFieldName] = ++columnIndex;
                    DSkinGridListColumn col = new DSkinGridListColumn();
                    col.Name = colAttr.Name;
                    col.Tag = colAttr.Width;
                    col.Width = colAttr.Width;
                    col.DataPropertyName = dataPropertyName;
                    col.ItemType = colAttr.ItemType;
                    // The template type is set in addition to the ItemType above, and the cell
                    // content is docked to fill the cell.
                    if (null != colAttr.CellTemplate)//有数据绑定
                    {
                        col.CellTemplate = colAttr.CellTemplate;
                        col.DockStyle = DockStyle.Fill;
                    }
                    if (colAttr.IsSort)
                    {
                        // The callback runs only for sortable columns and receives the column and
                        // its bound property name; the icon it returns goes into the header item.
                        // A null callback is dereferenced only when some property has IsSort set.
                        DuiIcon orderpic = columnAddOrderPicFunc(col, dataPropertyName);
                        col.Item.Controls.Add(orderpic);
                    }
                    gridList.Columns.Add(col);
                }
            }
            // The loop searches every column, not just the ones added here, for the first whose
            // bound name equals the primary key ignoring case. An index can therefore be found
            // even when keyProperty stayed null because the letter case differed.
            for (int i = 0; i < gridList.Columns.Count; i++)
            {
                string columnDataPropertyName = gridList.Columns[i].DataPropertyName;
                if (!string.IsNullOrEmpty(columnDataPropertyName) && columnDataPropertyName.ToLower() == _primaryKey.ToLower())
                {
                    primaryKeyColumnIndex = i;
                    break;
                }
            }
            return primaryKeyColumnIndex;
        }
        /// <summary>
        /// Wraps one BlendColor in a gradient brush, which gives the single-colour fill used for
        /// the header hover and press states.
        /// </summary>
        public static DSkinLinearGradientBrush getBruch(Color color)
        {
            DSkinLinearGradientBrush dSkinLinearGradientBrush = new DSkinLinearGradientBrush();
            BlendColor item = new BlendColor();
            item.Color = color;
            dSkinLinearGradientBrush.Colors.Add(item);
            return dSkinLinearGradientBrush;
        }

        /// <summary>
        /// 根据元数据初始化GridList的列表头
        /// </summary>
        public static int InitGridListColumn(this DSkinGridList gridList, Type type, string _primaryKey, Func<DSkinGridListColumn, String, DuiIcon> columnAddOrderPicFunc, Dictionary<string, PropertyInfo> dicPropertyInfos, Dictionary<string, Int32> dicColumnIndex, DuiCheckBox allCheck,Color headerBackColor, ref PropertyInfo keyProperty, bool haveCheckbox = true, bool _isShowRowNumber = true)
        {

            // The flow is the same as in the overload above, except that headerBackColor is
            // applied to the checkbox header, the row-number header and every data column header.
            int primaryKeyColumnIndex = -1;
            int columnIndex = -1;
            if (haveCheckbox == true)
            {
                ColumnsAddCheckbox(gridList, allCheck, headerBackColor);
                columnIndex++;
            }
            if (_isShowRowNumber == true)
            {
                DSkinGridListColumn dSkinGridListColumn = new DSkinGridListColumn();
                dSkinGridListColumn.Name = "序号";
                dSkinGridListColumn.Width = 40;
                dSkinGridListColumn.Tag = 40;
                dSkinGridListColumn.DataPropertyName = "";
                dSkinGridListColumn.Item.BackColor = headerBackColor;
                gridList.Columns.Add(dSkinGridListColumn);
                columnIndex++;
            }

            PropertyInfo[] proInfos = type.GetProperties();
            keyProperty= proInfos.FirstOrDefault(p=>p.Name==_primaryKey);
            for (int i = 0; i < proInfos.Length; i++)
            {
                PropertyInfo p = proInfos[i];
                Attribute attribute = p.GetCustomAttribute(typeof(GridListColumnAttribute), false);
                if (attribute is GridListColumnAttribute colAttr)
                {
                    string bindFieldName = p.Name;
                    string dataPropertyName = bindFieldName;
                    dicPropertyInfos[bindFieldName] = p;
                    dicColumnIndex[bindFieldName] = ++columnIndex;
                    DSkinGridListColumn col = new DSkinGridListColumn();
                    col.Name = colAttr.Name;
                    col.Tag = colAttr.Width;
                    col.Width = colAttr.Width;
                    col.Item.BackColor = headerBackColor;
                    col.DataPropertyName = dataPropertyName;
                    col.ItemType = colAttr.ItemType;
                    if (null != colAttr.CellTemplate)//有数据绑定
                    {
                        col.CellTemplate = colAttr.CellTemplate;
                        col.DockStyle = DockStyle.Fill;
                    }                    
                    if (colAttr.IsSort)
                    {
                        DuiIcon orderpic = columnAddOrderPicFunc(col, dataPropertyName);
                        col.Item.Controls.Add(orderpic);
                    }
                    gridList.Columns.Add(col);
                }
            }

            for (int i = 0; i < gridList.Columns.Count; i++)
            {
                string columnDataPropertyName = gridList.Columns[i].DataPropertyName;
                if (!string.IsNullOrEmpty(columnDataPropertyName) && columnDataPropertyName.ToLower() == _primaryKey.ToLower())
                {
                    primaryKeyColumnIndex = i;
                    break;
                }
            }
            return primaryKeyColumnIndex;
        }
        /// <summary>
        /// This variant creates and wires its own select-all checkbox and sets the header hover and
        /// press brushes. It adds no sort icons and fills no lookup dictionaries, then sizes the
        /// columns and resizes them again on every SizeChanged.
        /// </summary>
        public static void InitGridListColumn(this DSkinGridList gridList, Type type, Color headerBackColor, bool haveCheckbox = true, bool isShowRowNumber = true)
        {
            if (haveCheckbox == true)
            {
                DuiCheckBox dCheckBox = new DuiCheckBox();
                // With two arguments this call binds to the CheckedALL overload that has no
                // optional parameters, because C# prefers the candidate that needs no defaults.
                // That overload ticks the first checkbox cell in each row.
                dCheckBox.CheckedChanged += (o, e) => { CheckedALL(gridList, dCheckBox.Checked); };//头列表中的checkbox事件;
                ColumnsAddCheckbox(gridList, dCheckBox, headerBackColor);
            }
            if (isShowRowNumber == true)
            {
                DSkinGridListColumn ColumnNull = new DSkinGridListColumn();
                ColumnNull.Name = "序号";
                ColumnNull.Width = 40;
                ColumnNull.Tag = 40;
                ColumnNull.DataPropertyName = "";
                ColumnNull.Item.BackColor = headerBackColor;
                gridList.Columns.Add(ColumnNull);
            }

            // The hover and press states use flat single-colour brushes built by getBruch.
            gridList.ColumnHeaderHoverBrush = getBruch(Color.FromArgb(229, 243, 255));
            gridList.ColumnHeaderPressBrush = getBruch(Color.Gainsboro);
            PropertyInfo[] proInfos = type.GetProperties();
            for (int i = 0; i < proInfos.Length; i++)
            {
                PropertyInfo p = proInfos[i];
                Attribute attribute = p.GetCustomAttribute(typeof(GridListColumnAttribute), false);
                if (attribute is GridListColumnAttribute colAttr)
                {
                    string bindFieldName = p.Name;
                    string dataPropertyName = bindFieldName;
                    DSkinGridListColumn col = new DSkinGridListColumn();
                    col.Name = colAttr.Name;
                    col.Tag = colAttr.Width;
                    col.Width = colAttr.Width;
                    col.Item.BackColor = headerBackColor;
                    col.DataPropertyName = dataPropertyName;
                    col.ItemType = colAttr.ItemType;

                    if (null != colAttr.CellTemplate)//有数据绑定
                    {
                        col.CellTemplate = colAttr.CellTemplate;
                        col.DockStyle = DockStyle.Fill;
                    }
                    gridList.Columns.Add(col);
                }
            }
            // It runs once straight away, so the columns fill the current width before any resize
            // happens.
            ChangeColumnWidth(gridList, haveCheckbox, isShowRowNumber);
            // Each resize recalculates from the Tag widths, so the widths do not keep growing
            // across repeated events.
            gridList.SizeChanged += (o, e) =>
            {
                ChangeColumnWidth(gridList, haveCheckbox, isShowRowNumber);
            };
        }

        /// <summary>
        /// 选中每行中第一个checkbox
        /// </summary>
        /// <param name="GridList"></param>
        /// <param name="IsCheckd"></param>
        public static void CheckedALL(this DSkinGridList GridList, bool IsCheckd)
        {
            foreach (DSkinGridListRow row in GridList.Rows)
            {
                foreach (object item in row.Cells)
                {
                    // Cells are scanned in order, and the break stops at the first checkbox
                    // control. A row with several checkbox cells has only its first one changed,
                    // and rows with none are left alone.
                    if (item is DSkinGridListCell cell && cell.CellControl is DuiCheckBox cbk)
                    {
                        cbk.Checked = IsCheckd;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 选中所有行，可选择第几列是checkbox
        /// </summary>
        /// <param name="GridList"></param>
        /// <param name="IsCheckd"></param>
        /// <param name="CellCheckIndex"></param>
        public static void CheckedALL(this DSkinGridList GridList, bool IsCheckd, int CellCheckIndex = 0)
        {
            foreach (DSkinGridListRow row in GridList.Rows)
            {
                // Reads the cell at CellCheckIndex in every row. An index past a row's cell count
                // throws, and a cell whose control is not a DuiCheckBox is skipped.
                object cell = row.Cells[CellCheckIndex].CellControl;
                if (cell is DuiCheckBox cbk)
                {
                    cbk.Checked = IsCheckd;//全选           
                }
            }
        }

        /// <summary>
        /// Shared header setup for the first two InitGridListColumn overloads and the third one.
        /// The select-all box is cleared of text and placed at (4, 5) inside a 30-pixel column,
        /// whose Tag of 30 is its fixed width.
        /// </summary>
        private static void ColumnsAddCheckbox(DSkinGridList gridList, DuiCheckBox allCheck, Color headerBackColor)
        {
            allCheck.Text = "";
            allCheck.Location = new Point(4, 5);
            // Sorting is disabled on this column, and its CheckBoxControl item type is what
            // ChangeColumnWidth uses to exclude it from widening.
            DSkinGridListColumn checkboxColumn = new DSkinGridListColumn() { ItemType = ControlType.CheckBoxControl, Name = "", Width = 30, Tag = 30,EnabledOrder=false,DockStyle = DockStyle.Right };
            checkboxColumn.Item.BackColor = headerBackColor;
            checkboxColumn.Item.Controls.Add(allCheck);
            gridList.Columns.Add(checkboxColumn);
        }

        /// <summary>
        /// 根据列的Tag和给定的窗口宽度，改变ITEM的宽度，若分配的宽度不大于0，则不改变。
        /// </summary>
        /// <param name="gridlist"></param>
        /// <param name="config"></param>
        /// <param name="windowWidth"></param>
        public static void ChangeColumnWidth(this DSkinGridList gridlist, GridListConfig config, int windowWidth)
        {
            // In the first pass, every column whose Tag parses to a positive int is reset to that
            // width, and those widths are summed. Resetting before adding the share keeps repeated
            // calls from accumulating. A Tag that is not an integer string makes int.Parse throw.
            int sumWidth = 0;
            foreach (DSkinGridListColumn item in gridlist.Columns)
            {
                if (item.Tag != null)
                {
                    int w = int.Parse(item.Tag.ToString());
                    if (w > 0)
                    {
                        item.Width = w;
                        sumWidth += w;
                    }
                }
            }
            int count = gridlist.Columns.Count;
            if (count > 0)
            {
                int lessWidth = 0;
                // lessWidth counts the checkbox and row-number columns from the config flags
                // rather than from the columns actually present. When every column is one of
                // these, nothing is left to widen and the method returns.
                if (config.IsShowCheckBox)
                    lessWidth++;
                if (config.IsShowRowNumber)
                    lessWidth++;
                if (count <= lessWidth)
                    return;
                // Worked example: windowWidth 500 with a checkbox column of 30, a row-number
                // column of 40 and data columns of 80 and 100 gives sumWidth 250, count 4 and
                // lessWidth 2. Each data column gains 250 / 2 = 125 and ends at 205 and 225.
                // Integer division drops the remainder, and a result of zero or less leaves the
                // Tag widths unchanged.
                int width = (windowWidth - sumWidth) / (count - lessWidth);
                if (width > 0)
                {
                    foreach (DSkinGridListColumn col in gridlist.Columns)
                    {
                        // Columns of checkbox type, named 序号, or with an empty name get no share,
                        // which matches the columns left out of the divisor. Data columns whose
                        // ItemType is CheckBoxControl are skipped here as well.
                        if (col.ItemType == ControlType.CheckBoxControl || col.Name == "序号" || col.Name == "")
                        {

                        }
                        else
                        {
                            int tag = 0;
                            if (col.Tag != null)
                            {
                                tag = int.Parse(col.Tag.ToString());
                            }
                            // Only columns with a positive Tag width receive the share, so a
                            // column without a Tag keeps its current width.
                            if (tag > 0)
                            {
                                col.Width += width;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据列的Tag和GridList的宽度，改变ITEM的宽度，若分配的宽度不大于0，则不改变。
        /// </summary>
        /// <param name="gridlist"></param>
        /// <param name="isShowCheckBox"></param>
        /// <param name="isShowRowNumber"></param>
        public static void ChangeColumnWidth(this DSkinGridList gridlist, bool isShowCheckBox = true, bool isShowRowNumber = true)
        {
            // This uses the same algorithm as the config-based overload above, but it takes the
            // flags directly and uses the grid's own Width as the available space, which lets it
            // serve as the SizeChanged handler.
            int sumWidth = 0;
            foreach (DSkinGridListColumn item in gridlist.Columns)
            {
                if (item.Tag != null)
                {
                    int w = int.Parse(item.Tag.ToString());
                    if (w > 0)
                    {
                        item.Width = w;
                        sumWidth += w;
                    }
                }
            }
            int count = gridlist.Columns.Count;
            if (count > 0)
            {
                int lessWidth = 0;
                if (isShowCheckBox)
                    lessWidth++;
                if (isShowRowNumber)
                    lessWidth++;
                if (count <= lessWidth)
                    return;
                int width = (gridlist.Width - sumWidth) / (count - lessWidth);//GridList 宽度
                if (width > 0)
                {
                    foreach (DSkinGridListColumn col in gridlist.Columns)
                    {
                        if (col.ItemType == ControlType.CheckBoxControl || col.Name == "序号" || col.Name == "")
                        {

                        }
                        else
                        {
                            int tag = 0;
                            if (col.Tag != null)
                            {
                                tag = int.Parse(col.Tag.ToString());
                            }
                            if (tag > 0)
                            {
                                col.Width += width;
                            }
                        }

                    }
                }
            }
        }


        /// <summary>
        /// 根据数据源中key的值,删除GridList中的一行数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridlist"></param>
        /// <param name="key"></param>
        /// <param name="tinfos"></param>
        public static void DeleteRow<T>(this DSkinGridList gridlist, string key, params T[] tinfos)
        {
            // The work is posted to the control's UI thread through BeginInvoke, so the method
            // returns before any row is removed.
            gridlist.BeginInvoke(new Action(() =>
            {
                // An exception from any step, for example a null property value or cell value, is
                // caught here and stops the remaining deletions.
                try
                {
                    int count = gridlist.Columns.Count;
                    int index = -1;
                    // Finds the column bound to key, ignoring case. Because there is no break, the
                    // last matching column wins, and the method exits when none matches.
                    for (int i = 0; i < count; i++)
                    {
                        if (gridlist.Columns[i].DataPropertyName.ToLower() == key.ToLower())
                        {
                            index = i;
                        }
                    }
                    if (index < 0) return;

                    foreach (T arg in tinfos)
                    {
                        // The key property is looked up on each item's runtime type by exact,
                        // case-sensitive name. Its value is compared as a string with each row's
                        // cell text, so an int 5 matches a cell holding "5". Every matching row is
                        // removed, not only the first.
                        PropertyInfo property = arg.GetType().GetProperty(key);
                        string value = property.GetValue(arg).ToString();
                        for (int row = 0; row < gridlist.RowCount; row++)
                        {
                            string v = gridlist.Rows[row].Cells[index].Value.ToString();
                            if (v == value)
                            {
                                // Removing shifts the next row into this index, so it is compared
                                // next.
                                gridlist.Rows.Remove(gridlist.Rows[row]);
                                row--;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }));
        }

    }
}
