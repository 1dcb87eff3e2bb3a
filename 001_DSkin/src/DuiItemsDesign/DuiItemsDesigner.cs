/*
 * Designer that gives a list box control one smart-tag action list, built over its component each
 * time ActionLists is read.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace DuiItemsDesign
{
    /// <summary>
    /// 列表框的设计器：提供Items（DirectUI控件）的智能标记面板
    /// </summary>
    internal class DuiItemsDesigner : ControlDesigner
    {
        public override DesignerActionListCollection ActionLists
        {
            get { return new DesignerActionListCollection { new DuiItemsActionList(Component) }; }
        }
    }
}
