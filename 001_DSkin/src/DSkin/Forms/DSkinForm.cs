/*
 * Gives a Form subclass a set of appearance properties that are plain auto-properties: nothing in
 * the class reads them, so setting them neither repaints nor changes the window. Three title-bar
 * button colour groups are get-only objects, created once per form. The designer writes their
 * inner colours into generated code instead of replacing them. A message-box helper forwards to
 * the standard MessageBox.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Forms
{
    /// <summary>
    /// 窗体：外观属性只保存，使用系统窗口边框
    /// </summary>
    public class DSkinForm : Form
    {
        /// <summary>
        /// Setting any of these stores the value only; no repaint or layout follows.
        /// </summary>
        public Color BorderColor { get; set; }
        public int CaptionHeight { get; set; }
        public bool CaptionCenter { get; set; }
        public Color CaptionColor { get; set; }
        /// <summary>
        /// DrawIcon, DoubleClickMaximized and CanResize start true; the rest start at their type
        /// defaults.
        /// </summary>
        public bool DrawIcon { get; set; } = true;
        public int Radius { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowWidth { get; set; }
        public bool ShowShadow { get; set; }
        public bool DoubleClickMaximized { get; set; } = true;
        public bool IsLayeredWindowForm { get; set; }
        public bool CanResize { get; set; } = true;
        public bool DragChangeBackImage { get; set; }
        public Color HaloColor { get; set; }
        public int HaloSize { get; set; }
        /// <summary>
        /// Content serialization makes designer code set NormalColor and the others on the existing
        /// object, since the property has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SystemButtonColors CloseBox { get; } = new SystemButtonColors();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SystemButtonColors MaxBox { get; } = new SystemButtonColors();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SystemButtonColors MinBox { get; } = new SystemButtonColors();

        /// <summary>
        /// 只保存：界面按设计时的像素布局，不随本机字体缩放
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }
    }

    /// <summary>
    /// 标题栏按钮的颜色
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SystemButtonColors
    {
        /// <summary>
        /// Colours for one title-bar button, shown as an expandable node in the property grid
        /// because of the converter on the class.
        /// </summary>
        public Color NormalColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressBackColor { get; set; }
    }

    public static class DSkinMessageBox
    {
        /// <summary>
        /// Both overloads pass their arguments straight to MessageBox.Show and return its
        /// DialogResult unchanged.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
