namespace CsPlatform
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinButton8 = new DSkin.Controls.DSkinButton();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.dSkinListBox2 = new DSkin.Controls.DSkinListBox();
            this.dSkinLabel23 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.lb_uid = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.lbl_hit = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.lbl_shoot = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.lbl_damage = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.lbl_death = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinButton7 = new DSkin.Controls.DSkinButton();
            this.lb_headshot = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.lb_kill = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.lb_kd = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.lb_rank = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.lb_qx = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.pan_flag = new DSkin.Controls.DSkinPanel();
            this.pic_tx = new DSkin.Controls.DSkinPictureBox();
            this.lb_teamname = new DSkin.Controls.DSkinLabel();
            this.lb_sign = new DSkin.Controls.DSkinLabel();
            this.lb_name = new DSkin.Controls.DSkinLabel();
            this.dSkinButton6 = new DSkin.Controls.DSkinButton();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.dSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.dSkinContextMenuStrip1 = new DSkin.Controls.DSkinContextMenuStrip();
            this.进入游戏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看详情ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新一下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gameServerItemTitle1 = new CsPlatform.Control.GameServerItemTitle();
            this.dSkinButton2 = new DSkin.Controls.DSkinButton();
            this.dSkinButton3 = new DSkin.Controls.DSkinButton();
            this.dSkinButton4 = new DSkin.Controls.DSkinButton();
            this.dSkinButton5 = new DSkin.Controls.DSkinButton();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.lb_notice2 = new DSkin.Controls.DSkinLabel();
            this.lb_notice1 = new DSkin.Controls.DSkinLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.dSkinContextMenuStrip2 = new DSkin.Controls.DSkinContextMenuStrip();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出平台ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSkinToolTip1 = new DSkin.Controls.DSkinToolTip(this.components);
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSkinListBox2)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.pan_flag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSkinListBox1)).BeginInit();
            this.dSkinContextMenuStrip1.SuspendLayout();
            this.dSkinContextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(24, 24, 24);
            this.dSkinPanel1.Controls.Add(this.dSkinButton8);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel4);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Controls.Add(this.dSkinButton6);
            this.dSkinPanel1.Controls.Add(this.dSkinButton1);
            this.dSkinPanel1.Controls.Add(this.dSkinListBox1);
            this.dSkinPanel1.DUIControls.Add(this.gameServerItemTitle1);
            this.dSkinPanel1.Location = new System.Drawing.Point(7, 89);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(860, 465);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinButton8
            // 
            this.dSkinButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton8.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton8.Borders.AllWidth = 0;
            this.dSkinButton8.Borders.BottomWidth = 0;
            this.dSkinButton8.Borders.LeftWidth = 0;
            this.dSkinButton8.Borders.RightWidth = 0;
            this.dSkinButton8.Borders.TopWidth = 0;
            this.dSkinButton8.ButtonBorderWidth = 0;
            this.dSkinButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.dSkinButton8.ForeColor = System.Drawing.Color.White;
            this.dSkinButton8.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton8.HoverImage = null;
            this.dSkinButton8.Location = new System.Drawing.Point(244, 415);
            this.dSkinButton8.Name = "dSkinButton8";
            this.dSkinButton8.NormalImage = null;
            this.dSkinButton8.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton8.PressedImage = null;
            this.dSkinButton8.Radius = 10;
            this.dSkinButton8.ShowButtonBorder = true;
            this.dSkinButton8.Size = new System.Drawing.Size(128, 45);
            this.dSkinButton8.TabIndex = 10;
            this.dSkinButton8.Text = "刷新全部";
            this.dSkinButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton8.TextPadding = 0;
            this.dSkinButton8.Click += new System.EventHandler(this.dSkinButton8_Click);
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.FromArgb(37, 41, 46);
            this.dSkinPanel4.Controls.Add(this.dSkinListBox2);
            this.dSkinPanel4.Controls.Add(this.dSkinLabel23);
            this.dSkinPanel4.Location = new System.Drawing.Point(10, 328);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(224, 132);
            this.dSkinPanel4.TabIndex = 9;
            this.dSkinPanel4.Text = "我的道具";
            // 
            // dSkinListBox2
            // 
            this.dSkinListBox2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinListBox2.ItemSize = new System.Drawing.Size(24, 24);
            this.dSkinListBox2.Location = new System.Drawing.Point(16, 31);
            this.dSkinListBox2.Name = "dSkinListBox2";
            this.dSkinListBox2.ScrollBarWidth = 12;
            this.dSkinListBox2.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.dSkinListBox2.Size = new System.Drawing.Size(205, 88);
            this.dSkinListBox2.TabIndex = 11;
            this.dSkinListBox2.Text = "dSkinListBox2";
            this.dSkinListBox2.Ulmul = true;
            this.dSkinListBox2.Value = 0D;
            this.dSkinListBox2.MouseHover += new System.EventHandler(this.dSkinListBox2_MouseHover);
            // 
            // dSkinLabel23
            // 
            this.dSkinLabel23.AutoSize = false;
            this.dSkinLabel23.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel23.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel23.Name = "dSkinLabel23";
            this.dSkinLabel23.Size = new System.Drawing.Size(80, 22);
            this.dSkinLabel23.TabIndex = 10;
            this.dSkinLabel23.Text = "我的道具:";
            this.dSkinLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.FromArgb(37, 41, 46);
            this.dSkinPanel3.Controls.Add(this.lb_uid);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel3.Controls.Add(this.lbl_hit);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel3.Controls.Add(this.lbl_shoot);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel12);
            this.dSkinPanel3.Controls.Add(this.lbl_damage);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel3.Controls.Add(this.lbl_death);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel3.Controls.Add(this.dSkinButton7);
            this.dSkinPanel3.Controls.Add(this.lb_headshot);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel13);
            this.dSkinPanel3.Controls.Add(this.lb_kill);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel11);
            this.dSkinPanel3.Controls.Add(this.lb_kd);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel9);
            this.dSkinPanel3.Controls.Add(this.lb_rank);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel3.Controls.Add(this.lb_qx);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel3.Location = new System.Drawing.Point(10, 124);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(224, 198);
            this.dSkinPanel3.TabIndex = 8;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // lb_uid
            // 
            this.lb_uid.AutoSize = false;
            this.lb_uid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_uid.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lb_uid.Location = new System.Drawing.Point(162, 12);
            this.lb_uid.Name = "lb_uid";
            this.lb_uid.Size = new System.Drawing.Size(52, 20);
            this.lb_uid.TabIndex = 32;
            this.lb_uid.Text = "-";
            this.lb_uid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel7.Location = new System.Drawing.Point(124, 12);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel7.TabIndex = 31;
            this.dSkinLabel7.Text = "UID :";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hit
            // 
            this.lbl_hit.AutoSize = false;
            this.lbl_hit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_hit.ForeColor = System.Drawing.Color.BurlyWood;
            this.lbl_hit.Location = new System.Drawing.Point(162, 116);
            this.lbl_hit.Name = "lbl_hit";
            this.lbl_hit.Size = new System.Drawing.Size(52, 20);
            this.lbl_hit.TabIndex = 30;
            this.lbl_hit.Text = "-";
            this.lbl_hit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel8.Location = new System.Drawing.Point(124, 116);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel8.TabIndex = 29;
            this.dSkinLabel8.Text = "命中:";
            this.dSkinLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_shoot
            // 
            this.lbl_shoot.AutoSize = false;
            this.lbl_shoot.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_shoot.ForeColor = System.Drawing.Color.Bisque;
            this.lbl_shoot.Location = new System.Drawing.Point(49, 116);
            this.lbl_shoot.Name = "lbl_shoot";
            this.lbl_shoot.Size = new System.Drawing.Size(52, 20);
            this.lbl_shoot.TabIndex = 28;
            this.lbl_shoot.Text = "-";
            this.lbl_shoot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.AutoSize = false;
            this.dSkinLabel12.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel12.Location = new System.Drawing.Point(11, 116);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel12.TabIndex = 27;
            this.dSkinLabel12.Text = "开火:";
            this.dSkinLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_damage
            // 
            this.lbl_damage.AutoSize = false;
            this.lbl_damage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_damage.ForeColor = System.Drawing.Color.DarkSeaGreen;
            this.lbl_damage.Location = new System.Drawing.Point(162, 90);
            this.lbl_damage.Name = "lbl_damage";
            this.lbl_damage.Size = new System.Drawing.Size(52, 20);
            this.lbl_damage.TabIndex = 26;
            this.lbl_damage.Text = "-";
            this.lbl_damage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel4.Location = new System.Drawing.Point(124, 90);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel4.TabIndex = 25;
            this.dSkinLabel4.Text = "伤害:";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_death
            // 
            this.lbl_death.AutoSize = false;
            this.lbl_death.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_death.ForeColor = System.Drawing.Color.DarkTurquoise;
            this.lbl_death.Location = new System.Drawing.Point(162, 64);
            this.lbl_death.Name = "lbl_death";
            this.lbl_death.Size = new System.Drawing.Size(52, 20);
            this.lbl_death.TabIndex = 24;
            this.lbl_death.Text = "-";
            this.lbl_death.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel2.Location = new System.Drawing.Point(124, 64);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel2.TabIndex = 23;
            this.dSkinLabel2.Text = "死亡:";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinButton7
            // 
            this.dSkinButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton7.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton7.Borders.AllWidth = 0;
            this.dSkinButton7.Borders.BottomWidth = 0;
            this.dSkinButton7.Borders.LeftWidth = 0;
            this.dSkinButton7.Borders.RightWidth = 0;
            this.dSkinButton7.Borders.TopWidth = 0;
            this.dSkinButton7.ButtonBorderWidth = 0;
            this.dSkinButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.dSkinButton7.ForeColor = System.Drawing.Color.White;
            this.dSkinButton7.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton7.HoverImage = null;
            this.dSkinButton7.Location = new System.Drawing.Point(32, 162);
            this.dSkinButton7.Name = "dSkinButton7";
            this.dSkinButton7.NormalImage = null;
            this.dSkinButton7.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton7.PressedImage = null;
            this.dSkinButton7.Radius = 10;
            this.dSkinButton7.ShowButtonBorder = true;
            this.dSkinButton7.Size = new System.Drawing.Size(160, 23);
            this.dSkinButton7.TabIndex = 22;
            this.dSkinButton7.Text = "我的战绩";
            this.dSkinButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton7.TextPadding = 0;
            this.dSkinButton7.Click += new System.EventHandler(this.dSkinButton7_Click);
            // 
            // lb_headshot
            // 
            this.lb_headshot.AutoSize = false;
            this.lb_headshot.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lb_headshot.ForeColor = System.Drawing.Color.OrangeRed;
            this.lb_headshot.Location = new System.Drawing.Point(49, 90);
            this.lb_headshot.Name = "lb_headshot";
            this.lb_headshot.Size = new System.Drawing.Size(52, 20);
            this.lb_headshot.TabIndex = 21;
            this.lb_headshot.Text = "-";
            this.lb_headshot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.AutoSize = false;
            this.dSkinLabel13.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel13.Location = new System.Drawing.Point(11, 90);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel13.TabIndex = 20;
            this.dSkinLabel13.Text = "爆头:";
            this.dSkinLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_kill
            // 
            this.lb_kill.AutoSize = false;
            this.lb_kill.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lb_kill.ForeColor = System.Drawing.Color.Red;
            this.lb_kill.Location = new System.Drawing.Point(49, 64);
            this.lb_kill.Name = "lb_kill";
            this.lb_kill.Size = new System.Drawing.Size(52, 20);
            this.lb_kill.TabIndex = 19;
            this.lb_kill.Text = "-";
            this.lb_kill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.AutoSize = false;
            this.dSkinLabel11.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel11.Location = new System.Drawing.Point(11, 64);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel11.TabIndex = 18;
            this.dSkinLabel11.Text = "杀敌:";
            this.dSkinLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_kd
            // 
            this.lb_kd.AutoSize = false;
            this.lb_kd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_kd.ForeColor = System.Drawing.Color.DarkOrange;
            this.lb_kd.Location = new System.Drawing.Point(162, 38);
            this.lb_kd.Name = "lb_kd";
            this.lb_kd.Size = new System.Drawing.Size(52, 20);
            this.lb_kd.TabIndex = 17;
            this.lb_kd.Text = "-";
            this.lb_kd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel9.Location = new System.Drawing.Point(124, 38);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel9.TabIndex = 16;
            this.dSkinLabel9.Text = "K/D :";
            this.dSkinLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_rank
            // 
            this.lb_rank.AutoSize = false;
            this.lb_rank.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_rank.ForeColor = System.Drawing.Color.Chartreuse;
            this.lb_rank.Location = new System.Drawing.Point(49, 38);
            this.lb_rank.Name = "lb_rank";
            this.lb_rank.Size = new System.Drawing.Size(52, 20);
            this.lb_rank.TabIndex = 15;
            this.lb_rank.Text = "-";
            this.lb_rank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel5.Location = new System.Drawing.Point(11, 38);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel5.TabIndex = 14;
            this.dSkinLabel5.Text = "排名:";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_qx
            // 
            this.lb_qx.AutoSize = false;
            this.lb_qx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_qx.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lb_qx.Location = new System.Drawing.Point(49, 12);
            this.lb_qx.Name = "lb_qx";
            this.lb_qx.Size = new System.Drawing.Size(74, 20);
            this.lb_qx.TabIndex = 13;
            this.lb_qx.Text = "客服管理";
            this.lb_qx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel6.Location = new System.Drawing.Point(11, 12);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(42, 20);
            this.dSkinLabel6.TabIndex = 10;
            this.dSkinLabel6.Text = "权限:";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(37, 41, 46);
            this.dSkinPanel2.Controls.Add(this.pan_flag);
            this.dSkinPanel2.Controls.Add(this.lb_teamname);
            this.dSkinPanel2.Controls.Add(this.lb_sign);
            this.dSkinPanel2.Controls.Add(this.lb_name);
            this.dSkinPanel2.Location = new System.Drawing.Point(10, 13);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(224, 105);
            this.dSkinPanel2.TabIndex = 7;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // pan_flag
            // 
            this.pan_flag.BackColor = System.Drawing.Color.White;
            this.pan_flag.Controls.Add(this.pic_tx);
            this.pan_flag.Location = new System.Drawing.Point(7, 11);
            this.pan_flag.Name = "pan_flag";
            this.pan_flag.RightBottom = ((System.Drawing.Image)(resources.GetObject("pan_flag.RightBottom")));
            this.pan_flag.Size = new System.Drawing.Size(84, 84);
            this.pan_flag.TabIndex = 13;
            this.pan_flag.Text = "dSkinPanel5";
            // 
            // pic_tx
            // 
            this.pic_tx.BackColor = System.Drawing.Color.Black;
            this.pic_tx.Image = null;
            this.pic_tx.Images = new System.Drawing.Image[] { null };
            this.pic_tx.Location = new System.Drawing.Point(2, 2);
            this.pic_tx.Name = "pic_tx";
            this.pic_tx.Size = new System.Drawing.Size(80, 80);
            this.pic_tx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_tx.TabIndex = 10;
            this.pic_tx.Text = "dSkinPictureBox1";
            // 
            // lb_teamname
            // 
            this.lb_teamname.AutoSize = false;
            this.lb_teamname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_teamname.ForeColor = System.Drawing.Color.MediumSpringGreen;
            this.lb_teamname.Location = new System.Drawing.Point(104, 70);
            this.lb_teamname.Name = "lb_teamname";
            this.lb_teamname.Size = new System.Drawing.Size(110, 22);
            this.lb_teamname.TabIndex = 12;
            this.lb_teamname.Text = "-";
            this.lb_teamname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_teamname.Click += new System.EventHandler(this.lb_teamname_Click);
            // 
            // lb_sign
            // 
            this.lb_sign.AutoSize = false;
            this.lb_sign.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_sign.ForeColor = System.Drawing.Color.LightCoral;
            this.lb_sign.Location = new System.Drawing.Point(90, 27);
            this.lb_sign.Name = "lb_sign";
            this.lb_sign.Size = new System.Drawing.Size(131, 40);
            this.lb_sign.TabIndex = 11;
            this.lb_sign.Text = "-";
            this.lb_sign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = false;
            this.lb_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_name.ForeColor = System.Drawing.Color.LimeGreen;
            this.lb_name.Location = new System.Drawing.Point(104, 7);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(110, 22);
            this.lb_name.TabIndex = 10;
            this.lb_name.Text = "-";
            this.lb_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinButton6
            // 
            this.dSkinButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton6.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton6.ButtonBorderWidth = 0;
            this.dSkinButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton6.ForeColor = System.Drawing.Color.White;
            this.dSkinButton6.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton6.HoverImage = null;
            this.dSkinButton6.Image = global::CsPlatform.Properties.Resources.@set;
            this.dSkinButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinButton6.ImageOffset = new System.Drawing.Point(6, 0);
            this.dSkinButton6.ImageSize = new System.Drawing.Size(30, 30);
            this.dSkinButton6.Location = new System.Drawing.Point(625, 415);
            this.dSkinButton6.Name = "dSkinButton6";
            this.dSkinButton6.NormalImage = null;
            this.dSkinButton6.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton6.PressedImage = null;
            this.dSkinButton6.Radius = 10;
            this.dSkinButton6.ShowButtonBorder = true;
            this.dSkinButton6.Size = new System.Drawing.Size(88, 45);
            this.dSkinButton6.TabIndex = 6;
            this.dSkinButton6.Text = "   设置";
            this.dSkinButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton6.TextPadding = 0;
            this.dSkinButton6.Click += new System.EventHandler(this.dSkinButton6_Click);
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton1.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton1.Borders.AllWidth = 0;
            this.dSkinButton1.Borders.BottomWidth = 0;
            this.dSkinButton1.Borders.LeftWidth = 0;
            this.dSkinButton1.Borders.RightWidth = 0;
            this.dSkinButton1.Borders.TopWidth = 0;
            this.dSkinButton1.ButtonBorderWidth = 0;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.dSkinButton1.ForeColor = System.Drawing.Color.White;
            this.dSkinButton1.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.Location = new System.Drawing.Point(719, 415);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 10;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Size = new System.Drawing.Size(128, 45);
            this.dSkinButton1.TabIndex = 2;
            this.dSkinButton1.Text = "快速进入";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinListBox1
            // 
            this.dSkinListBox1.BackColor = System.Drawing.Color.FromArgb(22, 22, 22);
            this.dSkinListBox1.Borders.BottomColor = System.Drawing.Color.FromArgb(38, 37, 37);
            this.dSkinListBox1.Borders.LeftColor = System.Drawing.Color.FromArgb(38, 37, 37);
            this.dSkinListBox1.Borders.RightColor = System.Drawing.Color.FromArgb(38, 37, 37);
            this.dSkinListBox1.ContextMenuStrip = this.dSkinContextMenuStrip1;
            this.dSkinListBox1.Location = new System.Drawing.Point(244, 37);
            this.dSkinListBox1.Name = "dSkinListBox1";
            this.dSkinListBox1.ScrollBarWidth = 12;
            this.dSkinListBox1.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.dSkinListBox1.Size = new System.Drawing.Size(618, 364);
            this.dSkinListBox1.TabIndex = 1;
            this.dSkinListBox1.Text = "dSkinListBox1";
            this.dSkinListBox1.Value = 0D;
            this.dSkinListBox1.DoubleClick += new System.EventHandler(this.dSkinListBox1_DoubleClick);
            // 
            // dSkinContextMenuStrip1
            // 
            this.dSkinContextMenuStrip1.Arrow = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip1.Back = System.Drawing.Color.White;
            this.dSkinContextMenuStrip1.BackRadius = 4;
            this.dSkinContextMenuStrip1.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.dSkinContextMenuStrip1.CheckedImage = null;
            this.dSkinContextMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.dSkinContextMenuStrip1.Fore = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.dSkinContextMenuStrip1.ItemAnamorphosis = true;
            this.dSkinContextMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemBorderShow = true;
            this.dSkinContextMenuStrip1.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemRadius = 4;
            this.dSkinContextMenuStrip1.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.进入游戏ToolStripMenuItem,
            this.查看详情ToolStripMenuItem,
            this.刷新一下ToolStripMenuItem});
            this.dSkinContextMenuStrip1.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip1.ItemSplitterShadowColor = System.Drawing.SystemColors.ControlLightLight;
            this.dSkinContextMenuStrip1.Name = "dSkinContextMenuStrip1";
            this.dSkinContextMenuStrip1.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip1.Size = new System.Drawing.Size(125, 70);
            this.dSkinContextMenuStrip1.SkinAllColor = true;
            this.dSkinContextMenuStrip1.TitleAnamorphosis = true;
            this.dSkinContextMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.dSkinContextMenuStrip1.TitleRadius = 4;
            this.dSkinContextMenuStrip1.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // 进入游戏ToolStripMenuItem
            // 
            this.进入游戏ToolStripMenuItem.Name = "进入游戏ToolStripMenuItem";
            this.进入游戏ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.进入游戏ToolStripMenuItem.Text = "进入游戏";
            this.进入游戏ToolStripMenuItem.Click += new System.EventHandler(this.进入游戏ToolStripMenuItem_Click);
            // 
            // 查看详情ToolStripMenuItem
            // 
            this.查看详情ToolStripMenuItem.Name = "查看详情ToolStripMenuItem";
            this.查看详情ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.查看详情ToolStripMenuItem.Text = "查看详情";
            this.查看详情ToolStripMenuItem.Click += new System.EventHandler(this.查看详情ToolStripMenuItem_Click);
            // 
            // 刷新一下ToolStripMenuItem
            // 
            this.刷新一下ToolStripMenuItem.Name = "刷新一下ToolStripMenuItem";
            this.刷新一下ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.刷新一下ToolStripMenuItem.Text = "刷新一下";
            this.刷新一下ToolStripMenuItem.Click += new System.EventHandler(this.刷新一下ToolStripMenuItem_Click);
            // 
            // gameServerItemTitle1
            // 
            this.gameServerItemTitle1.AutoSize = false;
            this.gameServerItemTitle1.BackColor = System.Drawing.Color.FromArgb(38, 37, 37);
            this.gameServerItemTitle1.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.gameServerItemTitle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gameServerItemTitle1.Location = new System.Drawing.Point(244, 0);
            this.gameServerItemTitle1.Name = "gameServerItemTitle1";
            this.gameServerItemTitle1.Size = new System.Drawing.Size(618, 34);
            // 
            // dSkinButton2
            // 
            this.dSkinButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton2.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton2.ButtonBorderWidth = 0;
            this.dSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton2.ForeColor = System.Drawing.Color.White;
            this.dSkinButton2.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton2.HoverImage = null;
            this.dSkinButton2.Image = global::CsPlatform.Properties.Resources.store_fill;
            this.dSkinButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinButton2.ImageOffset = new System.Drawing.Point(6, 0);
            this.dSkinButton2.ImageSize = new System.Drawing.Size(30, 30);
            this.dSkinButton2.Location = new System.Drawing.Point(250, 58);
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.NormalImage = null;
            this.dSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton2.PressedImage = null;
            this.dSkinButton2.Radius = 10;
            this.dSkinButton2.ShowButtonBorder = true;
            this.dSkinButton2.Size = new System.Drawing.Size(88, 30);
            this.dSkinButton2.TabIndex = 2;
            this.dSkinButton2.Text = "   论坛";
            this.dSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton2.TextPadding = 0;
            this.dSkinButton2.Click += new System.EventHandler(this.dSkinButton2_Click);
            // 
            // dSkinButton3
            // 
            this.dSkinButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton3.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton3.ButtonBorderWidth = 0;
            this.dSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton3.ForeColor = System.Drawing.Color.White;
            this.dSkinButton3.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton3.HoverImage = null;
            this.dSkinButton3.Image = global::CsPlatform.Properties.Resources.connections;
            this.dSkinButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinButton3.ImageOffset = new System.Drawing.Point(6, 0);
            this.dSkinButton3.ImageSize = new System.Drawing.Size(28, 28);
            this.dSkinButton3.Location = new System.Drawing.Point(339, 58);
            this.dSkinButton3.Name = "dSkinButton3";
            this.dSkinButton3.NormalImage = null;
            this.dSkinButton3.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton3.PressedImage = null;
            this.dSkinButton3.Radius = 10;
            this.dSkinButton3.ShowButtonBorder = true;
            this.dSkinButton3.Size = new System.Drawing.Size(88, 30);
            this.dSkinButton3.TabIndex = 3;
            this.dSkinButton3.Text = "   排行榜";
            this.dSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton3.TextPadding = 0;
            this.dSkinButton3.Click += new System.EventHandler(this.dSkinButton3_Click);
            // 
            // dSkinButton4
            // 
            this.dSkinButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton4.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton4.ButtonBorderWidth = 0;
            this.dSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton4.ForeColor = System.Drawing.Color.White;
            this.dSkinButton4.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton4.HoverImage = null;
            this.dSkinButton4.Image = global::CsPlatform.Properties.Resources.New_user_zone_fill;
            this.dSkinButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinButton4.ImageOffset = new System.Drawing.Point(6, 0);
            this.dSkinButton4.ImageSize = new System.Drawing.Size(30, 30);
            this.dSkinButton4.Location = new System.Drawing.Point(428, 58);
            this.dSkinButton4.Name = "dSkinButton4";
            this.dSkinButton4.NormalImage = null;
            this.dSkinButton4.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton4.PressedImage = null;
            this.dSkinButton4.Radius = 10;
            this.dSkinButton4.ShowButtonBorder = true;
            this.dSkinButton4.Size = new System.Drawing.Size(88, 30);
            this.dSkinButton4.TabIndex = 4;
            this.dSkinButton4.Text = "   商城";
            this.dSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton4.TextPadding = 0;
            this.dSkinButton4.Click += new System.EventHandler(this.dSkinButton4_Click);
            // 
            // dSkinButton5
            // 
            this.dSkinButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dSkinButton5.BaseColor = System.Drawing.Color.FromArgb(54, 60, 67);
            this.dSkinButton5.ButtonBorderWidth = 0;
            this.dSkinButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton5.ForeColor = System.Drawing.Color.White;
            this.dSkinButton5.HoverColor = System.Drawing.Color.FromArgb(44, 48, 54);
            this.dSkinButton5.HoverImage = null;
            this.dSkinButton5.Image = global::CsPlatform.Properties.Resources.atm_fill;
            this.dSkinButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinButton5.ImageOffset = new System.Drawing.Point(6, 0);
            this.dSkinButton5.ImageSize = new System.Drawing.Size(30, 30);
            this.dSkinButton5.Location = new System.Drawing.Point(517, 58);
            this.dSkinButton5.Name = "dSkinButton5";
            this.dSkinButton5.NormalImage = null;
            this.dSkinButton5.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton5.PressedImage = null;
            this.dSkinButton5.Radius = 10;
            this.dSkinButton5.ShowButtonBorder = true;
            this.dSkinButton5.Size = new System.Drawing.Size(88, 30);
            this.dSkinButton5.TabIndex = 5;
            this.dSkinButton5.Text = "   客服";
            this.dSkinButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton5.TextPadding = 0;
            this.dSkinButton5.Click += new System.EventHandler(this.dSkinButton5_Click);
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox2.Image")));
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox2.Images")))};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(7, 3);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(237, 80);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dSkinPictureBox2.TabIndex = 10;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // lb_notice2
            // 
            this.lb_notice2.AutoEllipsis = true;
            this.lb_notice2.AutoSize = false;
            this.lb_notice2.Borders.AllWidth = 0;
            this.lb_notice2.Borders.BottomColor = System.Drawing.Color.Silver;
            this.lb_notice2.Borders.BottomWidth = 0;
            this.lb_notice2.Borders.LeftColor = System.Drawing.Color.Silver;
            this.lb_notice2.Borders.LeftWidth = 0;
            this.lb_notice2.Borders.RightColor = System.Drawing.Color.Silver;
            this.lb_notice2.Borders.RightWidth = 0;
            this.lb_notice2.Borders.TopColor = System.Drawing.Color.Silver;
            this.lb_notice2.Borders.TopWidth = 0;
            this.lb_notice2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_notice2.ForeColor = System.Drawing.Color.SlateGray;
            this.lb_notice2.Location = new System.Drawing.Point(610, 72);
            this.lb_notice2.Name = "lb_notice2";
            this.lb_notice2.Size = new System.Drawing.Size(256, 16);
            this.lb_notice2.TabIndex = 12;
            this.lb_notice2.Text = "-";
            this.lb_notice2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_notice2.Click += new System.EventHandler(this.lb_notice2_Click);
            // 
            // lb_notice1
            // 
            this.lb_notice1.AutoEllipsis = true;
            this.lb_notice1.AutoSize = false;
            this.lb_notice1.Borders.AllWidth = 0;
            this.lb_notice1.Borders.BottomColor = System.Drawing.Color.Silver;
            this.lb_notice1.Borders.BottomWidth = 0;
            this.lb_notice1.Borders.LeftColor = System.Drawing.Color.Silver;
            this.lb_notice1.Borders.LeftWidth = 0;
            this.lb_notice1.Borders.RightColor = System.Drawing.Color.Silver;
            this.lb_notice1.Borders.RightWidth = 0;
            this.lb_notice1.Borders.TopColor = System.Drawing.Color.Silver;
            this.lb_notice1.Borders.TopWidth = 0;
            this.lb_notice1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_notice1.ForeColor = System.Drawing.Color.SlateGray;
            this.lb_notice1.Location = new System.Drawing.Point(610, 55);
            this.lb_notice1.Name = "lb_notice1";
            this.lb_notice1.Size = new System.Drawing.Size(256, 16);
            this.lb_notice1.TabIndex = 13;
            this.lb_notice1.Text = "-";
            this.lb_notice1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_notice1.Click += new System.EventHandler(this.lb_notice1_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.dSkinContextMenuStrip2;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "示例CS平台";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // dSkinContextMenuStrip2
            // 
            this.dSkinContextMenuStrip2.Arrow = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip2.Back = System.Drawing.Color.White;
            this.dSkinContextMenuStrip2.BackRadius = 4;
            this.dSkinContextMenuStrip2.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.dSkinContextMenuStrip2.CheckedImage = null;
            this.dSkinContextMenuStrip2.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.dSkinContextMenuStrip2.Fore = System.Drawing.Color.Black;
            this.dSkinContextMenuStrip2.HoverFore = System.Drawing.Color.White;
            this.dSkinContextMenuStrip2.ItemAnamorphosis = true;
            this.dSkinContextMenuStrip2.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.ItemBorderShow = true;
            this.dSkinContextMenuStrip2.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.ItemRadius = 4;
            this.dSkinContextMenuStrip2.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem,
            this.显示界面ToolStripMenuItem,
            this.退出平台ToolStripMenuItem});
            this.dSkinContextMenuStrip2.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.dSkinContextMenuStrip2.ItemSplitterShadowColor = System.Drawing.SystemColors.ControlLightLight;
            this.dSkinContextMenuStrip2.Name = "dSkinContextMenuStrip2";
            this.dSkinContextMenuStrip2.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.dSkinContextMenuStrip2.Size = new System.Drawing.Size(125, 70);
            this.dSkinContextMenuStrip2.SkinAllColor = true;
            this.dSkinContextMenuStrip2.TitleAnamorphosis = true;
            this.dSkinContextMenuStrip2.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.dSkinContextMenuStrip2.TitleRadius = 4;
            this.dSkinContextMenuStrip2.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 显示界面ToolStripMenuItem
            // 
            this.显示界面ToolStripMenuItem.Name = "显示界面ToolStripMenuItem";
            this.显示界面ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.显示界面ToolStripMenuItem.Text = "显示界面";
            this.显示界面ToolStripMenuItem.Click += new System.EventHandler(this.显示界面ToolStripMenuItem_Click);
            // 
            // 退出平台ToolStripMenuItem
            // 
            this.退出平台ToolStripMenuItem.Name = "退出平台ToolStripMenuItem";
            this.退出平台ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出平台ToolStripMenuItem.Text = "退出平台";
            this.退出平台ToolStripMenuItem.Click += new System.EventHandler(this.退出平台ToolStripMenuItem_Click);
            // 
            // dSkinToolTip1
            // 
            this.dSkinToolTip1.AutoPopDelay = 5000;
            this.dSkinToolTip1.InitialDelay = 500;
            this.dSkinToolTip1.OwnerDraw = true;
            this.dSkinToolTip1.ReshowDelay = 800;
            this.dSkinToolTip1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Image")));
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Images")))};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(751, 556);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(26, 26);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dSkinPictureBox1.TabIndex = 14;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(93, 218, 186);
            this.dSkinLabel1.Location = new System.Drawing.Point(783, 560);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(80, 18);
            this.dSkinLabel1.TabIndex = 19;
            this.dSkinLabel1.Text = "反作弊保护中";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(37, 41, 46);
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(877, 583);
            this.CloseBox.HoverColor = System.Drawing.Color.Firebrick;
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.PressBackColor = System.Drawing.Color.Red;
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.lb_notice1);
            this.Controls.Add(this.lb_notice2);
            this.Controls.Add(this.dSkinPictureBox2);
            this.Controls.Add(this.dSkinButton5);
            this.Controls.Add(this.dSkinButton4);
            this.Controls.Add(this.dSkinButton3);
            this.Controls.Add(this.dSkinButton2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MinBox.HoverColor = System.Drawing.Color.LightGray;
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.Name = "Form1";
            this.Radius = 5;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dSkinListBox2)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.pan_flag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dSkinListBox1)).EndInit();
            this.dSkinContextMenuStrip1.ResumeLayout(false);
            this.dSkinContextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinListBox dSkinListBox1;
        private CsPlatform.Control.GameServerItemTitle gameServerItemTitle1;
        private DSkin.Controls.DSkinContextMenuStrip dSkinContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 进入游戏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看详情ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新一下ToolStripMenuItem;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinButton dSkinButton2;
        private DSkin.Controls.DSkinButton dSkinButton3;
        private DSkin.Controls.DSkinButton dSkinButton4;
        private DSkin.Controls.DSkinButton dSkinButton5;
        private DSkin.Controls.DSkinButton dSkinButton6;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinLabel lb_sign;
        private DSkin.Controls.DSkinLabel lb_name;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel lb_headshot;
        private DSkin.Controls.DSkinLabel dSkinLabel13;
        private DSkin.Controls.DSkinLabel lb_kill;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinLabel lb_kd;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinLabel lb_rank;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel lb_qx;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel lb_teamname;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinLabel dSkinLabel23;
        private DSkin.Controls.DSkinButton dSkinButton7;
        private DSkin.Controls.DSkinListBox dSkinListBox2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinButton dSkinButton8;
        private DSkin.Controls.DSkinLabel lb_notice2;
        private DSkin.Controls.DSkinLabel lb_notice1;
        private DSkin.Controls.DSkinLabel lbl_hit;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel lbl_shoot;
        private DSkin.Controls.DSkinLabel dSkinLabel12;
        private DSkin.Controls.DSkinLabel lbl_damage;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel lbl_death;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DSkin.Controls.DSkinContextMenuStrip dSkinContextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 显示界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出平台ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private DSkin.Controls.DSkinToolTip dSkinToolTip1;
        private DSkin.Controls.DSkinPanel pan_flag;
        private DSkin.Controls.DSkinPictureBox pic_tx;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lb_uid;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
    }
}
