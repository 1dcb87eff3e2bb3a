namespace WinFormsControlLib.controls
{
    partial class GridListControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridListControl));
            this.gridList = new DSkin.Controls.DSkinGridList();
            this.dSkinScrollBar1 = new DSkin.Controls.DSkinScrollBar();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lblTotal = new DSkin.Controls.DSkinLabel();
            this.proLoading = new DSkin.Controls.DSkinProgressIndicator();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.btn_cancelSelect = new CutDskinButton();
            this.btn_select = new CutDskinButton();
            this.ntxt_endNum = new NumberTextBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.ntxt_startNum = new NumberTextBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.cutDskinButton1 = new CutDskinButton();
            this.panelUsername = new DSkin.Controls.DSkinPanel();
            this.txtValue = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.menuRightKey = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.显示商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进入商家后台ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.进入推广中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.panelUsername.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.menuRightKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridList
            // 
            this.gridList.BackPageButton.AdaptImage = true;
            this.gridList.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gridList.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridList.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridList.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.BackPageButton.Location = new System.Drawing.Point(786, 4);
            this.gridList.BackPageButton.Name = "BtnBackPage";
            this.gridList.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gridList.BackPageButton.Radius = 0;
            this.gridList.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gridList.BackPageButton.Text = "上一页";
            this.gridList.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridList.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridList.Borders.AllColor = System.Drawing.Color.Silver;
            this.gridList.Borders.BottomColor = System.Drawing.Color.Silver;
            this.gridList.Borders.LeftColor = System.Drawing.Color.Silver;
            this.gridList.Borders.RightColor = System.Drawing.Color.Silver;
            this.gridList.Borders.TopColor = System.Drawing.Color.Silver;
            this.gridList.ColumnHeight = 30;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.DoubleItemsBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.gridList.EnabledOrder = false;
            this.gridList.EnablePage = false;
            this.gridList.FirstPageButton.AdaptImage = true;
            this.gridList.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gridList.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridList.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridList.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.FirstPageButton.Location = new System.Drawing.Point(738, 4);
            this.gridList.FirstPageButton.Name = "BtnFistPage";
            this.gridList.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gridList.FirstPageButton.Radius = 0;
            this.gridList.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gridList.FirstPageButton.Text = "首页";
            this.gridList.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridList.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridList.GoPageButton.AdaptImage = true;
            this.gridList.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gridList.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gridList.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridList.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridList.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gridList.GoPageButton.Name = "BtnGoPage";
            this.gridList.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gridList.GoPageButton.Radius = 0;
            this.gridList.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gridList.GoPageButton.Text = "跳转";
            this.gridList.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridList.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridList.GridLineColor = System.Drawing.Color.Silver;
            this.gridList.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.gridList.HScrollBar.AutoSize = false;
            this.gridList.HScrollBar.Fillet = true;
            this.gridList.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridList.HScrollBar.Location = new System.Drawing.Point(0, 56);
            this.gridList.HScrollBar.Name = "";
            this.gridList.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gridList.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gridList.HScrollBar.Size = new System.Drawing.Size(942, 12);
            this.gridList.HScrollBar.Visible = false;
            this.gridList.LastPageButton.AdaptImage = true;
            this.gridList.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gridList.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridList.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridList.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.LastPageButton.Location = new System.Drawing.Point(894, 4);
            this.gridList.LastPageButton.Name = "BtnLastPage";
            this.gridList.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gridList.LastPageButton.Radius = 0;
            this.gridList.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gridList.LastPageButton.Text = "末页";
            this.gridList.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridList.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridList.Location = new System.Drawing.Point(0, 0);
            this.gridList.Name = "gridList";
            this.gridList.NextPageButton.AdaptImage = true;
            this.gridList.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gridList.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridList.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridList.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gridList.NextPageButton.Location = new System.Drawing.Point(840, 4);
            this.gridList.NextPageButton.Name = "BtnNextPage";
            this.gridList.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gridList.NextPageButton.Radius = 0;
            this.gridList.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gridList.NextPageButton.Text = "下一页";
            this.gridList.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gridList.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gridList.SelectedItem = null;
            this.gridList.Size = new System.Drawing.Size(942, 548);
            this.gridList.TabIndex = 0;
            this.gridList.Text = "dSkinGridList1";
            this.gridList.VScrollBar.AutoSize = false;
            this.gridList.VScrollBar.BitmapCache = true;
            this.gridList.VScrollBar.Enabled = false;
            this.gridList.VScrollBar.Fillet = true;
            this.gridList.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridList.VScrollBar.LargeChange = 1000;
            this.gridList.VScrollBar.Location = new System.Drawing.Point(929, 1);
            this.gridList.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gridList.VScrollBar.Maximum = 10000;
            this.gridList.VScrollBar.Name = "";
            this.gridList.VScrollBar.ScrollBarHoverColor = System.Drawing.Color.White;
            this.gridList.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.White;
            this.gridList.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gridList.VScrollBar.ScrollBarPressColor = System.Drawing.Color.White;
            this.gridList.VScrollBar.ShowArrow = false;
            this.gridList.VScrollBar.ShowBorder = false;
            this.gridList.VScrollBar.Size = new System.Drawing.Size(12, 515);
            this.gridList.VScrollBar.SmallChange = 500;
            this.gridList.VScrollBar.Visible = false;
            this.gridList.ItemClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gridList_ItemClick);
            this.gridList.CellValueChanged += new System.EventHandler<DSkin.Controls.DSkinCellValueChangedEventArgs>(this.gridList_CellValueChanged);
            this.gridList.SizeChanged += new System.EventHandler(this.gridList_SizeChanged);
            // 
            // dSkinScrollBar1
            // 
            this.dSkinScrollBar1.ArrowHeight = 12;
            this.dSkinScrollBar1.ArrowHoverColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.dSkinScrollBar1.ArrowNormalColor = System.Drawing.Color.Gray;
            this.dSkinScrollBar1.ArrowPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.dSkinScrollBar1.ArrowScrollBarGap = 3;
            this.dSkinScrollBar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinScrollBar1.Borders.AllColor = System.Drawing.Color.Silver;
            this.dSkinScrollBar1.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dSkinScrollBar1.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dSkinScrollBar1.Borders.RightColor = System.Drawing.Color.Silver;
            this.dSkinScrollBar1.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dSkinScrollBar1.LargeChange = 10;
            this.dSkinScrollBar1.Location = new System.Drawing.Point(923, 0);
            this.dSkinScrollBar1.Maximum = 100;
            this.dSkinScrollBar1.Minimum = 0;
            this.dSkinScrollBar1.Name = "dSkinScrollBar1";
            this.dSkinScrollBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.dSkinScrollBar1.ScrollBarHoverColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.dSkinScrollBar1.ScrollBarHoverImage = null;
            this.dSkinScrollBar1.ScrollBarLenght = 20;
            this.dSkinScrollBar1.ScrollBarNormalColor = System.Drawing.Color.Gray;
            this.dSkinScrollBar1.ScrollBarNormalImage = null;
            this.dSkinScrollBar1.ScrollBarPadding = 1;
            this.dSkinScrollBar1.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dSkinScrollBar1.ScrollBarPressColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.dSkinScrollBar1.ScrollBarPressImage = null;
            this.dSkinScrollBar1.ShowArrow = true;
            this.dSkinScrollBar1.Size = new System.Drawing.Size(19, 548);
            this.dSkinScrollBar1.SmallChange = 1;
            this.dSkinScrollBar1.TabIndex = 1;
            this.dSkinScrollBar1.Text = "dSkinScrollBar1";
            this.dSkinScrollBar1.Value = 0;
            this.dSkinScrollBar1.ValueChanged += new System.EventHandler(this.dSkinScrollBar1_ValueChanged);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Location = new System.Drawing.Point(39, 8);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 16);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = "数据总量：";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(103, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(11, 14);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "0";
            // 
            // proLoading
            // 
            this.proLoading.AutoStart = true;
            this.proLoading.CircleColor = System.Drawing.Color.Turquoise;
            this.proLoading.ForeColor = System.Drawing.Color.Black;
            this.proLoading.Location = new System.Drawing.Point(3, 1);
            this.proLoading.Name = "proLoading";
            this.proLoading.Percentage = 0F;
            this.proLoading.Size = new System.Drawing.Size(32, 32);
            this.proLoading.TabIndex = 4;
            this.proLoading.Text = "dSkinProgressIndicator1";
            this.proLoading.Visible = false;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinScrollBar1);
            this.dSkinPanel1.Controls.Add(this.gridList);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 53);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(942, 548);
            this.dSkinPanel1.TabIndex = 5;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.proLoading);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Controls.Add(this.lblTotal);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 601);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(942, 53);
            this.dSkinPanel2.TabIndex = 6;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.White;
            this.dSkinPanel3.Controls.Add(this.btn_cancelSelect);
            this.dSkinPanel3.Controls.Add(this.btn_select);
            this.dSkinPanel3.Controls.Add(this.ntxt_endNum);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel3.Controls.Add(this.ntxt_startNum);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel3.Controls.Add(this.cutDskinButton1);
            this.dSkinPanel3.Controls.Add(this.panelUsername);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(942, 53);
            this.dSkinPanel3.TabIndex = 7;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // btn_cancelSelect
            // 
            this.btn_cancelSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancelSelect.BaseColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.btn_cancelSelect.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.btn_cancelSelect.ButtonBorderWidth = 1;
            this.btn_cancelSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancelSelect.ForeColor = System.Drawing.Color.White;
            this.btn_cancelSelect.HoverColor = System.Drawing.Color.Empty;
            this.btn_cancelSelect.HoverImage = null;
            this.btn_cancelSelect.Location = new System.Drawing.Point(875, 18);
            this.btn_cancelSelect.Name = "btn_cancelSelect";
            this.btn_cancelSelect.NormalImage = null;
            this.btn_cancelSelect.PressColor = System.Drawing.Color.Empty;
            this.btn_cancelSelect.PressedImage = null;
            this.btn_cancelSelect.Radius = 1;
            this.btn_cancelSelect.ShowButtonBorder = true;
            this.btn_cancelSelect.Size = new System.Drawing.Size(55, 21);
            this.btn_cancelSelect.TabIndex = 18;
            this.btn_cancelSelect.Text = "取消";
            this.btn_cancelSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancelSelect.TextPadding = 0;
            this.btn_cancelSelect.Click += new System.EventHandler(this.btn_cancelSelect_Click);
            // 
            // btn_select
            // 
            this.btn_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_select.BaseColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.btn_select.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.ForeColor = System.Drawing.Color.White;
            this.btn_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_select.HoverImage = null;
            this.btn_select.Location = new System.Drawing.Point(807, 18);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = null;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 1;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(55, 21);
            this.btn_select.TabIndex = 17;
            this.btn_select.Text = "选择";
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // ntxt_endNum
            // 
            this.ntxt_endNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxt_endNum.BitmapCache = false;
            this.ntxt_endNum.IsInputDecimal = false;
            this.ntxt_endNum.Location = new System.Drawing.Point(752, 18);
            this.ntxt_endNum.Name = "ntxt_endNum";
            this.ntxt_endNum.Size = new System.Drawing.Size(42, 21);
            this.ntxt_endNum.TabIndex = 16;
            this.ntxt_endNum.Text = "10";
            this.ntxt_endNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntxt_endNum.TransparencyKey = System.Drawing.Color.Empty;
            this.ntxt_endNum.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ntxt_endNum.WaterText = "";
            this.ntxt_endNum.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinLabel3.Location = new System.Drawing.Point(736, 23);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(11, 14);
            this.dSkinLabel3.TabIndex = 15;
            this.dSkinLabel3.Text = "-";
            // 
            // ntxt_startNum
            // 
            this.ntxt_startNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxt_startNum.BitmapCache = false;
            this.ntxt_startNum.IsInputDecimal = false;
            this.ntxt_startNum.Location = new System.Drawing.Point(689, 18);
            this.ntxt_startNum.Name = "ntxt_startNum";
            this.ntxt_startNum.Size = new System.Drawing.Size(42, 21);
            this.ntxt_startNum.TabIndex = 14;
            this.ntxt_startNum.Text = "1";
            this.ntxt_startNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntxt_startNum.TransparencyKey = System.Drawing.Color.Empty;
            this.ntxt_startNum.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ntxt_startNum.WaterText = "";
            this.ntxt_startNum.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinLabel2.Location = new System.Drawing.Point(615, 23);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(79, 16);
            this.dSkinLabel2.TabIndex = 13;
            this.dSkinLabel2.Text = "按序号选择：";
            // 
            // cutDskinButton1
            // 
            this.cutDskinButton1.BaseColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.cutDskinButton1.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.cutDskinButton1.ButtonBorderWidth = 1;
            this.cutDskinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cutDskinButton1.ForeColor = System.Drawing.Color.White;
            this.cutDskinButton1.HoverColor = System.Drawing.Color.Empty;
            this.cutDskinButton1.HoverImage = null;
            this.cutDskinButton1.Location = new System.Drawing.Point(247, 10);
            this.cutDskinButton1.Name = "cutDskinButton1";
            this.cutDskinButton1.NormalImage = null;
            this.cutDskinButton1.PressColor = System.Drawing.Color.Empty;
            this.cutDskinButton1.PressedImage = null;
            this.cutDskinButton1.Radius = 1;
            this.cutDskinButton1.ShowButtonBorder = true;
            this.cutDskinButton1.Size = new System.Drawing.Size(67, 34);
            this.cutDskinButton1.TabIndex = 12;
            this.cutDskinButton1.Text = "搜索";
            this.cutDskinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cutDskinButton1.TextPadding = 0;
            this.cutDskinButton1.Click += new System.EventHandler(this.cutDskinButton1_Click);
            // 
            // panelUsername
            // 
            this.panelUsername.BackColor = System.Drawing.Color.Transparent;
            this.panelUsername.Controls.Add(this.txtValue);
            this.panelUsername.DuiBackgroundRender.BorderColor = System.Drawing.Color.Silver;
            this.panelUsername.DuiBackgroundRender.RenderBorders = true;
            this.panelUsername.Location = new System.Drawing.Point(3, 11);
            this.panelUsername.Name = "panelUsername";
            this.panelUsername.RightBottom = ((System.Drawing.Image)(resources.GetObject("panelUsername.RightBottom")));
            this.panelUsername.Size = new System.Drawing.Size(238, 33);
            this.panelUsername.TabIndex = 11;
            this.panelUsername.Text = "dSkinPanel1";
            // 
            // txtValue
            // 
            this.txtValue.BitmapCache = false;
            this.txtValue.BorderColor = System.Drawing.Color.Transparent;
            this.txtValue.Borders.AllWidth = 0;
            this.txtValue.Borders.BottomWidth = 0;
            this.txtValue.Borders.LeftWidth = 0;
            this.txtValue.Borders.RightWidth = 0;
            this.txtValue.Borders.TopWidth = 0;
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Location = new System.Drawing.Point(5, 8);
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(227, 20);
            this.txtValue.TabIndex = 1;
            this.txtValue.TransparencyKey = System.Drawing.Color.Empty;
            this.txtValue.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.WaterText = "输入关键词模糊查询";
            this.txtValue.WaterTextOffset = new System.Drawing.Point(0, 5);
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel4.Controls.Add(this.dSkinPanel1);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel4.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(942, 654);
            this.dSkinPanel4.TabIndex = 8;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // menuRightKey
            // 
            this.menuRightKey.Arrow = System.Drawing.Color.Black;
            this.menuRightKey.Back = System.Drawing.Color.White;
            this.menuRightKey.BackRadius = 4;
            this.menuRightKey.Base = System.Drawing.Color.FromArgb(64, 64, 64);
            this.menuRightKey.CheckedImage = null;
            this.menuRightKey.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.menuRightKey.Fore = System.Drawing.Color.Black;
            this.menuRightKey.HoverFore = System.Drawing.Color.White;
            this.menuRightKey.ItemAnamorphosis = false;
            this.menuRightKey.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.menuRightKey.ItemBorderShow = false;
            this.menuRightKey.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.menuRightKey.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.menuRightKey.ItemRadius = 4;
            this.menuRightKey.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menuRightKey.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示商品ToolStripMenuItem,
            this.进入商家后台ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.进入推广中心ToolStripMenuItem});
            this.menuRightKey.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.menuRightKey.ItemSplitterShadowColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuRightKey.Name = "menuSearchGoods";
            this.menuRightKey.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menuRightKey.Size = new System.Drawing.Size(161, 92);
            this.menuRightKey.SkinAllColor = true;
            this.menuRightKey.TitleAnamorphosis = true;
            this.menuRightKey.TitleColor = System.Drawing.Color.Transparent;
            this.menuRightKey.TitleRadius = 4;
            this.menuRightKey.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // 显示商品ToolStripMenuItem
            // 
            this.显示商品ToolStripMenuItem.Name = "显示商品ToolStripMenuItem";
            this.显示商品ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.显示商品ToolStripMenuItem.Text = "显示商品详情";
            this.显示商品ToolStripMenuItem.Click += new System.EventHandler(this.显示商品ToolStripMenuItem_Click);
            // 
            // 进入商家后台ToolStripMenuItem
            // 
            this.进入商家后台ToolStripMenuItem.Name = "进入商家后台ToolStripMenuItem";
            this.进入商家后台ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.进入商家后台ToolStripMenuItem.Text = "进入商家后台";
            this.进入商家后台ToolStripMenuItem.Click += new System.EventHandler(this.进入商家后台ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem9.Text = "复制单元格内容";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // 进入推广中心ToolStripMenuItem
            // 
            this.进入推广中心ToolStripMenuItem.Name = "进入推广中心ToolStripMenuItem";
            this.进入推广中心ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.进入推广中心ToolStripMenuItem.Text = "进入推广中心";
            this.进入推广中心ToolStripMenuItem.Click += new System.EventHandler(this.进入推广中心ToolStripMenuItem_Click);
            // 
            // GridListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dSkinPanel4);
            this.Name = "GridListControl";
            this.Size = new System.Drawing.Size(942, 654);
            this.Load += new System.EventHandler(this.GridListControl_Load);
            this.SizeChanged += new System.EventHandler(this.GridListControl_SizeChanged);
            this.Move += new System.EventHandler(this.GridListControl_Move);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.panelUsername.ResumeLayout(false);
            this.panelUsername.PerformLayout();
            this.dSkinPanel4.ResumeLayout(false);
            this.menuRightKey.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinGridList gridList;
        private DSkin.Controls.DSkinScrollBar dSkinScrollBar1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lblTotal;
        private DSkin.Controls.DSkinProgressIndicator proLoading;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinPanel panelUsername;
        private DSkin.Controls.DSkinTextBox txtValue;
        private DSkin.Controls.DSkinContextMenuStrip menuRightKey;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 进入商家后台ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 进入推广中心ToolStripMenuItem;
        private CutDskinButton cutDskinButton1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private NumberTextBox ntxt_startNum;
        private CutDskinButton btn_select;
        private NumberTextBox ntxt_endNum;
        private CutDskinButton btn_cancelSelect;
    }
}
