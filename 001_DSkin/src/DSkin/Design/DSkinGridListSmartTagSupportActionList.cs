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

        /// <summary>
        /// Property lookups go through this helper so that changes made from the panel pass through
        /// the component's property descriptors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private PropertyDescriptor GetProperty(string propertyName)
        {
            return default(PropertyDescriptor);
        }
        
        /// <summary>
        /// Content serialization makes the designer write out each row, not a reference to the
        /// collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("Rows集合")]
        public Collection<DSkinGridListRow> Rows
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(Collection<DSkinGridListRow>);
            }
        }
        
        /// <summary>
        /// Content serialization makes the designer write out each column, not a reference to the
        /// collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("Columns列集合")]
        public Collection<DSkinGridListColumn> Columns
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(Collection<DSkinGridListColumn>);
            }
        }
        
        /// <summary>
        /// IListSource as the attribute provider lets the property grid offer the standard data
        /// source picker for this property.
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [Category("数据")]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(object);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Column header height shown on the panel.
        /// </summary>
        public int ColumnHeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Colour of the grid lines shown on the panel.
        /// </summary>
        public Color GridLineColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(Color);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetDcok()
        {
        }
        
        /// <summary>
        /// Dock setting exposed on the panel next to the docking action.
        /// </summary>
        public DockStyle Dock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return default(DockStyle);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Decides which of the properties and methods above appear on the panel and in what order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            return default(DesignerActionItemCollection);
        }
    }
    #endregion

}
