/*
 * Exposes a dynamic list box's Items collection to a designer action list by reading the
 * component's Items property through its descriptor. No item list is built here, so what the panel
 * shows comes from the base class's GetSortedActionItems.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;

using DSkin.Common;
using DSkin.Controls;

namespace DynamicListBoxDesign
{
    internal class DynamicListBoxActionList : DesignerActionList
    {
        public DynamicListBoxActionList(IComponent component) : base(component)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private PropertyDescriptor GetProperty(string propertyName)
        {
            return TypeDescriptor.GetProperties(Component)[propertyName];
        }
        
        public Collection<DSkinDynamicListBoxItem> Items
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Collection<DSkinDynamicListBoxItem>)GetProperty("Items").GetValue(Component);
            }
        }
    }
}
