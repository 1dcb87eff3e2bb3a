/*
 * Smart-tag panel with a single Multiline switch in the data category. Reads and writes go through
 * the component's Multiline property descriptor, so a change made here is applied to the control
 * and recorded by the designer, just like one made in the property grid.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;

namespace MultilineTextDesign
{
    internal class MultilineTextActionList : DesignerActionList
    {
        public MultilineTextActionList(IComponent component) : base(component)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private PropertyDescriptor GetProperty(string propertyName)
        {
            return TypeDescriptor.GetProperties(Component)[propertyName];
        }
        
        [DefaultValue(false)]
        [System.ComponentModel.Description("是否多行")]
        public bool Multiline
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The unboxing cast throws if the component lacks a Multiline property or its
                // value is not a bool. DefaultValue(false) only describes the default to design
                // tools and does not supply a value.
                return (bool)GetProperty("Multiline").GetValue(Component);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                GetProperty("Multiline").SetValue(Component, value);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            return new DesignerActionItemCollection
            {
                new DesignerActionPropertyItem("Multiline", "Multiline", "数据", "是否多行")
            };
        }
    }
}
