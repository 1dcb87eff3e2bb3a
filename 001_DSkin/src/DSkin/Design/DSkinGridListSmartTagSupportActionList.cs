/*
 * Backs the smart-tag panel of a grid list control at design time. Each property reads and writes
 * the component's own property of the same name through GetProperty, so the panel edits the real
 * control and not a copy. GetSortedActionItems lists those properties by name, plus a dock toggle
 * that calls SetDcok. The item names must match both this class's property names and the
 * component's property names, or the lookups fail.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;

namespace DSkin.Design
{
    #region DSkinGridListSmartTagSupportActionList 类

    /// <summary>
    /// DSkinGridList控件 智能标记 类
    /// </summary>
    public class DSkinGridListSmartTagSupportActionList : DesignerActionList
    {
        public DSkinGridListSmartTagSupportActionList(IComponent component) : base(component)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private PropertyDescriptor GetProperty(string propertyName)
        {
            return TypeDescriptor.GetProperties(Component)[propertyName];
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("Rows集合")]
        public Collection<DSkinGridListRow> Rows
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the control's live collection; there is no setter, so the panel edits
                // its items in place.
                return (Collection<DSkinGridListRow>)GetProperty("Rows").GetValue(Component);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("Columns列集合")]
        public Collection<DSkinGridListColumn> Columns
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Collection<DSkinGridListColumn>)GetProperty("Columns").GetValue(Component);
            }
        }
        
        [AttributeProvider(typeof(IListSource))]
        [Category("数据")]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetProperty("DataSource").GetValue(Component);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                GetProperty("DataSource").SetValue(Component, value);
            }
        }
        
        public int ColumnHeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Unboxes the stored value; the cast throws if the component's property is not an
                // int.
                return (int)GetProperty("ColumnHeight").GetValue(Component);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                GetProperty("ColumnHeight").SetValue(Component, value);
            }
        }
        
        public Color GridLineColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Color)GetProperty("GridLineColor").GetValue(Component);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                GetProperty("GridLineColor").SetValue(Component, value);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetDcok()
        {
            // Toggles between two states only: Fill becomes None, and any other style becomes
            // Fill. A control docked Top therefore jumps straight to Fill, not to None.
            Dock = Dock == DockStyle.Fill ? DockStyle.None : DockStyle.Fill;
        }
        
        public DockStyle Dock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (DockStyle)GetProperty("Dock").GetValue(Component);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                GetProperty("Dock").SetValue(Component, value);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            return new DesignerActionItemCollection
            {
                new DesignerActionPropertyItem("Rows", "Rows", "数据", "Rows集合"),
                new DesignerActionPropertyItem("Columns", "Columns", "数据", "Columns列集合"),
                new DesignerActionPropertyItem("DataSource", "DataSource", "数据", "数据源"),
                new DesignerActionPropertyItem("ColumnHeight", "ColumnHeight", "外观", "列头高度"),
                new DesignerActionPropertyItem("GridLineColor", "GridLineColor", "外观", "网格线颜色"),
                new DesignerActionPropertyItem("Dock", "Dock", "布局", "停靠方式"),
                new DesignerActionMethodItem(this, "SetDcok", Dock == DockStyle.Fill ? "取消在父容器中停靠" : "在父容器中停靠", "布局", "在填满父容器和不停靠之间切换", true)
            };
        }
    }
    #endregion

}
