/*
 * Declares element types that derive from DuiBaseControl and add no members, so at run time each
 * draws and handles input exactly like the base element. The second namespace adds two more such
 * types under DSkin.Controls. Being distinct types, they can still be told apart with is or
 * GetType, for example when a collection holds several kinds.
 */
namespace DSkin.DirectUI
{
    // DirectUI集合编辑器“新建项”下拉列表中的其余元素类型；程序中没有调用它们自己的成员。
    public class DuiTabControl : DuiBaseControl { }
    public class DuiLink : DuiBaseControl { }
    public class DuiComboBox : DuiBaseControl { }
    public class DuiRadioBox : DuiBaseControl { }
    public class DuiImage : DuiBaseControl { }
    public class DuiProgressBar : DuiBaseControl { }
    public class DuiCircleProgressBar : DuiBaseControl { }
    public class DuiTextBox : DuiBaseControl { }
    public class DuiToggleSwitch : DuiBaseControl { }
    public class DuiBorderImage : DuiBaseControl { }
    public class DuiGroupBox : DuiBaseControl { }
    public class DuiStatePanel : DuiBaseControl { }
    public class DuiPanel : DuiBaseControl { }
    public class DuiImageElement : DuiBaseControl { }
    public class DuiRingElement : DuiBaseControl { }
    public class DuiCustomControl : DuiBaseControl { }
    public class DuiImageButton : DuiBaseControl { }
    public class DuiLinkLabel : DuiBaseControl { }
    public class DuiNumUpDn : DuiBaseControl { }
    public class DuiCurveLine : DuiBaseControl { }
    public class DuiHSlideProcess : DuiBaseControl { }
    public class DuiColorDialog : DuiBaseControl { }
}

namespace DSkin.Controls
{
    /// <summary>
    /// 树视图节点（树视图智能标记面板的Nodes集合元素）
    /// </summary>
    public class DSkinTreeViewNode : DSkin.DirectUI.DuiBaseControl { }

    /// <summary>
    /// 动态列表框的项（动态列表框智能标记面板的Items集合元素）
    /// </summary>
    public class DSkinDynamicListBoxItem : DSkin.DirectUI.DuiBaseControl { }
}
