/*
 * Demo form showing two grid controls filled with the same 45 Player objects. GridListControl is
 * set up from attributes on a Player instance, and NewDSkinGridList is set up from the Player
 * type. A button bar triggers toasts, a timed wait form, a change to one player, and row deletion
 * from each grid. It also hosts several small input controls. Data is added in Load, after the
 * constructor has configured both grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;
using WinFormsControlLib.attribute;
using WinFormsControlLib.controls;
using WinFormsControlLib.controls.helper;
using WinFormsControlLib.controls.templete;
using WinFormsControlLib.controls.tip;

namespace WinFormsControlLibExample
{
    /// <summary>
    /// 示例实体：DisplayName/DefaultValue给GridListControl用，GridListColumn给NewDSkinGridList用
    /// </summary>
    public class Player : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field so the Kill setter can raise PropertyChanged; Id and Name raise no change
        /// events.
        /// </summary>
        private int kill;

        public event PropertyChangedEventHandler PropertyChanged;

        [DisplayName("编号")]
        [DefaultValue("80")]
        [GridListColumn("编号", true, 80)]
        public int Id { get; set; }

        [DisplayName("昵称")]
        [GridListColumn("昵称", false, 150, DSkin.Controls.ControlType.TextBoxControl, typeof(HtmlLableTemplete))]
        public string Name { get; set; }

        [DisplayName("杀敌")]
        [DefaultValue("100")]
        [GridListColumn("杀敌", false, 100)]
        public int Kill
        {
            get { return kill; }
            set
            {
                kill = value;
                // nameof keeps the reported property name matching Kill if it is renamed.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Kill)));
            }
        }
    }

    public class MainForm : DSkinForm
    {
        private readonly GridListControl gridListControl = new GridListControl { Location = new Point(0, 0), Size = new Size(720, 600) };
        private readonly NewDSkinGridList<Player> newGrid = new NewDSkinGridList<Player> { Location = new Point(730, 0), Size = new Size(520, 600), PageSize = 10 };
        /// <summary>
        /// Kill values cycle below 50, e.g. i = 8 gives 56 % 50 = 6.
        /// </summary>
        private readonly List<Player> players = Enumerable.Range(1, 45).Select(i => new Player { Id = i, Name = "玩家" + i, Kill = i * 7 % 50 }).ToList();

        public MainForm()
        {
            Text = "WinFormsControlLib 示例";
            ClientSize = new Size(1260, 680);
            newGrid.InitGridListColumn(typeof(Player), "Id");
            // Sort clicks only show a toast with the chosen direction; no data is reordered here.
            newGrid.ColumnSortEvent += (s, e) => this.ShowWaringToast("排序：" + e.SortType);
            gridListControl.OnItemClickEvent += (index, text, item, e) => Text = "点击：" + text;

            FlowLayoutPanel bar = new FlowLayoutPanel { Location = new Point(0, 610), Size = new Size(1260, 60) };
            bar.Controls.Add(Button("成功提示", () => this.ShowSuccessToast("操作成功")));
            bar.Controls.Add(Button("错误提示", () => this.ShowErrorToast("操作失败")));
            bar.Controls.Add(Button("警告提示", () => this.ShowWaringToast("请注意")));
            bar.Controls.Add(Button("等待窗", () =>
            {
                // Started before ShowWaitForm, the timer closes the wait form after 2000 ms;
                // stopping it in Tick makes it fire once.
                Timer close = new Timer { Interval = 2000 };
                close.Tick += (s, e) => { close.Stop(); this.CloseWaitForm(); };
                close.Start();
                this.ShowWaitForm();
            }));
            // Goes through the Kill setter, so PropertyChanged fires for the first player.
            bar.Controls.Add(Button("杀敌+1", () => players[0].Kill++));
            bar.Controls.Add(Button("删除勾选", () => newGrid.DeleteSelectRows()));
            bar.Controls.Add(Button("删除左表勾选", () => gridListControl.DeleteRows(gridListControl.GetSelectItems<Player>().ToArray())));
            bar.Controls.Add(new TipButton { Text = "提示按钮", Content = "这是提示", Size = new Size(80, 30) });
            bar.Controls.Add(new RefreshTipImgBtn { Size = new Size(30, 30) });
            bar.Controls.Add(new NumberTextBox { Size = new Size(60, 21), IsInputDecimal = true });
            bar.Controls.Add(new UC_NumericUnDown());
            bar.Controls.Add(new UC_TextboxNumber());
            Controls.Add(gridListControl);
            Controls.Add(newGrid);
            Controls.Add(bar);
            Load += MainForm_Load;
        }

        /// <summary>
        /// Wraps an Action in a 90x30 button so each bar entry is one line.
        /// </summary>
        private DSkinButton Button(string text, Action click)
        {
            DSkinButton button = new DSkinButton { Text = text, Size = new Size(90, 30) };
            button.Click += (s, e) => click();
            return button;
        }

        /// <summary>
        /// Each grid is configured before its data is added; AddDatas sits between BeginShowData
        /// and EndShowData.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            gridListControl.InitGridList(new Player(), "Id");
            gridListControl.BeginShowData();
            // Cast to object because AddDatas takes an object array, while the generic grid takes
            // Player[] directly.
            gridListControl.AddDatas(players.Cast<object>().ToArray());
            gridListControl.EndShowData();
            newGrid.AddData(players.ToArray());
        }

        /// <summary>
        /// WinForms requires a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
