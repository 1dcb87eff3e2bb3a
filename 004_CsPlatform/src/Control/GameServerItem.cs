/*
 * A 618x30 DirectUI row showing one game server's name, map, player count and latency in four
 * labels. The constructor shows the address. Refresh queries the server and fills the labels, or
 * fills them with placeholders when no reply comes. Hovering tints the row unless it is selected,
 * and leaving restores oldColor.
 */
namespace CsPlatform.Control;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

public class GameServerItem : DuiBaseControl
{
    private IContainer components;
    private DuiLabel lbl_name;
    private DuiLabel lbl_map;
    private DuiLabel lbl_players;
    private DuiLabel lbl_ping;

    /// <summary>
    /// 服务器地址，ip:端口
    /// </summary>
    public string ip;

    /// <summary>
    /// Colour restored on mouse leave; if never set, it is Color.Empty.
    /// </summary>
    public Color oldColor { get; set; }

    /// <summary>
    /// Until Refresh is called, only the address appears and the other labels stay empty.
    /// </summary>
    public GameServerItem(string ip)
    {
        this.ip = ip;
        this.InitializeComponent();
        this.lbl_name.Text = ip;
    }

    /// <summary>
    /// 重新查询服务器，显示名称、地图、人数和延迟
    /// </summary>
    public void Refresh()
    {
        Server server = Tools.getServer(ip);
        // A null result means no reply, so every column shows a placeholder instead of stale data.
        if (server == null)
        {
            this.lbl_name.Text = ip + " 服务器无响应";
            this.lbl_map.Text = "-";
            this.lbl_players.Text = "-";
            this.lbl_ping.Text = "-";
            return;
        }
        this.lbl_name.Text = server.ServerName;
        this.lbl_map.Text = server.Map;
        // Shown as Min then Max, e.g. 12 and 32 give "12/32".
        this.lbl_players.Text = server.Min + "/" + server.Max;
        this.lbl_ping.Text = server.ping + "ms";
    }

    private void GameServerItem_MouseEnter(object sender, MouseEventArgs e)
    {
        // Selected rows keep their selection colour, so hover tinting and restoring are skipped.
        if (!base.IsSelected)
        {
            BackColor = Color.FromArgb(0x4d, 0x51, 0x56);
        }
    }

    private void GameServerItem_MouseLeave(object sender, EventArgs e)
    {
        if (!base.IsSelected)
        {
            BackColor = oldColor;
        }
    }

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
        lbl_name = new DuiLabel();
        lbl_map = new DuiLabel();
        lbl_players = new DuiLabel();
        lbl_ping = new DuiLabel();
        lbl_name.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_name.ForeColor = Color.White;
        lbl_name.Location = new Point(10, 1);
        lbl_name.Name = "lbl_name";
        lbl_name.Size = new Size(290, 28);
        lbl_name.TextAlign = ContentAlignment.MiddleLeft;
        lbl_map.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_map.ForeColor = Color.White;
        lbl_map.Location = new Point(300, 1);
        lbl_map.Name = "lbl_map";
        lbl_map.Size = new Size(130, 28);
        lbl_map.TabIndex = 1;
        lbl_map.TextAlign = ContentAlignment.MiddleCenter;
        lbl_players.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_players.ForeColor = Color.White;
        lbl_players.Location = new Point(430, 1);
        lbl_players.Name = "lbl_players";
        lbl_players.Size = new Size(100, 28);
        lbl_players.TabIndex = 2;
        lbl_players.TextAlign = ContentAlignment.MiddleCenter;
        lbl_ping.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_ping.ForeColor = Color.White;
        lbl_ping.Location = new Point(530, 1);
        lbl_ping.Name = "lbl_ping";
        lbl_ping.Size = new Size(88, 28);
        lbl_ping.TabIndex = 3;
        lbl_ping.TextAlign = ContentAlignment.MiddleCenter;
        base.BackColor = Color.DarkGray;
        base.Borders.BottomColor = Color.Transparent;
        base.Controls.Add(lbl_ping);
        base.Controls.Add(lbl_players);
        base.Controls.Add(lbl_map);
        base.Controls.Add(lbl_name);
        base.Size = new Size(618, 30);
        this.MouseEnter += new EventHandler<MouseEventArgs>(this.GameServerItem_MouseEnter);
        this.MouseLeave += new EventHandler(this.GameServerItem_MouseLeave);
    }
}
