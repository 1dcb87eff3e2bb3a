/*
 * A 618x34 header row with the same four column positions and widths as GameServerItem, so headers
 * line up with server rows. It has fixed captions and a dark background.
 */
namespace CsPlatform.Control;

using System.ComponentModel;
using System.Drawing;
using DSkin.DirectUI;

public class GameServerItemTitle : DuiBaseControl
{
    private IContainer components;
    private DuiLabel lbl_name;
    private DuiLabel lbl_map;
    private DuiLabel lbl_players;
    private DuiLabel lbl_ping;

    public GameServerItemTitle()
    {
        this.InitializeComponent();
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
        lbl_name.Location = new Point(10, 0);
        lbl_name.Name = "lbl_name";
        lbl_name.Size = new Size(290, 34);
        lbl_name.Text = "服务器名称";
        lbl_name.TextAlign = ContentAlignment.MiddleLeft;
        lbl_map.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_map.ForeColor = Color.White;
        lbl_map.Location = new Point(300, 0);
        lbl_map.Name = "lbl_map";
        lbl_map.Size = new Size(130, 34);
        lbl_map.TabIndex = 1;
        lbl_map.Text = "地图";
        lbl_map.TextAlign = ContentAlignment.MiddleCenter;
        lbl_players.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_players.ForeColor = Color.White;
        lbl_players.Location = new Point(430, 0);
        lbl_players.Name = "lbl_players";
        lbl_players.Size = new Size(100, 34);
        lbl_players.TabIndex = 2;
        lbl_players.Text = "人数";
        lbl_players.TextAlign = ContentAlignment.MiddleCenter;
        lbl_ping.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_ping.ForeColor = Color.White;
        lbl_ping.Location = new Point(530, 0);
        lbl_ping.Name = "lbl_ping";
        lbl_ping.Size = new Size(88, 34);
        lbl_ping.TabIndex = 3;
        lbl_ping.Text = "延迟";
        lbl_ping.TextAlign = ContentAlignment.MiddleCenter;
        base.BackColor = Color.FromArgb(38, 37, 37);
        base.Borders.BottomColor = Color.Transparent;
        base.Controls.Add(lbl_ping);
        base.Controls.Add(lbl_players);
        base.Controls.Add(lbl_map);
        base.Controls.Add(lbl_name);
        base.Size = new Size(618, 34);
    }
}
