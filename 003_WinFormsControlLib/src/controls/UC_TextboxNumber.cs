/*
 * Docks a number text box between a left and a right label and hands each child out through a
 * property whose Content serialization keeps designer edits on the child itself. The Designer
 * attribute gives this control ParentControlDesigner behaviour, so other controls can be dropped
 * onto it at design time. IsShowLeftTitle and IsShowRightTitle only pass through to the matching
 * label's Visible flag.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace WinFormsControlLib.controls
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public partial class UC_TextboxNumber : DSkin.Controls.DSkinUserControl
    {
        public UC_TextboxNumber()
        {
            InitializeComponent();
        }

        [Description("标题文本")]
        [Category("自定义")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DSkin.Controls.DSkinLabel Lbl_Tltle { get { return lbl_title; } }
        [Description("文本框控件")]
        [Category("自定义")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NumberTextBox Tbx_Content { get { return tbx_content; } }
        [Description("右边的标题文本")]
        [Category("自定义")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DSkin.Controls.DSkinLabel Lbl_Tltle_Right { get { return lbl_rightTitle; } }
        [Description("是否显示右边的标题文本")]
        [Category("自定义")]
        public bool IsShowRightTitle
        {
            get
            {
                return lbl_rightTitle.Visible;
            }
            set
            {
                lbl_rightTitle.Visible = value;
            }

        }
        /// <summary>
        /// Like IsShowRightTitle, this reads the label's Visible flag, which is also false while
        /// this control or a parent is hidden.
        /// </summary>
        [Description("是否显示左边的标题文本")]
        [Category("自定义")]
        public bool IsShowLeftTitle
        {
            get
            {
                return lbl_title.Visible;
            }
            set
            {
                lbl_title.Visible = value;
            }

        }
    }
}
