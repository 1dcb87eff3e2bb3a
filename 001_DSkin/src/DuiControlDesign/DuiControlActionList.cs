/*
 * Smart-tag panel for a component that exposes a DirectUI control collection under the property
 * name DUIControls. The panel shows it as Items in the data category. Both accessors go through
 * the component's property descriptor, so the panel always works on the control's own collection.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Controls;

namespace DuiControlDesign
{
    internal class DuiControlActionList : DesignerActionList
    {
        public DuiControlActionList(IComponent component) : base(component)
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
                // Reads DUIControls, not Items; the panel name and the component's property name
                // differ, so renaming DUIControls on the component makes this lookup fail.
                return (DuiControlCollection)GetProperty("DUIControls").GetValue(Component);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The component's collection is read-only: the panel replaces its contents.
                DuiControlCollection items = (DuiControlCollection)GetProperty("DUIControls").GetValue(Component);
                // Assigning the live collection back is skipped, so it is not cleared and refilled
                // with the same controls.
                if (!ReferenceEquals(items, value))
                {
                    // Snapshots value before Clear, so its items survive even if value shares
                    // storage with items. A null value throws ArgumentNullException here, before
                    // anything is cleared.
                    var list = new System.Collections.Generic.List<DuiBaseControl>(value);
                    items.Clear();
                    items.AddRange(list);
                }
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
