/*
 * Smart-tag panel that shows a tree view's Nodes collection in the data category. The getter
 * returns the control's live collection through its property descriptor. The setter copies another
 * collection's nodes into that collection instead of replacing the object.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;

using DSkin.Common;
using DSkin.Controls;

namespace TreeViewDesign
{
    internal class TreeViewActionList : DesignerActionList
    {
        public TreeViewActionList(IComponent component) : base(component)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private PropertyDescriptor GetProperty(string propertyName)
        {
            return TypeDescriptor.GetProperties(Component)[propertyName];
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("Nodes项集合")]
        public Collection<DSkinTreeViewNode> Nodes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Throws if the component has no Nodes property or its value is not this
                // collection type.
                return (Collection<DSkinTreeViewNode>)GetProperty("Nodes").GetValue(Component);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The component's collection is read-only: the panel replaces its contents.
                Collection<DSkinTreeViewNode> items = (Collection<DSkinTreeViewNode>)GetProperty("Nodes").GetValue(Component);
                // Assigning the live collection back is skipped, so it is not cleared and refilled
                // with the same nodes.
                if (!ReferenceEquals(items, value))
                {
                    // Copies value first, so its nodes are held even if value shares storage with
                    // items. A null value throws ArgumentNullException here, before anything is
                    // cleared.
                    var list = new System.Collections.Generic.List<DSkinTreeViewNode>(value);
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
                new DesignerActionPropertyItem("Nodes", "Nodes", "数据", "Nodes项集合")
            };
        }
    }
}
