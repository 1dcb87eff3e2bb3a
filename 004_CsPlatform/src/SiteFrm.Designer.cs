namespace CsPlatform
{
    partial class SiteFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteFrm));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.cmb_ys = new DSkin.Controls.DSkinComboBox();
            this.cmb_hz = new DSkin.Controls.DSkinComboBox();
            this.cmb_fbl = new DSkin.Controls.DSkinComboBox();
            this.cmb_qp = new DSkin.Controls.DSkinComboBox();
            this.cmb_js3 = new DSkin.Controls.DSkinCheckBox();
            this.cmb_js2 = new DSkin.Controls.DSkinCheckBox();
            this.cmb_js1 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.ck_steam = new DSkin.Controls.DSkinCheckBox();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.txtGamePath = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.lb_teamname = new DSkin.Controls.DSkinLabel();
            this.lb_sign = new DSkin.Controls.DSkinLabel();
            this.lb_name = new DSkin.Controls.DSkinLabel();
            this.pic_tx = new DSkin.Controls.DSkinPictureBox();
            this.dSkinButton4 = new DSkin.Controls.DSkinButton();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ys.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_hz.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fbl.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_qp.InnerListBox)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.dSkinPanel1.Controls.Add(this.dSkinPanel4);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Location = new System.Drawing.Point(7, 37);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(355, 371);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.dSkinPanel4.Controls.Add(this.cmb_ys);
            this.dSkinPanel4.Controls.Add(this.cmb_hz);
            this.dSkinPanel4.Controls.Add(this.cmb_js3);
            this.dSkinPanel4.Controls.Add(this.cmb_fbl);
            this.dSkinPanel4.Controls.Add(this.cmb_qp);
            this.dSkinPanel4.Controls.Add(this.cmb_js2);
            this.dSkinPanel4.Controls.Add(this.cmb_js1);
            this.dSkinPanel4.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel4.Location = new System.Drawing.Point(3, 221);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(348, 147);
            this.dSkinPanel4.TabIndex = 10;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // cmb_ys
            // 
            this.cmb_ys.AutoDrawSelecedItem = true;
            this.cmb_ys.ButtonBorderWidth = 1;
            this.cmb_ys.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmb_ys.DisplayMember = null;
            this.cmb_ys.HoverColor = System.Drawing.Color.Empty;
            this.cmb_ys.HoverImage = null;
            // 
            // 
            // 
            this.cmb_ys.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cmb_ys.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cmb_ys.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cmb_ys.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cmb_ys.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cmb_ys.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cmb_ys.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cmb_ys.InnerListBox.Name = "";
            this.cmb_ys.InnerListBox.ScrollBarWidth = 12;
            this.cmb_ys.InnerListBox.TabIndex = 0;
            this.cmb_ys.InnerListBox.Value = 0D;
            this.cmb_ys.IsDrawText = false;
            this.cmb_ys.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cmb_ys.Location = new System.Drawing.Point(276, 31);
            this.cmb_ys.Name = "cmb_ys";
            this.cmb_ys.NormalImage = null;
            this.cmb_ys.PaddingLeft = 2;
            this.cmb_ys.PressColor = System.Drawing.Color.Empty;
            this.cmb_ys.PressedImage = null;
            this.cmb_ys.Radius = 0;
            this.cmb_ys.SelectedIndex = -1;
            this.cmb_ys.ShowArrow = true;
            this.cmb_ys.ShowButtonBorder = true;
            this.cmb_ys.Size = new System.Drawing.Size(60, 25);
            this.cmb_ys.TabIndex = 22;
            this.cmb_ys.Text = "dSkinComboBox4";
            this.cmb_ys.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_ys.TextPadding = 3;
            // 
            // 
            // 
            this.cmb_ys.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cmb_ys.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cmb_ys.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmb_ys.ToolStripDropDown.Name = "";
            this.cmb_ys.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cmb_ys.ToolStripDropDown.Resizable = false;
            this.cmb_ys.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cmb_ys.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cmb_ys.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cmb_ys.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cmb_ys.ValueMember = null;
            this.cmb_ys.SelectedIndexChanged += new System.EventHandler(this.cmb_ys_SelectedIndexChanged);
            // 
            // cmb_hz
            // 
            this.cmb_hz.AutoDrawSelecedItem = true;
            this.cmb_hz.ButtonBorderWidth = 1;
            this.cmb_hz.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmb_hz.DisplayMember = null;
            this.cmb_hz.HoverColor = System.Drawing.Color.Empty;
            this.cmb_hz.HoverImage = null;
            // 
            // 
            // 
            this.cmb_hz.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cmb_hz.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cmb_hz.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cmb_hz.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cmb_hz.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cmb_hz.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cmb_hz.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cmb_hz.InnerListBox.Name = "";
            this.cmb_hz.InnerListBox.ScrollBarWidth = 12;
            this.cmb_hz.InnerListBox.TabIndex = 0;
            this.cmb_hz.InnerListBox.Value = 0D;
            this.cmb_hz.IsDrawText = false;
            this.cmb_hz.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cmb_hz.Location = new System.Drawing.Point(209, 31);
            this.cmb_hz.Name = "cmb_hz";
            this.cmb_hz.NormalImage = null;
            this.cmb_hz.PaddingLeft = 2;
            this.cmb_hz.PressColor = System.Drawing.Color.Empty;
            this.cmb_hz.PressedImage = null;
            this.cmb_hz.Radius = 0;
            this.cmb_hz.SelectedIndex = -1;
            this.cmb_hz.ShowArrow = true;
            this.cmb_hz.ShowButtonBorder = true;
            this.cmb_hz.Size = new System.Drawing.Size(60, 25);
            this.cmb_hz.TabIndex = 21;
            this.cmb_hz.Text = "dSkinComboBox3";
            this.cmb_hz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_hz.TextPadding = 3;
            // 
            // 
            // 
            this.cmb_hz.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cmb_hz.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cmb_hz.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmb_hz.ToolStripDropDown.Name = "";
            this.cmb_hz.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cmb_hz.ToolStripDropDown.Resizable = false;
            this.cmb_hz.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cmb_hz.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cmb_hz.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cmb_hz.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cmb_hz.ValueMember = null;
            this.cmb_hz.SelectedIndexChanged += new System.EventHandler(this.cmb_hz_SelectedIndexChanged);
            // 
            // cmb_fbl
            // 
            this.cmb_fbl.AutoDrawSelecedItem = true;
            this.cmb_fbl.ButtonBorderWidth = 1;
            this.cmb_fbl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmb_fbl.DisplayMember = null;
            this.cmb_fbl.HoverColor = System.Drawing.Color.Empty;
            this.cmb_fbl.HoverImage = null;
            // 
            // 
            // 
            this.cmb_fbl.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cmb_fbl.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cmb_fbl.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cmb_fbl.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cmb_fbl.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cmb_fbl.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cmb_fbl.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cmb_fbl.InnerListBox.Name = "";
            this.cmb_fbl.InnerListBox.ScrollBarWidth = 12;
            this.cmb_fbl.InnerListBox.TabIndex = 0;
            this.cmb_fbl.InnerListBox.Value = 0D;
            this.cmb_fbl.IsDrawText = false;
            this.cmb_fbl.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cmb_fbl.Location = new System.Drawing.Point(117, 31);
            this.cmb_fbl.Name = "cmb_fbl";
            this.cmb_fbl.NormalImage = null;
            this.cmb_fbl.PaddingLeft = 2;
            this.cmb_fbl.PressColor = System.Drawing.Color.Empty;
            this.cmb_fbl.PressedImage = null;
            this.cmb_fbl.Radius = 0;
            this.cmb_fbl.SelectedIndex = -1;
            this.cmb_fbl.ShowArrow = true;
            this.cmb_fbl.ShowButtonBorder = true;
            this.cmb_fbl.Size = new System.Drawing.Size(85, 25);
            this.cmb_fbl.TabIndex = 20;
            this.cmb_fbl.Text = "dSkinComboBox2";
            this.cmb_fbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_fbl.TextPadding = 3;
            // 
            // 
            // 
            this.cmb_fbl.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cmb_fbl.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cmb_fbl.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmb_fbl.ToolStripDropDown.Name = "";
            this.cmb_fbl.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cmb_fbl.ToolStripDropDown.Resizable = false;
            this.cmb_fbl.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cmb_fbl.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cmb_fbl.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cmb_fbl.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cmb_fbl.ValueMember = null;
            this.cmb_fbl.SelectedIndexChanged += new System.EventHandler(this.cmb_fbl_SelectedIndexChanged);
            // 
            // cmb_qp
            // 
            this.cmb_qp.AutoDrawSelecedItem = true;
            this.cmb_qp.ButtonBorderWidth = 1;
            this.cmb_qp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmb_qp.DisplayMember = null;
            this.cmb_qp.HoverColor = System.Drawing.Color.Empty;
            this.cmb_qp.HoverImage = null;
            // 
            // 
            // 
            this.cmb_qp.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cmb_qp.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.cmb_qp.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.cmb_qp.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.cmb_qp.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.cmb_qp.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.cmb_qp.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cmb_qp.InnerListBox.Name = "";
            this.cmb_qp.InnerListBox.ScrollBarWidth = 12;
            this.cmb_qp.InnerListBox.TabIndex = 0;
            this.cmb_qp.InnerListBox.Value = 0D;
            this.cmb_qp.IsDrawText = false;
            this.cmb_qp.ItemHoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.cmb_qp.Location = new System.Drawing.Point(11, 31);
            this.cmb_qp.Name = "cmb_qp";
            this.cmb_qp.NormalImage = null;
            this.cmb_qp.PaddingLeft = 2;
            this.cmb_qp.PressColor = System.Drawing.Color.Empty;
            this.cmb_qp.PressedImage = null;
            this.cmb_qp.Radius = 0;
            this.cmb_qp.SelectedIndex = -1;
            this.cmb_qp.ShowArrow = true;
            this.cmb_qp.ShowButtonBorder = true;
            this.cmb_qp.Size = new System.Drawing.Size(100, 25);
            this.cmb_qp.TabIndex = 19;
            this.cmb_qp.Text = "dSkinComboBox1";
            this.cmb_qp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_qp.TextPadding = 3;
            // 
            // 
            // 
            this.cmb_qp.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cmb_qp.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cmb_qp.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cmb_qp.ToolStripDropDown.Name = "";
            this.cmb_qp.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cmb_qp.ToolStripDropDown.Resizable = false;
            this.cmb_qp.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cmb_qp.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cmb_qp.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cmb_qp.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cmb_qp.ValueMember = null;
            this.cmb_qp.SelectedIndexChanged += new System.EventHandler(this.cmb_qp_SelectedIndexChanged);
            // 
            // cmb_js3
            // 
            this.cmb_js3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_js3.Checked = false;
            this.cmb_js3.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.cmb_js3.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js3.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cmb_js3.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cmb_js3.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cmb_js3.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.cmb_js3.CheckRectColor = System.Drawing.Color.CadetBlue;
            this.cmb_js3.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js3.CheckRectWidth = 14;
            this.cmb_js3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cmb_js3.ForeColor = System.Drawing.Color.White;
            this.cmb_js3.InnerPaddingWidth = 2;
            this.cmb_js3.InnerRectInflate = 3;
            this.cmb_js3.Location = new System.Drawing.Point(12, 94);
            this.cmb_js3.Name = "cmb_js3";
            this.cmb_js3.Size = new System.Drawing.Size(137, 19);
            this.cmb_js3.SpaceBetweenCheckMarkAndText = 3;
            this.cmb_js3.TabIndex = 18;
            this.cmb_js3.Text = "使用桌面的鼠标速度";
            this.cmb_js3.TextColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cmb_js3.CheckedChanged += new System.EventHandler(this.cmb_js3_CheckedChanged);
            // 
            // cmb_js2
            // 
            this.cmb_js2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_js2.Checked = false;
            this.cmb_js2.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.cmb_js2.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js2.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cmb_js2.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cmb_js2.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cmb_js2.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.cmb_js2.CheckRectColor = System.Drawing.Color.CadetBlue;
            this.cmb_js2.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js2.CheckRectWidth = 14;
            this.cmb_js2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cmb_js2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_js2.ForeColor = System.Drawing.Color.White;
            this.cmb_js2.InnerPaddingWidth = 2;
            this.cmb_js2.InnerRectInflate = 3;
            this.cmb_js2.Location = new System.Drawing.Point(12, 119);
            this.cmb_js2.Name = "cmb_js2";
            this.cmb_js2.Size = new System.Drawing.Size(137, 19);
            this.cmb_js2.SpaceBetweenCheckMarkAndText = 3;
            this.cmb_js2.TabIndex = 17;
            this.cmb_js2.Text = "禁用鼠标功能特殊键";
            this.cmb_js2.TextColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cmb_js2.CheckedChanged += new System.EventHandler(this.cmb_js2_CheckedChanged);
            // 
            // cmb_js1
            // 
            this.cmb_js1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_js1.Checked = false;
            this.cmb_js1.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.cmb_js1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js1.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cmb_js1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cmb_js1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.cmb_js1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.cmb_js1.CheckRectColor = System.Drawing.Color.CadetBlue;
            this.cmb_js1.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js1.CheckRectWidth = 14;
            this.cmb_js1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cmb_js1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_js1.ForeColor = System.Drawing.Color.White;
            this.cmb_js1.InnerPaddingWidth = 2;
            this.cmb_js1.InnerRectInflate = 3;
            this.cmb_js1.Location = new System.Drawing.Point(12, 69);
            this.cmb_js1.Name = "cmb_js1";
            this.cmb_js1.Size = new System.Drawing.Size(137, 19);
            this.cmb_js1.SpaceBetweenCheckMarkAndText = 3;
            this.cmb_js1.TabIndex = 16;
            this.cmb_js1.Text = "使用桌面鼠标加速度";
            this.cmb_js1.TextColorDisabled = System.Drawing.Color.Gray;
            this.cmb_js1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cmb_js1.CheckedChanged += new System.EventHandler(this.cmb_js1_CheckedChanged);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel6.Location = new System.Drawing.Point(11, 3);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(110, 22);
            this.dSkinLabel6.TabIndex = 10;
            this.dSkinLabel6.Text = "游戏路径";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.dSkinPanel3.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel3.Controls.Add(this.ck_steam);
            this.dSkinPanel3.Controls.Add(this.dSkinButton1);
            this.dSkinPanel3.Controls.Add(this.txtGamePath);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel10);
            this.dSkinPanel3.Location = new System.Drawing.Point(3, 112);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(348, 105);
            this.dSkinPanel3.TabIndex = 9;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel1.Location = new System.Drawing.Point(102, 71);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(165, 16);
            this.dSkinLabel1.TabIndex = 18;
            this.dSkinLabel1.Text = "(使用正版请选择正版cs路径)";
            this.dSkinLabel1.Visible = false;
            // 
            // ck_steam
            // 
            this.ck_steam.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_steam.Checked = false;
            this.ck_steam.CheckFlagColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(151)))), ((int)(((byte)(2)))));
            this.ck_steam.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ck_steam.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ck_steam.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.ck_steam.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(239)))), ((int)(((byte)(219)))));
            this.ck_steam.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(226)))), ((int)(((byte)(188)))));
            this.ck_steam.CheckRectColor = System.Drawing.Color.CadetBlue;
            this.ck_steam.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ck_steam.CheckRectWidth = 14;
            this.ck_steam.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ck_steam.ForeColor = System.Drawing.Color.White;
            this.ck_steam.InnerPaddingWidth = 2;
            this.ck_steam.InnerRectInflate = 3;
            this.ck_steam.Location = new System.Drawing.Point(11, 70);
            this.ck_steam.Name = "ck_steam";
            this.ck_steam.Size = new System.Drawing.Size(87, 19);
            this.ck_steam.SpaceBetweenCheckMarkAndText = 3;
            this.ck_steam.TabIndex = 17;
            this.ck_steam.Text = "使用正版CS";
            this.ck_steam.TextColorDisabled = System.Drawing.Color.Gray;
            this.ck_steam.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ck_steam.Visible = false;
            this.ck_steam.CheckedChanged += new System.EventHandler(this.ck_steam_CheckedChanged);
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(60)))), ((int)(((byte)(67)))));
            this.dSkinButton1.Borders.AllWidth = 0;
            this.dSkinButton1.Borders.BottomWidth = 0;
            this.dSkinButton1.Borders.LeftWidth = 0;
            this.dSkinButton1.Borders.RightWidth = 0;
            this.dSkinButton1.Borders.TopWidth = 0;
            this.dSkinButton1.ButtonBorderWidth = 0;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton1.ForeColor = System.Drawing.Color.White;
            this.dSkinButton1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(48)))), ((int)(((byte)(54)))));
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.Location = new System.Drawing.Point(276, 70);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 10;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Size = new System.Drawing.Size(60, 25);
            this.dSkinButton1.TabIndex = 12;
            this.dSkinButton1.Text = "浏览";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // txtGamePath
            // 
            this.txtGamePath.BitmapCache = false;
            this.txtGamePath.Location = new System.Drawing.Point(11, 31);
            this.txtGamePath.Name = "txtGamePath";
            this.txtGamePath.ReadOnly = true;
            this.txtGamePath.Size = new System.Drawing.Size(325, 21);
            this.txtGamePath.TabIndex = 11;
            this.txtGamePath.TabStop = false;
            this.txtGamePath.TransparencyKey = System.Drawing.Color.Empty;
            this.txtGamePath.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGamePath.WaterText = "";
            this.txtGamePath.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.AutoSize = false;
            this.dSkinLabel10.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel10.Location = new System.Drawing.Point(11, 3);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(110, 22);
            this.dSkinLabel10.TabIndex = 10;
            this.dSkinLabel10.Text = "游戏路径";
            this.dSkinLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.dSkinPanel2.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel2.Controls.Add(this.lb_teamname);
            this.dSkinPanel2.Controls.Add(this.lb_sign);
            this.dSkinPanel2.Controls.Add(this.lb_name);
            this.dSkinPanel2.Controls.Add(this.pic_tx);
            this.dSkinPanel2.Location = new System.Drawing.Point(3, 3);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(348, 105);
            this.dSkinPanel2.TabIndex = 8;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinLabel5.ForeColor = System.Drawing.Color.LimeGreen;
            this.dSkinLabel5.Location = new System.Drawing.Point(220, 13);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(41, 22);
            this.dSkinLabel5.TabIndex = 14;
            this.dSkinLabel5.Text = "修改";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinLabel5.Click += new System.EventHandler(this.dSkinLabel5_Click);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.dSkinLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinLabel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinLabel4.Location = new System.Drawing.Point(11, 74);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(80, 18);
            this.dSkinLabel4.TabIndex = 13;
            this.dSkinLabel4.Text = "修改头像";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinLabel4.Click += new System.EventHandler(this.dSkinLabel4_Click);
            // 
            // lb_teamname
            // 
            this.lb_teamname.AutoSize = false;
            this.lb_teamname.ForeColor = System.Drawing.Color.MediumSpringGreen;
            this.lb_teamname.Location = new System.Drawing.Point(104, 70);
            this.lb_teamname.Name = "lb_teamname";
            this.lb_teamname.Size = new System.Drawing.Size(129, 22);
            this.lb_teamname.TabIndex = 12;
            this.lb_teamname.Text = "-";
            this.lb_teamname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_sign
            // 
            this.lb_sign.AutoSize = false;
            this.lb_sign.ForeColor = System.Drawing.Color.LightCoral;
            this.lb_sign.Location = new System.Drawing.Point(104, 40);
            this.lb_sign.Name = "lb_sign";
            this.lb_sign.Size = new System.Drawing.Size(157, 22);
            this.lb_sign.TabIndex = 11;
            this.lb_sign.Text = "-";
            this.lb_sign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = false;
            this.lb_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_name.ForeColor = System.Drawing.Color.LimeGreen;
            this.lb_name.Location = new System.Drawing.Point(104, 13);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(120, 22);
            this.lb_name.TabIndex = 10;
            this.lb_name.Text = "-";
            this.lb_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_tx
            // 
            this.pic_tx.BackColor = System.Drawing.Color.White;
            this.pic_tx.Image = ((System.Drawing.Image)(resources.GetObject("pic_tx.Image")));
            this.pic_tx.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("pic_tx.Images")))};
            this.pic_tx.Location = new System.Drawing.Point(11, 12);
            this.pic_tx.Name = "pic_tx";
            this.pic_tx.Size = new System.Drawing.Size(80, 80);
            this.pic_tx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_tx.TabIndex = 9;
            this.pic_tx.Text = "dSkinPictureBox1";
            // 
            // dSkinButton4
            // 
            this.dSkinButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(60)))), ((int)(((byte)(67)))));
            this.dSkinButton4.Borders.AllWidth = 0;
            this.dSkinButton4.Borders.BottomWidth = 0;
            this.dSkinButton4.Borders.LeftWidth = 0;
            this.dSkinButton4.Borders.RightWidth = 0;
            this.dSkinButton4.Borders.TopWidth = 0;
            this.dSkinButton4.ButtonBorderWidth = 0;
            this.dSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton4.ForeColor = System.Drawing.Color.White;
            this.dSkinButton4.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(48)))), ((int)(((byte)(54)))));
            this.dSkinButton4.HoverImage = null;
            this.dSkinButton4.Location = new System.Drawing.Point(286, 411);
            this.dSkinButton4.Name = "dSkinButton4";
            this.dSkinButton4.NormalImage = null;
            this.dSkinButton4.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton4.PressedImage = null;
            this.dSkinButton4.Radius = 10;
            this.dSkinButton4.ShowButtonBorder = true;
            this.dSkinButton4.Size = new System.Drawing.Size(60, 25);
            this.dSkinButton4.TabIndex = 1;
            this.dSkinButton4.Text = "关闭";
            this.dSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton4.TextPadding = 0;
            this.dSkinButton4.Click += new System.EventHandler(this.dSkinButton4_Click);
            // 
            // SiteFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.BorderColor = System.Drawing.Color.DarkGreen;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(369, 441);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinButton4);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.HaloColor = System.Drawing.Color.Transparent;
            this.HaloSize = 0;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SiteFrm";
            this.Text = "游戏设置";
            this.Load += new System.EventHandler(this.SiteFrm_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ys.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_hz.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fbl.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_qp.InnerListBox)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel lb_teamname;
        private DSkin.Controls.DSkinLabel lb_sign;
        private DSkin.Controls.DSkinLabel lb_name;
        private DSkin.Controls.DSkinPictureBox pic_tx;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinTextBox txtGamePath;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinComboBox cmb_qp;
        private DSkin.Controls.DSkinCheckBox cmb_js3;
        private DSkin.Controls.DSkinCheckBox cmb_js2;
        private DSkin.Controls.DSkinCheckBox cmb_js1;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinButton dSkinButton4;
        private DSkin.Controls.DSkinComboBox cmb_ys;
        private DSkin.Controls.DSkinComboBox cmb_hz;
        private DSkin.Controls.DSkinComboBox cmb_fbl;
        private DSkin.Controls.DSkinCheckBox ck_steam;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
    }
}
