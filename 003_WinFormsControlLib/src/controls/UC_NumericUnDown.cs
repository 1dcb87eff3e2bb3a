/*
 * Puts a numeric up-down box between two labels and exposes each child through a property, so
 * designers and callers set the children's own properties directly. Content serialization makes
 * the designer save changes made to those children instead of replacing them. The two bool
 * properties hide or show a label by passing through to its Visible flag.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WinFormsControlLib.controls
{
    public partial class UC_NumericUnDown : DSkin.Controls.DSkinUserControl
    {
        public UC_NumericUnDown()
        {
            InitializeComponent();
        }
        [Description("左边的标题控件")]
        [Category("自定义")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DSkin.Controls.DSkinLabel Lbl_Left { get { return lbl_left; } }
        [Description("NumericUpDown控件")]
        [Category("自定义")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DSkin.Controls.DSkinNumericUpDown NumericUpDown { get { return nud_value; } }
        [Description("右边的标题控件")]
        [Category("自定义")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DSkin.Controls.DSkinLabel Lbl_Right { get { return lbl_right; } }
        /// <summary>
        /// Reads the label's Visible flag, which WinForms also reports as false while this control
        /// or a parent is hidden, even after true was set.
        /// </summary>
        [Description("是否显示左边的标题")]
        [Category("自定义")]
        public bool IsShowLeft
        {
            get
            {
                return lbl_left.Visible;
            }
            set
            {
                lbl_left.Visible = value;
            }

        }
        [Description("是否显示右边的标题")]
        [Category("自定义")]
        public bool IsShowRight
        {
            get
            {
                return lbl_right.Visible;
            }
            set
            {
                lbl_right.Visible = value;
            }

        }
    }
}
