using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CsPlatform.Control;
using DSkin.Controls;

namespace CsPlatform
{
    /// <summary>
    /// 服务器的玩家列表
    /// </summary>
    public class PlayersFrm : DSkin.Forms.DSkinForm
    {
        private DSkinListBox dSkinListBox1;

        public PlayersFrm(string ip)
        {
            InitializeComponent();
            this.Text = ip;
            this.dSkinListBox1.Items.Add(new PlayersItemTitle());
            List<Players> players = Tools.GetPlayers(ip) ?? new List<Players>();
            for (int i = 0; i < players.Count; i++)
            {
                PlayersItem item = new PlayersItem(players[i]);
                // 与服务器列表一样隔行换色
                item.BackColor = item.oldColor = (i % 2) != 0 ? Color.FromArgb(37, 41, 46) : Color.FromArgb(57, 61, 66);
                this.dSkinListBox1.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.dSkinListBox1 = new DSkinListBox();
            this.dSkinListBox1.BackColor = Color.FromArgb(22, 22, 22);
            this.dSkinListBox1.Dock = DockStyle.Fill;
            this.dSkinListBox1.Name = "dSkinListBox1";
            this.dSkinListBox1.ScrollBarWidth = 12;
            this.BackColor = Color.FromArgb(37, 41, 46);
            this.ClientSize = new Size(362, 400);
            this.Controls.Add(this.dSkinListBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlayersFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
