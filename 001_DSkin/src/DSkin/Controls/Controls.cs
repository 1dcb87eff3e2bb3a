using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinButton : Button
    {
        private Color buttonBorderColor;
        private int buttonBorderWidth = 1;
        private bool showButtonBorder = true;

        public DSkinButton()
        {
            FlatStyle = FlatStyle.Flat;
            UpdateBorder();
        }

        /// <summary>
        /// 底色，即按钮的背景色
        /// </summary>
        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public Color HoverColor { get { return FlatAppearance.MouseOverBackColor; } set { FlatAppearance.MouseOverBackColor = value; } }
        public Color PressColor { get { return FlatAppearance.MouseDownBackColor; } set { FlatAppearance.MouseDownBackColor = value; } }
        public Color ButtonBorderColor { get { return buttonBorderColor; } set { buttonBorderColor = value; UpdateBorder(); } }
        public int ButtonBorderWidth { get { return buttonBorderWidth; } set { buttonBorderWidth = value; UpdateBorder(); } }
        public bool ShowButtonBorder { get { return showButtonBorder; } set { showButtonBorder = value; UpdateBorder(); } }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public int TextPadding { get; set; }
        public Point ImageOffset { get; set; }
        public Size ImageSize { get; set; }
        public Borders Borders { get; } = new Borders();

        private void UpdateBorder()
        {
            FlatAppearance.BorderColor = buttonBorderColor.A > 0 ? buttonBorderColor : BackColor;
            FlatAppearance.BorderSize = showButtonBorder ? buttonBorderWidth : 0;
        }
    }

    public class DSkinLabel : Label
    {
        public Borders Borders { get; } = new Borders();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    /// <summary>
    /// 面板，DUIControls中的DirectUI元素画在面板上
    /// </summary>
    public class DSkinPanel : Panel
    {
        private readonly DuiHost host;

        public DSkinPanel()
        {
            host = new DuiHost(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DuiControlCollection DUIControls { get { return host.Root.Controls; } }
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
        public Image RightBottom { get; set; }
        public Borders Borders { get; } = new Borders();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics, ClientRectangle);
            if (DuiBackgroundRender.RenderBorders)
            {
                using (Pen pen = new Pen(DuiBackgroundRender.BorderColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }

    public class DSkinPictureBox : PictureBox
    {
        public Image[] Images { get; set; }
        public Borders Borders { get; } = new Borders();

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Borders.Draw(pe.Graphics, ClientRectangle);
        }
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }
        public Color BorderColor { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
        public Borders Borders { get; } = new Borders();
    }

    public class DSkinCheckBox : CheckBox
    {
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinNumericUpDown : NumericUpDown
    {
        public Color ArrowColor { get; set; }
        public bool BitmapCache { get; set; }
        public Color ButtonBaseColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Image RightBottom { get; set; }
        public Borders Borders { get; } = new Borders();
    }

    public class DSkinContextMenuStrip : ContextMenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Image CheckedImage { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public Color ItemSplitterShadowColor { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    public class DSkinToolTip : ToolTip
    {
        public DSkinToolTip(IContainer container) : base(container)
        {
            Draw += (s, e) =>
            {
                e.DrawBackground();
                e.DrawBorder();
                e.DrawText();
            };
        }

        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinUserControl : UserControl
    {
        public Borders Borders { get; } = new Borders();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    public enum ControlType
    {
        TextBoxControl,
        CheckBoxControl,
        CheckBox,
        Custom
    }

    public enum OrderModes
    {
        NonOrder,
        Ascending,
        Descending
    }

    public enum SelectionModes
    {
        None,
        One,
        MultiSimple
    }
}
