/*
 * WinForms control subclasses that add skin properties, most of which are only stored. DSkinButton
 * paints its own background, image and centred text. DSkinPictureBox and DSkinUserControl draw
 * their Borders after normal painting. DSkinPanel owns a DuiHost and exposes that host's root
 * element collection as DUIControls. DSkinToolTip draws the default background, border and text
 * from its Draw handler. The enums at the end are read by the grid's columns and cells.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>
    /// 按钮：画出底色、图片和文字（Mono自带的按钮绘制会把矮按钮的文字裁掉）；其余外观属性只保存
    /// </summary>
    public class DSkinButton : Button
    {
        /// <summary>
        /// An alias for BackColor rather than separate storage, so setting either changes the same
        /// color.
        /// </summary>
        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; } = 1;
        public bool ShowButtonBorder { get; set; } = true;
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public int TextPadding { get; set; }
        public Point ImageOffset { get; set; }
        public Size ImageSize { get; set; }
        public Borders Borders { get; } = new Borders();

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            // The conditional binds looser than ??, so a BackColor with any alpha is used as is. A
            // fully transparent one falls back to the parent's BackColor, or to the system control
            // color when there is no parent.
            g.Clear(BackColor.A > 0 ? BackColor : Parent?.BackColor ?? SystemColors.Control);
            if (Image != null)
            {
                // ImageAlign is tested as flags: any left alignment gives x = 0, any right
                // alignment gives Width - Image.Width, and anything else is centred. With Width 80
                // and a 16-px image, right gives 64 and centre gives 32. The vertical position is
                // always centred.
                int x = (ImageAlign & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? 0
                      : (ImageAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? Width - Image.Width : (Width - Image.Width) / 2;
                g.DrawImage(Image, x, (Height - Image.Height) / 2, Image.Width, Image.Height);
            }
            // The text is centred on the whole client area and drawn after the image, so it sits
            // on top of it. A disabled button uses GrayText. The hover, press and state-image
            // properties are not read here.
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    public class DSkinLabel : Label
    {
        public DSkinLabel()
        {
            AutoSize = true;
        }

        public Borders Borders { get; } = new Borders();
    }

    /// <summary>
    /// 面板，DUIControls中的DirectUI元素画在面板上
    /// </summary>
    [Designer(typeof(DuiControlDesign.DuiControlDesigner))]
    public class DSkinPanel : Panel
    {
        private readonly DuiHost host;

        public DSkinPanel()
        {
            // The host is bound to this panel. DUIControls reads host.Root.Controls on each
            // access, so it always returns that host's live collection.
            host = new DuiHost(this);
        }

        /// <summary>
        /// Content visibility makes the designer serialize the elements inside the collection
        /// rather than the property itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DuiControlCollection DUIControls { get { return host.Root.Controls; } }
        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();
        public Image RightBottom { get; set; }
    }

    public class DSkinPictureBox : PictureBox
    {
        public Image[] Images { get; set; }
        public Borders Borders { get; } = new Borders();

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Drawn after base painting so the borders lie over the image.
            Borders.Draw(pe.Graphics, ClientRectangle);
        }
    }

    [Designer(typeof(MultilineTextDesign.MultilineTextDesigner))]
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
        public DSkinContextMenuStrip()
        {
        }

        public DSkinContextMenuStrip(IContainer container) : base(container)
        {
        }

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
                // Draws with the ToolTip's default background, then the border, then the text; the
                // TextRenderingHint property below is not used here.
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

        /// <summary>
        /// 只保存：界面按设计时的像素布局，不随本机字体缩放
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Painted after the base so the borders cover child-free background at the edges.
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    public enum ControlType
    {
        /// <summary>
        /// A cell with no template becomes a checkbox for CheckBox or CheckBoxControl.
        /// TextBoxControl and Custom fall through to a text label.
        /// </summary>
        TextBoxControl,
        CheckBoxControl,
        CheckBox,
        Custom
    }

    public enum OrderModes
    {
        /// <summary>
        /// Stored per column as OrderMode; the grid's binding and painting do not reorder rows by
        /// it.
        /// </summary>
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
