/*
 * Gives DSkinGridList a design-time smart-tag panel by returning one action list built for the
 * designed component.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace DSkin.Design
{
    /// <summary>
    /// DSkinGridList的设计器：提供表格的智能标记面板
    /// </summary>
    public class DSkinGridListDesigner : ControlDesigner
    {
        public override DesignerActionListCollection ActionLists
        {
            get { return new DesignerActionListCollection { new DSkinGridListSmartTagSupportActionList(Component) }; }
        }
    }
}
