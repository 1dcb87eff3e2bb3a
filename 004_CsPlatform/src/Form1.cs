/*
 * Main window of a game-server launcher. On load it checks for a companion executable and the
 * expected start argument, then shows a modal login. After that it fills the profile, stats and
 * item panels from Configure.login and web requests, and lists servers from a comma-separated
 * download. Launching goes through runGame: it first tries Tools.sendVGuardCmd and, only when that
 * returns false, checks the game setup with CheckConfig and starts VGuard.exe with a built command
 * line. A separate thread rotates two notice labels through the shared index array, which the
 * notice click handlers also read. Closing the window only hides it to the tray; the tray menu's
 * exit item ends the process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using DSkin.Forms;
using Newtonsoft.Json;
using CsPlatform.Control;
using CsPlatform.Po;

namespace CsPlatform
{
    public partial class Form1 : DSkinForm
    {
        /// <summary>
        /// Holds the first command-line argument; it stays null when the program is started without
        /// arguments, and Form1_Load compares it with Configure.exeSign.
        /// </summary>
        public string sign { get; set; }

        

        /// <summary>
        /// Positions in Configure.notices of the notices shown in lb_notice1 and lb_notice2. They
        /// start at 0 and 1, so the labels show neighbouring notices. The rotation thread writes
        /// them and the click handlers read them on the UI thread.
        /// </summary>
        private int[] index = new int[] { 0,1 };

        /// <summary>
        /// Only args[0] is kept; a null or empty array leaves sign null.
        /// </summary>
        public Form1(string[] args)
        {
            if (args!=null && args.Length>0)
            {
                this.sign =args[0];
            }
            
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Both startup guards run before any window appears. A missing MelraRia.exe next to
            // this executable ends the process.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory+ "MelraRia.exe"))
            {
                DSkinMessageBox.Show("客户端损坏，请重新下载安装！");
                Environment.Exit(0);
            }
            // The first command-line argument must equal Configure.exeSign. Otherwise MelraRia.exe
            // is started with that value and this instance exits, so only a launch carrying the
            // value reaches the login.
            if (this.sign == null || this.sign == "" || (this.sign != null && this.sign != Configure.exeSign))
            {
                Tools.RunGame(AppDomain.CurrentDomain.BaseDirectory+ "MelraRia.exe", Configure.exeSign);
                Environment.Exit(0);
            }
            // The login dialog is modal; a null Configure.login after it closes counts as no login
            // and ends the process.
            LoginFrm form = new LoginFrm();
            form.ShowDialog();
            if (Configure.login == null)
            {
                Environment.Exit(0);
                return;
            }
            // init runs before the server list is fetched, so any failure inside it exits before a
            // server row exists.
            init();

            // The response body is split on commas and each piece becomes one GameServerItem
            // holding it as its address. An empty body still yields one item, because splitting ""
            // gives a single empty string.
            string[] ips = HttpTools.HttpGet("http://www.cszone.example/login/new/ips.txt","s=YOUR_ACCESS_KEY").Split(',');
            for (int i = 0; i < ips.Length; i++)
            {
                GameServerItem item = new GameServerItem(ips[i]);
                // Rows alternate shades: even positions (0, 2, ...) get 57,61,66 and odd positions
                // get 37,41,46. oldColor is set to the same value as BackColor.
                if ((i % 2) != 0)
                {
                    item.BackColor = item.oldColor = Color.FromArgb(37, 41, 46);
                }
                else
                {
                    item.BackColor = item.oldColor = Color.FromArgb(57, 61, 66);
                }
                item.Refresh();
                dSkinListBox1.Items.Add(item);
            }
        }

        /// <summary>
        /// Every step, from the ini reads to the network calls and parsing, runs inside one try.
        /// Any exception shows a message and exits, so the form never runs with a half-loaded
        /// profile.
        /// </summary>
        public void init()
        {
            try
            {
                // cs.ini is resolved against the working directory, which can differ from the
                // executable folder that Form1_Load checks for MelraRia.exe.
                Configure.hz = OperateIniFile.ReadIniData("CsConfig", "freq", "60", Environment.CurrentDirectory + "\\cs.ini");
                // The three noforce flags become 1 for any value other than "0", while GameSteam
                // becomes 1 only for exactly "1". For example, "yes" gives noforcemaccel 1 but
                // GameSteam 0.
                Configure.noforcemaccel = OperateIniFile.ReadIniData("CsConfig", "noforcemaccel", "0", Environment.CurrentDirectory + "\\cs.ini") == "0" ? 0 : 1;
                Configure.noforcemparms = OperateIniFile.ReadIniData("CsConfig", "noforcemparms", "0", Environment.CurrentDirectory + "\\cs.ini") == "0" ? 0 : 1;
                Configure.noforcemspd = OperateIniFile.ReadIniData("CsConfig", "noforcemspd", "0", Environment.CurrentDirectory + "\\cs.ini") == "0" ? 0 : 1;
                Configure.GamePath = OperateIniFile.ReadIniData("CsConfig", "GamePath", "", Environment.CurrentDirectory + "\\cs.ini");
                Configure.GameExe = OperateIniFile.ReadIniData("CsConfig", "GameExe", "", Environment.CurrentDirectory + "\\cs.ini");
                Configure.GameSteam = OperateIniFile.ReadIniData("CsConfig", "GameSteam", "0", Environment.CurrentDirectory + "\\cs.ini") == "1" ? 1 : 0;
                Configure.param = OperateIniFile.ReadIniData("CsConfig", "GameParam", "", Environment.CurrentDirectory + "\\cs.ini");

                this.pic_tx.Image = Image.FromStream(new MemoryStream(new WebClient().DownloadData("http://www.cszone.example/uc_server/avatar.php?uid=" + Configure.login.uid + "&size=middle")));
                lb_name.Text = Configure.login.nickname;
                lb_sign.Text = Configure.login.sign;
                // A null team name shows a placeholder instead.
                lb_teamname.Text = Configure.login.teamname == null ? "你还未加入战队" : Configure.login.teamname;
                // The permission text and the colour of the frame around the avatar both come from
                // the same login flags.
                lb_qx.Text = Tools.getFlagsName(Configure.login.flags);
                pan_flag.BackColor = Tools.getFlagsColor(Configure.login.flags);

                Rank rank = JsonConvert.DeserializeObject<Rank>(HttpTools.HttpGet("http://www.cszone.example/login/new/rank.php", "uid=" + Configure.login.uid));
                // Stats are filled only when code is "1". Otherwise the labels keep "-" and
                // Configure.login.rank is left as it was.
                if (rank.code == "1")
                {
                    Configure.login.rank = rank;
                    this.lb_uid.Text = rank.uid;
                    this.lb_rank.Text = rank.rank;
                    // K/D is Kill divided by Death as doubles, rounded to two places; Kill "150"
                    // and Death "60" give 2.5. A non-numeric value makes Convert throw and lands
                    // in the catch below.
                    this.lb_kd.Text = (Math.Round(Convert.ToDouble(rank.Kill) / Convert.ToDouble(rank.Death), 2)) + "";
                    this.lb_kill.Text = rank.Kill;
                    this.lbl_death.Text = rank.Death;
                    this.lb_headshot.Text = rank.HeadShot;
                    this.lbl_damage.Text = rank.Damage;
                    this.lbl_shoot.Text = rank.Shoot;
                    this.lbl_hit.Text = rank.Hit;
                }

                // hasSkin collects any skin id so the three skin icons and their single name are
                // added once, however many skin ids the login lists.
                bool hasSkin = false;
                string items = "";
                //添加自己的道具
                foreach (string os in Configure.login.items)
                {
                    if (os != "")
                    {
                        if ("1,2,3,4,5,6,7".IndexOf(os) != -1)
                        {
                            dSkinListBox2.Items.Add(Tools.getItem(os));
                            switch (os)
                            {
                                case "1":
                                    {
                                        items += "富翁卡|"; 
                                    }
                                    break;
                                case "2":
                                    {
                                        items += "防闪拉|";
                                    }
                                    break;
                                case "3":
                                    {
                                        items += "三雷卡|";
                                    }
                                    break;
                                case "4":
                                    {
                                        items += "转移卡|";
                                    }
                                    break;
                                case "5":
                                    {
                                        items += "多武器卡|";
                                    }
                                    break;
                                case "6":
                                    {
                                        items += "换肤卡|";
                                    }
                                    break;
                                case "7":
                                    {
                                        items += "急救卡|";
                                    }
                                    break;
                            }
                        }
                        // Array.IndexOf compares whole elements of the split list, so only the
                        // exact ids 11 to 15 set hasSkin.
                        if (Array.IndexOf("11,12,13,14,15".Split(','), os) != -1 && !hasSkin)
                        {
                            hasSkin = true;
                        }
                    }
                }
                if (hasSkin)
                {
                    dSkinListBox2.Items.Add(Tools.getItem("11-1"));
                    dSkinListBox2.Items.Add(Tools.getItem("11-2"));
                    dSkinListBox2.Items.Add(Tools.getItem("11-3"));
                    items += "武器皮肤套装";
                }
                // The names joined here become the tooltip shown by dSkinListBox2_MouseHover. For
                // ids "1", "6" and "12" the text is "富翁卡|换肤卡|武器皮肤套装".
                this.dSkinListBox2.Tag = items;

                //启动一个线程不断的切换公告
                if (Configure.notices != null)
                {
                    // The thread is started only when notices exist. It loops forever as a
                    // foreground thread, and the Environment.Exit calls end it along with the
                    // process.
                    new Thread(new ThreadStart(this.showNotices)).Start();
                }
                //如果桌面上没有快捷方式则创建桌面快捷方式
                if (!Tools.DeskExists() && DSkinMessageBox.Show("检测到你的桌面没有平台快捷方式,是否需要创建一个?", "示例CS平台", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // The prompt appears only when Tools.DeskExists returns false, and the
                    // shortcut is made only on Yes.
                    Tools.CreateDesktopShortcut("示例CS平台", Application.ExecutablePath);
                }

            }
            catch (Exception e)
            {
                DSkinMessageBox.Show("加载用户数据出现了问题,请重新尝试！");
                Environment.Exit(0);
            }
        }


        /// <summary>
        /// Each pass pushes the label update onto the UI thread with Invoke, which waits until the
        /// update has run. It then sleeps ten seconds and advances both indexes, wrapping each to 0
        /// once index+1 exceeds the count. With three notices the pairs go (0,1), (1,2), (2,0),
        /// (0,1).
        /// </summary>
        public void showNotices() {
            while (true) { 
                Invoke(new Action(() => {
                    try{
                        lb_notice1.Text = Configure.notices[index[0]].text;
                        if (Configure.notices[index[0]].color != null && Configure.notices[index[0]].color !="")
                        {
                            // color is expected as "r,g,b" with spaces removed, so "255, 0, 0"
                            // becomes Color.FromArgb(255,0,0). An empty color keeps the label's
                            // previous ForeColor.
                            string[] arr = Configure.notices[index[0]].color.Replace(" ", "").Split(',');
                            lb_notice1.ForeColor = Color.FromArgb(Convert.ToInt32(arr[0]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[2]));
                        }

                        lb_notice2.Text = Configure.notices[index[1]].text;
                        if (Configure.notices[index[1]].color != null && Configure.notices[index[1]].color != "")
                        {
                            string[] arr = Configure.notices[index[1]].color.Replace(" ", "").Split(',');
                            lb_notice2.ForeColor = Color.FromArgb(Convert.ToInt32(arr[0]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[2]));
                        }
                    }catch(Exception e){}
                }));
                Thread.Sleep(10000);
                index[0]++;
                index[1]++;
                if ((index[0] + 1) > Configure.notices.Length)
                {
                    index[0] = 0;
                }
                if ((index[1] + 1) > Configure.notices.Length)
                {
                    index[1] = 0;
                }
            }
        }

        private void 刷新一下ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dSkinListBox1.SelectedItem != null)
            {
                ((GameServerItem)dSkinListBox1.SelectedItem).Refresh();
            }
        }
        private void dSkinButton8_Click(object sender, EventArgs e)
        {
            // Every item refreshes one after another on the UI thread, and the button is disabled
            // until the loop finishes.
            this.dSkinButton8.Enabled = false;
            foreach (Object obj in this.dSkinListBox1.Items) {
                ((GameServerItem)obj).Refresh();
            }
            this.dSkinButton8.Enabled = true;
        }

        private void 查看详情ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dSkinListBox1.SelectedItem != null)
            {
                // The players dialog receives the selected server's ip and is modal.
                PlayersFrm frm = new PlayersFrm(((GameServerItem)dSkinListBox1.SelectedItem).ip);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The four top buttons open fixed web pages through the shell's default handler.
        /// </summary>
        private void dSkinButton2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.cszone.example/");
        }

        private void dSkinButton3_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.cszone.example/rank/");
        }

        private void dSkinButton4_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.cszone.example/plugin.php?id=cshop:cshop");
        }

        private void dSkinButton5_Click(object sender, EventArgs e)
        {
            Process.Start("https://wpa.qq.com/msgrd?V=3&uin=10000");
        }

        private void dSkinButton6_Click(object sender, EventArgs e)
        {
            // SiteFrm is the settings dialog that CheckConfig also opens when the game path is
            // unusable.
            SiteFrm frm = new SiteFrm();
            frm.ShowDialog();
        }

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            runGame();
        }

        /// <summary>
        /// The quick-join button, the context menu item and a list double-click all come here;
        /// nothing happens beyond a message until a server is selected.
        /// </summary>
        public void runGame() {
            if (dSkinListBox1.SelectedItem == null)
            {
                DSkinMessageBox.Show("请选择一个服务器!");
                return;
            }

            GameServerItem item = (GameServerItem)dSkinListBox1.SelectedItem;

            // When Tools.sendVGuardCmd reports true for the connect command, no new process is
            // started; false falls through to a full launch.
            if (Tools.sendVGuardCmd("connect " + item.ip))
            {
                return;
            }

            // A game path that is unset or wrong ends the call after 游戏设置 has been shown.
            if (!this.CheckConfig())
            {
                return;
            }
            // The switches are built from the settings. With noforcemparms 1, the other flags 0,
            // hz "100", GetRegedit returning 1024 and 768, and ScreenWindowed 0, param is
            // "-noforcemparms -freq 100 -w 1024 -h 768 -32bpp -full ".
            string param ="";
            param += Configure.noforcemparms == 1 ? "-noforcemparms " : "";
            param += Configure.noforcemaccel == 1 ? "-noforcemaccel " : "";
            param += Configure.noforcemspd == 1 ? "-noforcemspd " : "";
            param +="-freq "+Configure.hz+" ";
            param += "-w "+Tools.GetRegedit("ScreenWidth", 800)+" ";
            param += "-h " + Tools.GetRegedit("ScreenHeight", 600) + " ";
            param += "-32bpp ";
            param += Tools.GetRegedit("ScreenWindowed", 0) == 0 ? "-full " : "-sw ";
            // The final arguments are "-game cstrike -gl " + param + " +connect " + ip, and
            // VGuard.exe is started from GamePath.
            Tools.RunGame(Configure.GamePath, "VGuard.exe", "-game cstrike -gl "+ param + " +connect " + item.ip);
        }

        /// <summary>
        /// GamePath is joined to file names by plain concatenation, so it is expected to end with a
        /// path separator. On success this also prepares VGuard and rewrites the cfg files before
        /// runGame launches.
        /// </summary>
        public bool CheckConfig()
        {
            if (Configure.GamePath == "" || Configure.GameExe == "")
            {
                DSkinMessageBox.Show("请设置游戏路径!");
                SiteFrm frm = new SiteFrm();
                frm.ShowDialog();
                return false;
            }

            if (!File.Exists(Configure.GamePath + Configure.GameExe))
            {
                DSkinMessageBox.Show("游戏目录文件错误,请重新设置路径!");
                SiteFrm frm = new SiteFrm();
                frm.ShowDialog();
                return false;
            }
            //先把VGuard.exe创建了
            if (!File.Exists(Configure.GamePath + "VGuard.exe"))
            {
                // Extraction depends only on VGuard.exe being absent; the dll is written only
                // together with it.
                Tools.ExtractResFile("CsPlatform.data.VGuard.exe", Configure.GamePath + "\\VGuard.exe");
                Tools.ExtractResFile("CsPlatform.data.VGuard.dll", Configure.GamePath + "\\VGuard.dll");
            }
            //游戏目录文件存在,删除cfg文件
            File.Delete(Configure.GamePath + "cstrike_schinese\\autoexec.CFG");
            File.Delete(Configure.GamePath + "cstrike_schinese\\banned.CFG");
            File.Delete(Configure.GamePath + "cstrike_schinese\\joystick.CFG");
            File.Delete(Configure.GamePath + "cstrike_schinese\\language.CFG");
            File.Delete(Configure.GamePath + "cstrike_schinese\\listenserver.CFG");
            File.Delete(Configure.GamePath + "cstrike_schinese\\server.CFG");
            File.Delete(Configure.GamePath + "cstrike_schinese\\userconfig.CFG");
            //创建cfg
            Tools.SetCfgInfo();
            return true;
        }

        private void dSkinButton7_Click(object sender, EventArgs e)
        {
            // Opens the stats page for the logged-in uid.
            Process.Start("http://www.cszone.example/rank/mystats.php?uid=" + Configure.login.uid);
        }

        /// <summary>
        /// index[0] is read at click time, so the notice opened is normally the one lb_notice1 is
        /// showing.
        /// </summary>
        private void lb_notice1_Click(object sender, EventArgs e)
        {

            // Type 1 notices show their text in a message box. Any other type is treated as a
            // link. A label with no notice behind it does nothing.
            if (Configure.notices == null || index[0] >= Configure.notices.Length) return;
            if (Configure.notices[index[0]].type == 1) {
                DSkinMessageBox.Show(Configure.notices[index[0]].text);
                return;
            }
            OpenNoticeUrl(Configure.notices[index[0]].url);
        }

        /// <summary>
        /// Only absolute http or https addresses are opened; null, relative or other schemes are
        /// ignored without a message.
        /// </summary>
        private static void OpenNoticeUrl(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Mirrors lb_notice1_Click, using index[1].
        /// </summary>
        private void lb_notice2_Click(object sender, EventArgs e)
        {
            if (Configure.notices == null || index[1] >= Configure.notices.Length) return;
            if (Configure.notices[index[1]].type == 1)
            {
                DSkinMessageBox.Show(Configure.notices[index[1]].text);
                return;
            }
            OpenNoticeUrl(Configure.notices[index[1]].url);
           
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled. The window hides and the tray icon appears, so the
            // process keeps running until the tray exit item is used.
            e.Cancel = true;
            this.notifyIcon1.Visible = true;
            this.WindowState = FormWindowState.Minimized;
            this.Hide();
        }

        private void lb_teamname_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.cszone.example/plugin.php?id=teamsystem&mod=paihang");
        }

        private void 进入游戏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runGame();
        }

        private void dSkinListBox1_DoubleClick(object sender, EventArgs e)
        {
            runGame();
        }

        private void 退出平台ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only after Yes are the game processes ended by name, "exit" sent through
            // Tools.sendVGuardCmd, and the process ended.
            if (DSkinMessageBox.Show("是否退出平台,如果退出平台游戏也会关闭！", "示例CS平台", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.notifyIcon1.Visible = false;
                Tools.KillProc("hl.exe");
                Tools.KillProc("VGuard.exe");
                Tools.KillProc("cstrike.exe");
                Tools.sendVGuardCmd("exit");
                Environment.Exit(0);
            }
        }

        private void 显示界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the hidden window and removes the tray icon, the same steps as a left click
            // on the icon.
            this.notifyIcon1.Visible = false;
            this.Show();
            this.Activate();
            this.WindowState = FormWindowState.Normal;
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores; the right button is left to the icon's context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.notifyIcon1.Visible = false;
                this.Show();
                this.Activate();
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelperFrm frm = new HelperFrm();
            frm.ShowDialog();
        }

        private void dSkinListBox2_MouseHover(object sender, EventArgs e)
        {
            // Tag holds the item names that init joined with "|".
            this.dSkinToolTip1.Show(this.dSkinListBox2.Tag.ToString(), this.dSkinListBox2);
        }
    }

}
