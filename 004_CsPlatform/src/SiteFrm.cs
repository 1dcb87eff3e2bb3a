/*
 * Backs the game settings window. On Load, init fills the display combo boxes with DuiLabel items
 * built by getLabel. It then selects the stored choices, read through Tools.GetRegedit and from
 * cs.ini in the process's current directory. It also shows the logged-in user's avatar, name,
 * signature and team from Configure.login. Each change handler writes its one setting straight
 * back, through Tools.SetRegedit or OperateIniFile.WriteIniData, and most also copy it into a
 * static Configure field so the running program sees it without rereading the file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace CsPlatform
{
    public partial class SiteFrm : DSkin.Forms.DSkinForm
    {
        #region 初始化

        public SiteFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SiteFrm_Load(object sender, EventArgs e)
        {
            // All filling and selecting happens here rather than in the constructor, after
            // InitializeComponent has already wired the change handlers.
            init();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void init()
        {
            //显示模式
            this.cmb_qp.Items.Add(getLabel("全屏", 80));
            // The item order is the stored value: index 0 is full screen and index 1 is windowed,
            // because ScreenWindowed is read into and written from SelectedIndex directly.
            this.cmb_qp.Items.Add(getLabel("窗口化", 80));
            //场景分辨率
            this.cmb_fbl.Items.Add(getLabel("640x480", 65));
            // Each text must be the width, a lowercase x, then the height. init matches it against
            // the registry pair, and cmb_fbl_SelectedIndexChanged splits it on 'x'.
            this.cmb_fbl.Items.Add(getLabel("720x480", 65));
            this.cmb_fbl.Items.Add(getLabel("720x576", 65));
            this.cmb_fbl.Items.Add(getLabel("800x600", 65));
            this.cmb_fbl.Items.Add(getLabel("1024x768", 65));
            this.cmb_fbl.Items.Add(getLabel("1152x864", 65));
            this.cmb_fbl.Items.Add(getLabel("1176x664", 65));
            this.cmb_fbl.Items.Add(getLabel("1280x720", 65));
            this.cmb_fbl.Items.Add(getLabel("1280x768", 65));
            this.cmb_fbl.Items.Add(getLabel("1280x800", 65));
            this.cmb_fbl.Items.Add(getLabel("1280x960", 65));
            this.cmb_fbl.Items.Add(getLabel("1280x1024", 65));
            this.cmb_fbl.Items.Add(getLabel("1360x768", 65));
            this.cmb_fbl.Items.Add(getLabel("1366x768", 65));
            this.cmb_fbl.Items.Add(getLabel("1440x900", 65));
            this.cmb_fbl.Items.Add(getLabel("1600x900", 65));
            this.cmb_fbl.Items.Add(getLabel("1600x1024", 65));
            this.cmb_fbl.Items.Add(getLabel("1768x992", 65));
            this.cmb_fbl.Items.Add(getLabel("1920x1080", 65));
            //场景刷新率
            this.cmb_hz.Items.Add(getLabel("60", 40));
            this.cmb_hz.Items.Add(getLabel("70", 40));
            this.cmb_hz.Items.Add(getLabel("72", 40));
            this.cmb_hz.Items.Add(getLabel("75", 40));
            this.cmb_hz.Items.Add(getLabel("100", 40));
            this.cmb_hz.Items.Add(getLabel("144", 40));
            this.cmb_hz.Items.Add(getLabel("165", 40));
            this.cmb_hz.Items.Add(getLabel("240", 40));
            //颜色深度
            this.cmb_ys.Items.Add(getLabel("32位", 40));
            // Only one colour depth is offered, so it is preselected; its handler stores 32
            // whichever item is chosen.
            this.cmb_ys.SelectedIndex = 0;

            // If GetRegedit returns these defaults, rlstr is "1024x768" and index 4 is selected. A
            // stored size missing from the list, such as 1920x1200, matches nothing and leaves the
            // designer's SelectedIndex of -1.
            int width = Tools.GetRegedit("ScreenWidth", 1024);
            int height = Tools.GetRegedit("ScreenHeight", 768);
            string rlstr = width + "x" + height;
            for (int i = 0; i < this.cmb_fbl.Items.Count; i++)
            {
                // The loop does not stop at a match; the texts are unique, so at most one index is
                // selected.
                if (((DSkin.DirectUI.DuiLabel)this.cmb_fbl.Items[i]).Text == rlstr)
                    this.cmb_fbl.SelectedIndex = i;
            }
            // This value becomes the index as it stands, so 0 selects full screen and 1 selects
            // windowed.
            int md = Tools.GetRegedit("ScreenWindowed", 0);
            this.cmb_qp.SelectedIndex = md;
            // freq is kept as text and compared exactly, so "144" selects index 5, while "144.0"
            // or " 144" selects nothing.
            string hz = OperateIniFile.ReadIniData("CsConfig", "freq", "60", System.Environment.CurrentDirectory + "\\cs.ini");
            for (int i = 0; i < this.cmb_hz.Items.Count; i++)
            {
                if (((DSkin.DirectUI.DuiLabel)this.cmb_hz.Items[i]).Text == hz)
                    this.cmb_hz.SelectedIndex = i;
            }
            // Only the exact string "1" counts as checked; the default "0", an empty value or any
            // other text leaves the box unchecked. ck_steam is hidden by the designer but is still
            // loaded here.
            this.ck_steam.Checked = OperateIniFile.ReadIniData("CsConfig", "GameSteam", "0", System.Environment.CurrentDirectory + "\\cs.ini") == "1" ? true : false;
            this.cmb_js1.Checked = OperateIniFile.ReadIniData("CsConfig", "noforcemaccel", "0", System.Environment.CurrentDirectory + "\\cs.ini") == "1" ? true : false;
            this.cmb_js2.Checked = OperateIniFile.ReadIniData("CsConfig", "noforcemparms", "0", System.Environment.CurrentDirectory + "\\cs.ini") == "1" ? true : false;
            this.cmb_js3.Checked = OperateIniFile.ReadIniData("CsConfig", "noforcemspd", "0", System.Environment.CurrentDirectory + "\\cs.ini") == "1" ? true : false;
            // The box is read-only, so this path changes only through the browse button handler.
            this.txtGamePath.Text = OperateIniFile.ReadIniData("CsConfig", "GamePath", "", System.Environment.CurrentDirectory + "\\cs.ini");

            //用户头像
            this.pic_tx.Image = Image.FromStream(new System.IO.MemoryStream(new WebClient().DownloadData("http://www.gamehub.example/uc_server/avatar.php?uid=" + Configure.login.uid + "&size=middle")));
            //用户名称
            this.lb_name.Text = Configure.login.nickname;
            //用户签名
            this.lb_sign.Text = Configure.login.sign;
            //所属战队
            this.lb_teamname.Text = Configure.login.teamname == null ? "你还未加入战队" : Configure.login.teamname;
        }

        /// <summary>
        /// Builds one drop-down item: a DuiLabel 25 pixels high, the same as the combo boxes, and
        /// as wide as the caller asks, e.g. 65 for resolutions in the 85-wide cmb_fbl. Each call
        /// creates a new label, so running init a second time adds every item again.
        /// </summary>
        public DSkin.DirectUI.DuiLabel getLabel(string text, int width)
        {
            DSkin.DirectUI.DuiLabel lab = new DSkin.DirectUI.DuiLabel();
            lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lab.IsMoveParentPaint = false;
            lab.Location = new System.Drawing.Point(0, 0);
            lab.Size = new System.Drawing.Size(width, 25);
            lab.Text = text;
            lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            return lab;
        }

        #endregion

        #region 页面事件

        /// <summary>
        /// 修改头像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinLabel4_Click(object sender, EventArgs e)
        {
            // Opens the avatar page in the default browser; the picture on this form is loaded
            // only in init, so it does not refresh afterwards.
            System.Diagnostics.Process.Start("http://www.gamehub.example/home.php?mod=spacecp&ac=avatar");
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinLabel5_Click(object sender, EventArgs e)
        {
            // Profile details are edited in the browser; the labels on this form keep the
            // Configure.login values read by init.
            System.Diagnostics.Process.Start("http://www.gamehub.example/home.php?mod=spacecp&ac=plugin&id=cs_config:configs");
        }

        private void cmb_fbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, so the cast and split below run only for
            // a real item.
            if (this.cmb_fbl.SelectedIndex >= 0)
            {
                // "1280x720" splits into "1280" and "720", stored as ScreenWidth 1280 and
                // ScreenHeight 720.
                string[] x = ((DSkin.DirectUI.DuiLabel)this.cmb_fbl.SelectedDuiControl).Text.Split('x');
                Tools.SetRegedit("ScreenWidth", Convert.ToInt32(x[0]));
                Tools.SetRegedit("ScreenHeight", Convert.ToInt32(x[1]));
            }
        }

        private void cmb_qp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index itself is the stored mode, matching how init reads ScreenWindowed back.
            Tools.SetRegedit("ScreenWindowed", this.cmb_qp.SelectedIndex);
        }

        private void cmb_ys_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Always writes 32, since the list holds only the 32-bit entry.
            Tools.SetRegedit("ScreenBPP", 32);
        }

        private void cmb_hz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmb_hz.SelectedIndex >= 0)
            {
                string value = ((DSkin.DirectUI.DuiLabel)this.cmb_hz.SelectedDuiControl).Text;
                // The rate goes to cs.ini and into Configure.hz, so the file and the in-memory
                // setting hold the same text.
                OperateIniFile.WriteIniData("CsConfig", "freq", value, System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.hz = value;
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinButton4_Click(object sender, EventArgs e)
        {
            // Settings are already saved by each change handler, so closing needs no save step.
            this.Close();
        }
        #endregion

        #region 点击事件
        private void cmb_js1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cmb_js1.Checked)
            {
                // Stored as the text "1" or "0" to match the == "1" test in init, and as the
                // integer 1 or 0 in Configure.
                OperateIniFile.WriteIniData("CsConfig", "noforcemaccel", "1", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.noforcemaccel = 1;
            }
            else
            {
                OperateIniFile.WriteIniData("CsConfig", "noforcemaccel", "0", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.noforcemaccel = 0;
            }
        }

        /// <summary>
        /// Same scheme as cmb_js1 for the noforcemparms key and field.
        /// </summary>
        private void cmb_js2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cmb_js2.Checked)
            {
                OperateIniFile.WriteIniData("CsConfig", "noforcemparms", "1", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.noforcemparms = 1;
            }
            else
            {
                OperateIniFile.WriteIniData("CsConfig", "noforcemparms", "0", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.noforcemparms = 0;
            }
        }

        /// <summary>
        /// Same scheme as cmb_js1 for the noforcemspd key and field.
        /// </summary>
        private void cmb_js3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cmb_js3.Checked)
            {
                OperateIniFile.WriteIniData("CsConfig", "noforcemspd", "1", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.noforcemspd = 1;
            }
            else
            {
                OperateIniFile.WriteIniData("CsConfig", "noforcemspd", "0", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.noforcemspd = 0;
            }
        }
        #endregion

        #region 底层方法
        public void SetCfgInfo()
        {
        }
        #endregion

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            // GetGamePath fills both fields by ref. They are shown and saved only when it returns
            // true, so a false return leaves cs.ini unchanged.
            if (Tools.GetGamePath(ref Configure.GamePath, ref Configure.GameExe))
            {
                // Both values are written to cs.ini, but init reloads only GamePath, into the text
                // box.
                this.txtGamePath.Text = Configure.GamePath;
                OperateIniFile.WriteIniData("CsConfig", "GamePath", Configure.GamePath, System.Environment.CurrentDirectory + "\\cs.ini");
                OperateIniFile.WriteIniData("CsConfig", "GameExe", Configure.GameExe, System.Environment.CurrentDirectory + "\\cs.ini");
            }
        }

        /// <summary>
        /// ck_steam is hidden by the designer. When its checked state changes, it follows the same
        /// "1"/"0" scheme for GameSteam.
        /// </summary>
        private void ck_steam_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_steam.Checked)
            {
                OperateIniFile.WriteIniData("CsConfig", "GameSteam", "1", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.GameSteam = 1;
            }
            else
            {
                OperateIniFile.WriteIniData("CsConfig", "GameSteam", "0", System.Environment.CurrentDirectory + "\\cs.ini");
                Configure.GameSteam = 0;
            }
        }
    }
}
