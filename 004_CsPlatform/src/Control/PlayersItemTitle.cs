/*
 * Builds a fixed 350×26 header row whose three white labels head the name, kill and time columns,
 * shaded in alternating dark tones; it does layout only.
 */
namespace CsPlatform.Control;

using System.ComponentModel;
using System.Drawing;
using DSkin.DirectUI;

public class PlayersItemTitle : DuiBaseControl
{
    private IContainer components;
    private DuiLabel lbl_name;
    private DuiLabel lbl_kill;
    private DuiLabel lbl_time;

    public PlayersItemTitle()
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
        lbl_kill = new DuiLabel();
        lbl_time = new DuiLabel();
        lbl_name.BackColor = Color.FromArgb(37, 41, 46);
        lbl_name.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_name.ForeColor = Color.White;
        lbl_name.Location = new Point(0, 0);
        lbl_name.Name = "lbl_name";
        lbl_name.Size = new Size(225, 26);
        lbl_name.Text = "昵称";
        lbl_name.TextAlign = ContentAlignment.MiddleLeft;
        lbl_kill.BackColor = Color.FromArgb(57, 61, 66);
        lbl_kill.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_kill.ForeColor = Color.White;
        lbl_kill.Location = new Point(0xe1, 0);
        lbl_kill.Name = "lbl_kill";
        lbl_kill.Size = new Size(30, 0x1a);
        lbl_kill.TabIndex = 1;
        lbl_kill.Text = "杀敌";
        lbl_kill.TextAlign = ContentAlignment.MiddleCenter;
        lbl_time.BackColor = Color.FromArgb(37, 41, 46);
        lbl_time.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        lbl_time.ForeColor = Color.White;
        lbl_time.Location = new Point(0xfe, 0);
        lbl_time.Name = "lbl_time";
        lbl_time.Size = new Size(0x5f, 0x1a);
        lbl_time.TabIndex = 2;
        lbl_time.Text = "时间";
        lbl_time.TextAlign = ContentAlignment.MiddleCenter;
        base.BackColor = Color.FromArgb(0x16, 0x16, 0x16);
        base.Borders.BottomColor = Color.Transparent;
        base.Controls.Add(lbl_time);
        base.Controls.Add(lbl_kill);
        base.Controls.Add(lbl_name);
        base.Size = new Size(350, 0x1a);
    }
}
