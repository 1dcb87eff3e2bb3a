/*
 * Designer that gives a text box control one smart-tag action list, built over its component each
 * time ActionLists is read.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace MultilineTextDesign
{
    /// <summary>
    /// 文本框的设计器：提供是否多行的智能标记面板
    /// </summary>
    internal class MultilineTextDesigner : ControlDesigner
    {
        public override DesignerActionListCollection ActionLists
        {
            get { return new DesignerActionListCollection { new MultilineTextActionList(Component) }; }
        }
    }
}
