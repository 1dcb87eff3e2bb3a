/*
 * Shows one player as a 350×26 row of three white labels, filled in the constructor from a Players
 * object with the name, the kill count and the time in the long-time "T" pattern. Hovering an
 * unselected row darkens it. Leaving restores oldColor, which stays Color.Empty until the owner
 * sets it, since InitializeComponent sets only a DarkGray background.
 */
namespace CsPlatform.Control;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

public class PlayersItem : DuiBaseControl
{
    private IContainer components;
    private DuiLabel lbl_name;
    private DuiLabel lbl_kill;
    private DuiLabel lbl_time;

    public Color oldColor { get; set; }

    public PlayersItem(Players players)
    {
        this.InitializeComponent();
        this.lbl_name.Text = players.Name;
        this.lbl_kill.Text = players.Kill.ToString();
        this.lbl_time.Text = players.Time.ToString("T");
    }

    private void PlayersItem_MouseEnter(object sender, MouseEventArgs e)
    {
        if (!base.IsSelected)
        {
            BackColor = Color.FromArgb(0x4d, 0x51, 0x56);
        }
    }

    private void PlayersItem_MouseLeave(object sender, EventArgs e)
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
        lbl_kill = new DuiLabel();
        lbl_time = new DuiLabel();
        lbl_name.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_name.ForeColor = Color.White;
        lbl_name.Location = new Point(3, 1);
        lbl_name.Name = "lbl_name";
        lbl_name.Size = new Size(225, 0x18);
        lbl_name.Text = "战士_UiU";
        lbl_name.TextAlign = ContentAlignment.MiddleLeft;
        lbl_kill.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_kill.ForeColor = Color.White;
        lbl_kill.Location = new Point(0xe4, 1);
        lbl_kill.Name = "lbl_kill";
        lbl_kill.Size = new Size(30, 0x18);
        lbl_kill.TabIndex = 1;
        lbl_kill.Text = "10";
        lbl_kill.TextAlign = ContentAlignment.MiddleCenter;
        lbl_time.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_time.ForeColor = Color.White;
        lbl_time.Location = new Point(0x102, 1);
        lbl_time.Name = "lbl_time";
        lbl_time.Size = new Size(0x57, 0x18);
        lbl_time.TabIndex = 2;
        lbl_time.Text = "1:59:23";
        lbl_time.TextAlign = ContentAlignment.MiddleCenter;
        base.BackColor = Color.DarkGray;
        base.Borders.BottomColor = Color.Transparent;
        base.Controls.Add(lbl_time);
        base.Controls.Add(lbl_kill);
        base.Controls.Add(lbl_name);
        base.Size = new Size(350, 0x1a);
        this.MouseEnter += new EventHandler<MouseEventArgs>(this.PlayersItem_MouseEnter);
        this.MouseLeave += new EventHandler(this.PlayersItem_MouseLeave);
    }
}
