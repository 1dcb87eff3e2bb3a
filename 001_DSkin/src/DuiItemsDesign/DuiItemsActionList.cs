/*
 * Smart-tag panel that shows a component's Items collection of DirectUI controls in the data
 * category. The getter reads the component's Items property through its descriptor and returns
 * that live collection, so the panel edits it in place. There is no setter, so the collection
 * object itself is never replaced from here.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DuiItemsDesign
{
    internal class DuiItemsActionList : DesignerActionList
    {
        public DuiItemsActionList(IComponent component) : base(component)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private PropertyDescriptor GetProperty(string propertyName)
        {
            return TypeDescriptor.GetProperties(Component)[propertyName];
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("DirectUI控件集合")]
        public DuiControlCollection Items
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Throws if the component has no Items property or its value is not a
                // DuiControlCollection.
                return (DuiControlCollection)GetProperty("Items").GetValue(Component);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            return new DesignerActionItemCollection
            {
                new DesignerActionPropertyItem("Items", "Items", "数据", "DirectUI控件集合")
            };
        }
    }
}
