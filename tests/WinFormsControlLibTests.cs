/*
 * These UI tests drive the WinFormsControlLib grids, helpers and small controls inside a real,
 * shown Form. They pump the message loop so that invoked and timer-driven work finishes before
 * each assertion. Player is the sample record: its attributes supply column captions, widths and
 * cell templates, and its Kill setter raises PropertyChanged so the grids can push changes into
 * KillTemplate cells. Private fields of the controls are reached by reflection through Field.
 * Clicks go through DSkinTests.Click at host coordinates taken from PointToHost. xUnit builds one
 * class instance per test, so each test gets a fresh form from the constructor and loses it in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using WinFormsControlLib.attribute;
using WinFormsControlLib.controls;
using WinFormsControlLib.controls.helper;
using WinFormsControlLib.controls.templete;
using WinFormsControlLib.controls.tip;
using WinFormsControlLib.models;
using Xunit;

/// <summary>
/// Sample row type for the grids. Its GridListColumn attributes decide column captions, widths and
/// cell templates, and Id serves as the key in every test.
/// </summary>
public class Player : INotifyPropertyChanged
{
    private int kill;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Id is the only property whose second GridListColumn argument is true. It is also the only
    /// column the tests find a sort icon on, and its width stays at 80.
    /// </summary>
    [DisplayName("编号")]
    [DefaultValue("80")]
    [GridListColumn("编号", true, 80)]
    public int Id { get; set; }

    /// <summary>
    /// A width of 0 lets the column share the space left over when the grid is resized. The
    /// HtmlLableTemplete shows the value as markup.
    /// </summary>
    [DisplayName("昵称")]
    [GridListColumn("昵称", false, 0, ControlType.TextBoxControl, typeof(HtmlLableTemplete))]
    public string Name { get; set; }

    [DisplayName("杀敌")]
    [GridListColumn("杀敌", false, 0, ControlType.TextBoxControl, typeof(KillTemplate))]
    public int Kill
    {
        get { return kill; }
        // The event fires on every set, even with an unchanged value.
        // NewGridPushesPropertyChangesAndUpdatesRows relies on it to reach KillTemplate cells.
        set { kill = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Kill))); }
    }

    public static Player[] Many(int count)
    {
        // Ids run from 1 to count, names carry the same number, and Kill cycles through 0 to 6 by
        // i % 7.
        return Enumerable.Range(1, count).Select(i => new Player { Id = i, Name = "玩家" + i, Kill = i % 7 }).ToArray();
    }
}

/// <summary>
/// A cell template that takes pushed values through IValueChange.
/// </summary>
public class KillTemplate : DSkinGirdListCellTemplate, IValueChange
{
    /// <summary>
    /// Stays null until the grid calls UpdateValue, which lets a test tell exactly which row
    /// received a pushed change.
    /// </summary>
    public object Pushed;

    public void UpdateValue(object value)
    {
        Pushed = value;
    }
}

public class WinFormsControlLibTests : IDisposable
{
    /// <summary>
    /// The fixed size gives the grids a known height, which the page-size calculation in the first
    /// grid test depends on.
    /// </summary>
    private readonly Form form = new Form { Size = new Size(1000, 700) };

    public WinFormsControlLibTests()
    {
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// Each round runs DoEvents and sleeps 15 ms, so invoked calls and short timers get a chance to
    /// run; the default six rounds take about 90 ms.
    /// </summary>
    internal static void Pump(int rounds = 6)
    {
        for (int i = 0; i < rounds; i++)
        {
            Application.DoEvents();
            Thread.Sleep(15);
        }
    }

    internal static T Field<T>(object owner, string name)
    {
        // Only non-public instance fields are found. A wrong name makes GetField return null, and
        // the call then throws a NullReferenceException.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// The control is added to the form before InitGridList and the data, so it is parented to the
    /// shown form when its rows are built. Id is passed as the key property.
    /// </summary>
    private GridListControl GridControl(int count)
    {
        GridListControl control = new GridListControl();
        form.Controls.Add(control);
        control.InitGridList(new Player(), "Id");
        control.AddDatas(Player.Many(count));
        Pump();
        return control;
    }

    private static List<int> ShownIds(DSkinGridList grid)
    {
        // Column 2 holds Id because columns 0 and 1 are the checkbox and the row number.
        return grid.Rows.Select(r => Convert.ToInt32(r.Cells[2].Value)).ToList();
    }

    private static void ClickSortIcon(DSkinGridList grid, string property)
    {
        // The sort icon is found by its Tag, which holds the property name. First throws if no
        // column carries such an icon.
        DuiIcon icon = grid.Columns.SelectMany(c => c.Item.Controls.OfType<DuiIcon>()).First(i => (string)i.Tag == property);
        // The point 3,3 inside the icon is turned into grid coordinates, so the simulated click
        // lands on the icon.
        Point p = icon.PointToHost(new Point(3, 3));
        DSkinTests.Click(grid, p.X, p.Y);
    }

    [Fact]
    public void GridListControlShowsAPageAndScrollsThroughTheData()
    {
        GridListControl control = GridControl(40);
        DSkinGridList grid = Field<DSkinGridList>(control, "gridList");
        Assert.Equal(new[] { "", "序号", "编号", "昵称", "杀敌" }, grid.Columns.Select(c => c.Name).ToArray());
        Assert.Equal(80, grid.Columns[2].Width);
        // Only as many rows as fit below the header are bound. With 40 records the rest is reached
        // through the scroll bar.
        int page = (grid.Height - grid.ColumnHeight) / grid.RowHeight;
        Assert.Equal(page, grid.RowCount);
        Assert.Equal("40", Field<DSkinLabel>(control, "lblTotal").Text);

        // Scrolling by 5 moves the window so that record 6 is the first row. The number cell also
        // shows 6, because numbering follows the position in the data, not the row.
        Field<DSkinScrollBar>(control, "dSkinScrollBar1").Value = 5;
        Pump();
        Assert.Equal(6, ShownIds(grid)[0]);
        Assert.Equal(6, grid.Rows[0].Cells[1].Value);
        // The maximum is 40 minus one page, so at the last scroll position the final page is still
        // full.
        Assert.Equal(40 - page, Field<DSkinScrollBar>(control, "dSkinScrollBar1").Maximum);
    }

    [Fact]
    public void GridListControlSearchesAnyPropertyCaseSensitively()
    {
        GridListControl control = GridControl(25);
        DSkinGridList grid = Field<DSkinGridList>(control, "gridList");
        DSkinTextBox text = Field<DSkinTextBox>(control, "txtValue");
        CutDskinButton search = Field<CutDskinButton>(control, "cutDskinButton1");
        DSkinLabel total = Field<DSkinLabel>(control, "lblTotal");
        // A 26th record whose name differs from the generated ones, used below to show that
        // matching is case sensitive.
        control.AddDatas(new Player { Id = 26, Name = "Ace" });
        DSkinScrollBar bar = Field<DSkinScrollBar>(control, "dSkinScrollBar1");
        // Scrolling to the bottom first lets the test check that results start from the top again.
        bar.Value = bar.Maximum;
        Pump();
        Assert.NotEqual(0, bar.Value);

        // Scrolled down, the few results still show from the top.
        text.Text = "玩家2";
        // The results are not in place right after the click, so the loop pumps until the expected
        // row count appears, for at most 20 rounds.
        search.PerformClick();
        for (int i = 0; i < 20 && grid.RowCount != 7; i++)
            Pump(2);
        // The typed text matches names that contain it: players 2 and 20 to 25, seven in all.
        Assert.Equal(new[] { 2, 20, 21, 22, 23, 24, 25 }, ShownIds(grid));
        Assert.Equal("7", total.Text);

        // Lowercase text finds nothing, because the match against "Ace" is case sensitive; both
        // the total and the grid drop to zero.
        text.Text = "ace";
        search.PerformClick();
        for (int i = 0; i < 20 && total.Text != "0"; i++)
            Pump(2);
        Assert.Equal("0", total.Text);
        Assert.Equal(0, grid.RowCount);

        text.Text = "Ace";
        search.PerformClick();
        for (int i = 0; i < 20 && grid.RowCount != 1; i++)
            Pump(2);
        Assert.Equal(new[] { 26 }, ShownIds(grid));

        text.Text = "";
        // Empty search text brings back the full list from record 1, with a total of 26. By this
        // point at least one toast form is open.
        search.PerformClick();
        Pump();
        Assert.Equal(1, ShownIds(grid)[0]);
        Assert.Equal("26", total.Text);
        Form toast = Application.OpenForms.OfType<ToastForm>().FirstOrDefault();
        Assert.NotNull(toast);
    }

    [Fact]
    public void GridListControlSortIconAlternatesAscendingAndDescending()
    {
        GridListControl control = GridControl(5);
        DSkinGridList grid = Field<DSkinGridList>(control, "gridList");
        // The first click sorts ascending and each further click flips the direction.
        ClickSortIcon(grid, "Id");
        Pump();
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, ShownIds(grid));
        ClickSortIcon(grid, "Id");
        Pump();
        Assert.Equal(new[] { 5, 4, 3, 2, 1 }, ShownIds(grid));
        ClickSortIcon(grid, "Id");
        Pump();
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, ShownIds(grid));
    }

    [Fact]
    public void GridListControlChecksAllRangesAndCancels()
    {
        GridListControl control = GridControl(12);
        DSkinGridList grid = Field<DSkinGridList>(control, "gridList");
        // The select-all checkbox sits in the grid header; clicking it checks all 12 records and
        // every visible row.
        DuiCheckBox all = Field<DuiCheckBox>(control, "checkAll");
        Point p = all.PointToHost(new Point(3, 3));
        DSkinTests.Click(grid, p.X, p.Y);
        Assert.Equal(12, control.GetSelectItems<Player>().Count);
        Assert.All(grid.Rows, r => Assert.True(((DuiCheckBox)r.Cells[0].CellControl).Checked));

        // Positions count from 1. A start of 0 still begins at the first record, and the range
        // replaces the earlier select-all.
        Field<NumberTextBox>(control, "ntxt_startNum").Text = "0";
        Field<NumberTextBox>(control, "ntxt_endNum").Text = "3";
        Field<CutDskinButton>(control, "btn_select").PerformClick();
        Pump();
        Assert.Equal(new[] { 1, 2, 3 }, control.GetSelectItems<Player>().Select(x => x.Id));
        // Only the three rows in range show a checked cell.
        Assert.Equal(3, grid.Rows.Count(r => Equals(r.Cells[0].Value, true)));

        Field<NumberTextBox>(control, "ntxt_startNum").Text = "11";
        Field<NumberTextBox>(control, "ntxt_endNum").Text = "99";
        // An end past the data stops at the last record. GetSelectItems reflects the new range
        // right after the click, with no pump in between.
        Field<CutDskinButton>(control, "btn_select").PerformClick();
        Assert.Equal(new[] { 11, 12 }, control.GetSelectItems<Player>().Select(x => x.Id));

        Field<CutDskinButton>(control, "btn_cancelSelect").PerformClick();
        Pump();
        Assert.Empty(control.GetSelectItems<Player>());

        // Clicking the checkbox in row 4 selects just record 5. GetSelectItem then returns that
        // same record.
        DSkinGridListCell tick = grid.Rows[4].Cells[0];
        Point t = tick.CellControl.PointToHost(new Point(3, 8));
        DSkinTests.Click(grid, t.X, t.Y);
        Assert.Equal(new[] { 5 }, control.GetSelectItems<Player>().Select(x => x.Id));
        Assert.Equal(5, ((Player)control.GetSelectItem()).Id);
    }

    [Fact]
    public void GridListControlDeletesOnlyMatchingKeysAndUpdatesInPlace()
    {
        GridListControl control = GridControl(6);
        DSkinGridList grid = Field<DSkinGridList>(control, "gridList");
        // UpdateDatas finds the record by its key Id. DeleteRows removes key 3 and passes over key
        // 99, which matches nothing.
        control.UpdateDatas(new Player { Id = 2, Name = "改名" });
        control.DeleteRows(new Player { Id = 3 }, new Player { Id = 99 });
        Pump();
        Assert.Equal(new[] { 1, 2, 4, 5, 6 }, ShownIds(grid));
        Assert.Equal("改名", grid.Rows[1].Cells[3].Value);
        Assert.Equal("5", Field<DSkinLabel>(control, "lblTotal").Text);

        // While a search holds its own list, an update reaches the record it shows.
        Field<DSkinTextBox>(control, "txtValue").Text = "2";
        Field<CutDskinButton>(control, "cutDskinButton1").PerformClick();
        for (int i = 0; i < 20 && grid.RowCount != 1; i++)
            Pump(2);
        // The search shows only record 2. The update is checked by clicking its cell and reading
        // the selected item back.
        control.UpdateDatas(new Player { Id = 2, Name = "又改" });
        Point cell = grid.Rows[0].Cells[3].CellControl.PointToHost(new Point(5, 5));
        DSkinTests.Click(grid, cell.X, cell.Y);
        Assert.Equal("又改", ((Player)control.GetSelectItem()).Name);
    }

    [Fact]
    public void GridListControlRaisesItemClickLoadsWithMaskAndTakesAMenu()
    {
        GridListControl control = GridControl(3);
        DSkinGridList grid = Field<DSkinGridList>(control, "gridList");
        List<object> clicked = new List<object>();
        // The handler receives an index, the cell text and the record. For the name cell of row 1
        // the index is 3, the cell's column.
        control.OnItemClickEvent += (index, text, item, e) => clicked.AddRange(new object[] { index, text, item });
        Point cell = grid.Rows[1].Cells[3].CellControl.PointToHost(new Point(5, 5));
        DSkinTests.Click(grid, cell.X, cell.Y);
        Assert.Equal(3, clicked[0]);
        Assert.Equal("玩家2", clicked[1]);
        Assert.Equal(2, ((Player)clicked[2]).Id);

        // BeginShowData shows the spinner, empties the grid and adds a DSkinPanel mask.
        // EndShowData disposes that mask and hides the spinner.
        control.BeginShowData();
        Assert.True(Field<DSkinProgressIndicator>(control, "proLoading").Visible);
        Assert.Equal(0, grid.RowCount);
        DSkinPanel mask = control.Controls.OfType<DSkinPanel>().First();
        control.EndShowData();
        Assert.True(mask.IsDisposed);
        Assert.False(Field<DSkinProgressIndicator>(control, "proLoading").Visible);

        // The grid starts with the control's own menuRightKey menu, and InitMenuScript replaces it
        // with the given strip.
        Assert.Same(Field<DSkinContextMenuStrip>(control, "menuRightKey"), grid.ContextMenuStrip);
        ContextMenuStrip strip = new ContextMenuStrip();
        control.InitMenuScript(strip);
        Assert.Same(strip, grid.ContextMenuStrip);
    }

    private NewDSkinGridList<Player> NewGrid(Player[] players)
    {
        // PageSize 5 splits the data into pages, and the fixed size gives the columns a known
        // width.
        NewDSkinGridList<Player> grid = new NewDSkinGridList<Player> { Size = new Size(600, 400), PageSize = 5 };
        form.Controls.Add(grid);
        grid.InitGridListColumn(typeof(Player), "Id");
        grid.AddData(players);
        Pump();
        return grid;
    }

    [Fact]
    public void NewGridBuildsColumnsAddsDataAndNumbersRowsAcrossPages()
    {
        NewDSkinGridList<Player> grid = NewGrid(Player.Many(12));
        Assert.Equal(new[] { "", "序号", "编号", "昵称", "杀敌" }, grid.Columns.Select(c => c.Name).ToArray());
        Assert.Contains(grid.Columns[2].Item.Controls, c => c is DuiIcon);
        Assert.IsType<HtmlLableTemplete>(grid.Rows[0].Cells[3].CellControl);
        // Column 1 numbers the rows. Page 1 shows 1 to 5 and page 2 continues with 6 to 10.
        Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, grid.Rows.Select(r => r.Cells[1].Value));

        // Row 1 is checked before paging. Page 2 then reports no checked rows, and back on page 1
        // record 2 is reported again, so the check survives the page change.
        grid.Rows[1].Cells[0].Value = true;
        Point next = grid.NextPageButton.PointToHost(new Point(2, 2));
        DSkinTests.Click(grid, next.X, next.Y);
        Pump();
        Assert.Equal(new object[] { 6, 7, 8, 9, 10 }, grid.Rows.Select(r => r.Cells[1].Value));
        Assert.Empty(grid.GetSelectRows());

        Point first = grid.FirstPageButton.PointToHost(new Point(2, 2));
        DSkinTests.Click(grid, first.X, first.Y);
        Pump();
        Assert.Equal(new[] { 2 }, grid.GetSelectRows().Select(p => p.Id));
        // GetAllRows covers all 12 records, not just the current page.
        Assert.Equal(12, grid.GetAllRows().Count);

        // Keys already shown are not added again.
        grid.AddData(Player.Many(2));
        Pump();
        Assert.Equal(12, grid.GetAllRows().Count);

        // Without a checkbox column the numbers fill the first column, also for data added
        // before the grid has a handle.
        NewDSkinGridList<Player> plain = new NewDSkinGridList<Player> { PageSize = 5 };
        // The false argument drops the checkbox column, which moves the numbers to column 0 and Id
        // to column 1. This grid is never added to the form.
        plain.InitGridListColumn(typeof(Player), "Id", false);
        plain.AddData(new Player { Id = 7 }, new Player { Id = 8 });
        Assert.Equal(new object[] { 1, 2 }, plain.Rows.Select(r => r.Cells[0].Value));
        Assert.Equal(new object[] { 7, 8 }, plain.Rows.Select(r => r.Cells[1].Value));
    }

    [Fact]
    public void NewGridPushesPropertyChangesAndUpdatesRows()
    {
        Player[] players = Player.Many(8);
        NewDSkinGridList<Player> grid = NewGrid(players);
        // Setting Kill on a bound record pushes the new value into that row's KillTemplate through
        // IValueChange.
        players[1].Kill = 42;
        Pump();
        Assert.Equal(42, ((KillTemplate)grid.Rows[1].Cells[4].CellControl).Pushed);

        // UpdateRow finds the record by Id 3, which is row 2. Both the cell value and the markup
        // of its html label change.
        grid.UpdateRow(new Player { Id = 3, Name = "新名字", Kill = 5 });
        Pump();
        Assert.Equal("新名字", grid.Rows[2].Cells[3].Value);
        Assert.Contains("新名字", grid.Rows[2].Cells[3].CellControl.Controls[0].Text);

        // On page 2 a change reaches the row the record is shown in, and none for page 1.
        Point next = grid.NextPageButton.PointToHost(new Point(2, 2));
        DSkinTests.Click(grid, next.X, next.Y);
        Pump();
        // Page 2 shows records 6 to 8. Record 1 is not shown, so row 0, which holds record 6, gets
        // nothing, while record 7 in row 1 gets 43.
        players[0].Kill = 40;
        players[6].Kill = 43;
        Pump();
        Assert.Null(((KillTemplate)grid.Rows[0].Cells[4].CellControl).Pushed);
        Assert.Equal(43, ((KillTemplate)grid.Rows[1].Cells[4].CellControl).Pushed);

        // A key not on this short last page is passed over and the next one still updates.
        grid.UpdateRow(new Player { Id = 1, Name = "一号" }, new Player { Id = 7, Name = "七号" });
        Pump();
        Assert.Equal("七号", grid.Rows[1].Cells[3].Value);
    }

    [Fact]
    public void NewGridDeletesClearsFiltersAndRebinds()
    {
        Player[] players = Player.Many(4);
        NewDSkinGridList<Player> grid = NewGrid(players);
        // DeleteRows removes the given record. DeleteSelectRows then removes the checked row 0,
        // which is record 2.
        grid.DeleteRows(players[0]);
        Assert.Equal(new[] { 2, 3, 4 }, grid.GetAllRows().Select(p => p.Id));
        grid.Rows[0].Cells[0].Value = true;
        grid.DeleteSelectRows();
        Assert.Equal(new[] { 3, 4 }, grid.GetAllRows().Select(p => p.Id));

        // Deleted rows stay out of a filter, and rows added after it show in it.
        grid.Filter(p => p.Id != 3);
        Assert.Equal(new[] { 4 }, grid.GetAllRows().Select(p => p.Id));
        grid.AddData(new Player { Id = 9 });
        Pump();
        // Both 4 and the newly added 9 pass the filter, so two rows show.
        Assert.Equal(2, grid.RowCount);
        grid.Filter(p => p.Id == 99);
        Assert.Equal(0, grid.RowCount);
        // ReBind drops the filter and shows every record that was not deleted, in order.
        grid.ReBind();
        Assert.Equal(new[] { 3, 4, 9 }, grid.GetAllRows().Select(p => p.Id));
        Assert.Equal(3, grid.RowCount);

        // After ClearRows the data itself is empty, so ReBind has nothing to show.
        grid.ClearRows();
        Assert.Equal(0, grid.RowCount);
        Assert.Empty(grid.GetAllRows());
        grid.ReBind();
        Assert.Equal(0, grid.RowCount);
    }

    [Fact]
    public void NewGridSortEventAlternatesAndColumnsSpreadOnResize()
    {
        NewDSkinGridList<Player> grid = NewGrid(Player.Many(2));
        List<SortType> sorts = new List<SortType>();
        // Each click on the Id icon raises ColumnSortEvent once with the new direction. The icon
        // is looked up again before every click.
        grid.ColumnSortEvent += (s, e) => sorts.Add(e.SortType);
        for (int i = 0; i < 3; i++)
        {
            DuiIcon icon = grid.Columns[2].Item.Controls.OfType<DuiIcon>().First();
            Point p = icon.PointToHost(new Point(3, 3));
            DSkinTests.Click(grid, p.X, p.Y);
        }
        Assert.Equal("ASC,DESC,ASC", string.Join(",", sorts));

        grid.Width = 500;
        // 75 + 60 + 80 fixed; the two columns of width 0 share the rest less one pixel each.
        Assert.Equal(141, grid.Columns[3].Width);
        Assert.Equal(141, grid.Columns[4].Width);
        Assert.Equal(80, grid.Columns[2].Width);
        DuiIcon moved = grid.Columns[2].Item.Controls.OfType<DuiIcon>().First();
        // After the resize the sort icon is moved so that it ends 8 pixels short of the right edge
        // of the 80-wide column.
        Assert.Equal(80 - moved.Width - 8, moved.Left);
    }

    [Fact]
    public void GridListHelperBuildsColumnsChecksAllAndSpreadsWidths()
    {
        DSkinGridList grid = new DSkinGridList { Size = new Size(600, 300) };
        var props = new Dictionary<string, PropertyInfo>();
        var indexes = new Dictionary<string, int>();
        PropertyInfo key = null;
        // The method fills props and indexes by property name and sets key through ref. It returns
        // the key's column index: 2, after the checkbox and number columns. The factory receives
        // the column and the property name, and here it tags the icon with that name.
        int keyColumn = grid.InitGridListColumn(typeof(Player), "Id", (c, n) => new DuiIcon { Tag = n }, props, indexes, new DuiCheckBox(), ref key);
        Assert.Equal(2, keyColumn);
        Assert.Equal("Id", key.Name);
        Assert.Equal(4, indexes["Kill"]);
        Assert.Single(grid.Columns[2].Item.Controls.OfType<DuiIcon>());

        DSkinGridList colored = new DSkinGridList { Size = new Size(600, 300) };
        // With a header color and the last two flags false the grid gets three columns. Column 0
        // takes the given background color.
        colored.InitGridListColumn(typeof(Player), "Id", (c, n) => new DuiIcon(), props, indexes, new DuiCheckBox(), Color.Red, ref key, false, false);
        Assert.Equal(Color.Red, colored.Columns[0].Item.BackColor);
        Assert.Equal(3, colored.Columns.Count);

        DSkinGridList plain = new DSkinGridList { Size = new Size(600, 300) };
        plain.InitGridListColumn(typeof(Player), Color.White);
        // This overload sets a fixed light blue hover color for the column headers.
        Assert.Equal(Color.FromArgb(229, 243, 255), plain.ColumnHeaderHoverBrush.Colors[0].Color);
        // 600 less 30 + 40 + 80 fixed, shared by the three property columns: 150 each; only the
        // column with a width of its own grows.
        Assert.Equal(230, plain.Columns[2].Width);
        Assert.Equal(0, plain.Columns[3].Width);

        plain.ChangeColumnWidth(new GridListConfig(), 900);
        // Growing to 900 adds the extra 300 pixels to the only column that has its own width: 230
        // becomes 330.
        Assert.Equal(330, plain.Columns[2].Width);

        plain.DataSource = Player.Many(3).ToList();
        plain.DataBind();
        DuiCheckBox all = plain.Columns[0].Item.Controls.OfType<DuiCheckBox>().First();
        // Checking the header box checks every row. CheckedALL with false and column 0 clears them
        // all again.
        all.Checked = true;
        Assert.All(plain.Rows, r => Assert.True(((DuiCheckBox)r.Cells[0].CellControl).Checked));
        GridListHelper.CheckedALL(plain, false, 0);
        Assert.All(plain.Rows, r => Assert.False(((DuiCheckBox)r.Cells[0].CellControl).Checked));

        form.Controls.Add(plain);
        // DeleteRow matches the record through the property named "Id" and removes record 2,
        // leaving 1 and 3.
        plain.DeleteRow("Id", new Player { Id = 2 });
        Pump();
        Assert.Equal(new object[] { 1, 3 }, plain.Rows.Select(r => r.Cells[2].Value));
    }

    [Fact]
    public void HtmlLableTempleteShowsItsValueInMarkup()
    {
        // Setting Value wraps it in markup inside one html label that fills the template.
        HtmlLableTemplete template = new HtmlLableTemplete { Value = "玩家1" };
        DuiHtmlLabel label = template.Controls.OfType<DuiHtmlLabel>().Single();
        Assert.Contains(">玩家1<", label.Text);
        Assert.Equal(DockStyle.Fill, label.Dock);
    }

    [Fact]
    public void ControlExpandChangesControlsAndShowsToastsAndTheWaitForm()
    {
        Button button = new Button();
        form.Controls.Add(button);
        button.ChangeEnable(false);
        // UpdateText shows a number by its text form, and null by an empty string.
        button.UpdateText(12);
        Assert.False(button.Enabled);
        Assert.Equal("12", button.Text);
        button.UpdateText(null);
        Assert.Equal("", button.Text);

        // The three toasts are open together and close by themselves within 100 pump rounds.
        button.ShowSuccessToast("成功");
        button.ShowErrorToast("错误", false);
        button.ShowWaringToast("警告");
        Pump();
        Assert.Equal(3, Application.OpenForms.OfType<ToastForm>().Count());
        for (int i = 0; i < 100 && Application.OpenForms.OfType<ToastForm>().Any(); i++)
            Pump(1);
        Assert.Empty(Application.OpenForms.OfType<ToastForm>());

        // A second call while the wait form is open changes its text, and one close ends it.
        System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 };
        string shown = null;
        int open = 0;
        close.Tick += (s, e) =>
        {
            WaitForm wait = Application.OpenForms.OfType<WaitForm>().FirstOrDefault(f => f.Visible);
            if (wait == null)
                return;
            close.Stop();
            shown = wait.Controls.OfType<DSkinLabel>().First().Text;
            open = Application.OpenForms.OfType<WaitForm>().Count(f => f.Visible);
            button.CloseWaitForm();
        };
        close.Start();
        button.ShowWaitForm("请稍候");
        button.ShowWaitForm("再等等");
        for (int i = 0; i < 100 && shown == null; i++)
            Pump(1);
        Pump();
        Assert.Equal("再等等", shown);
        Assert.Equal(1, open);
        Assert.DoesNotContain(Application.OpenForms.OfType<WaitForm>(), f => f.Visible);

        // InitTipMenuScirpt returns a strip together with its first item.
        var menu = button.InitTipMenuScirpt();
        Assert.Same(menu.Item2, menu.Item1.Items[0]);
    }

    private static void Raise(Control control, string handler)
    {
        // The mouse handlers are protected, so they are called by reflection with empty event
        // arguments.
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void TipButtonsShowTheirContentWhileHovered()
    {
        TipButton tip = new TipButton { Content = "提示" };
        form.Controls.Add(tip);
        // The tip menu is a non-public property and is read by reflection.
        ContextMenuStrip menu = (ContextMenuStrip)typeof(TipButton).GetProperty("menuStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tip);
        Raise(tip, "OnMouseHover");
        Assert.True(menu.Visible);
        Assert.Equal("提示", menu.Items[0].Text);
        Raise(tip, "OnMouseLeave");
        Assert.False(menu.Visible);
        // With IsShow off, hovering no longer opens the menu.
        tip.IsShow = false;
        Raise(tip, "OnMouseHover");
        Assert.False(menu.Visible);

        TipPictureBox icon = new DeleteTipImgBtn();
        form.Controls.Add(icon);
        ContextMenuStrip iconMenu = (ContextMenuStrip)typeof(TipPictureBox).GetProperty("menuStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(icon);
        Raise(icon, "OnMouseHover");
        // The menu shows once the mouse moves over the hovered icon. While hovered, the back color
        // is Gainsboro.
        DSkinTests.Mouse(icon, "OnMouseMove", 2, 2);
        Assert.True(iconMenu.Visible);
        Assert.Equal("删除", iconMenu.Items[0].Text);
        Assert.Equal(Color.Gainsboro, icon.BackColor);
        Raise(icon, "OnMouseLeave");
        Assert.False(iconMenu.Visible);
        // Leaving hides the menu and makes the borders transparent.
        Assert.Equal(Color.Transparent, icon.Borders.AllColor);
    }

    private static bool KeyRejected(NumberTextBox box, char key)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        typeof(NumberTextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
        // Handled set to true means the box swallowed the key, which is what the tests call
        // rejected.
        return e.Handled;
    }

    [Fact]
    public void NumberTextBoxTakesDigitsAndOneDecimalPoint()
    {
        NumberTextBox whole = new NumberTextBox();
        Assert.False(KeyRejected(whole, '7'));
        Assert.True(KeyRejected(whole, '.'));
        Assert.True(KeyRejected(whole, 'a'));
        Assert.False(KeyRejected(whole, '\b'));
        // Backspace and control character 22 are let through even though they are not digits.
        Assert.False(KeyRejected(whole, (char)22));

        // In decimal mode a single point is allowed. A second one is refused, also when the text
        // starts with the point.
        NumberTextBox dec = new NumberTextBox { IsInputDecimal = true, Text = "1" };
        Assert.False(KeyRejected(dec, '.'));
        dec.Text = "1.5";
        Assert.True(KeyRejected(dec, '.'));
        dec.Text = ".5";
        Assert.True(KeyRejected(dec, '.'));
        Assert.False(KeyRejected(dec, '3'));
    }

    [Fact]
    public void NumberUserControlsStepAndTakeOnlyTypedNumbers()
    {
        UC_NumericUnDown updown = new UC_NumericUnDown();
        form.Controls.Add(updown);
        int width = updown.NumericUpDown.Width;
        // Hiding the left part widens the numeric box. Two steps up and one down then end at 1
        // from the default start.
        updown.IsShowLeft = false;
        Assert.True(updown.NumericUpDown.Width > width);
        updown.NumericUpDown.UpButton();
        updown.NumericUpDown.UpButton();
        updown.NumericUpDown.DownButton();
        Assert.Equal(1m, updown.NumericUpDown.Value);

        UC_TextboxNumber text = new UC_TextboxNumber();
        // The inner box of UC_TextboxNumber takes digits but refuses letters and the decimal
        // point.
        Assert.False(KeyRejected(text.Tbx_Content, '5'));
        Assert.True(KeyRejected(text.Tbx_Content, 'a'));
        Assert.True(KeyRejected(text.Tbx_Content, '.'));
    }

    [Fact]
    public void ToastWaitFormAndTUserControlShowWhatTheyAreGiven()
    {
        ToastForm toast = new ToastForm();
        // The message is set before Show, the label shows it, and the toast disposes itself within
        // 100 rounds.
        toast.UpdateMsg("保存成功");
        toast.Show();
        Pump();
        Assert.Equal("保存成功", toast.Controls.OfType<Label>().First().Text);
        for (int i = 0; i < 100 && !toast.IsDisposed; i++)
            Pump(1);
        Assert.True(toast.IsDisposed);

        WaitForm wait = new WaitForm();
        wait.ShowText("加载中");
        Assert.Equal("加载中", wait.Controls.OfType<DSkinLabel>().First().Text);
        // A TUserControl starts at 1240 by 646.
        Assert.Equal(new Size(1240, 646), new TUserControl<Player>().Size);
    }

    [Fact]
    public void OpenTxtFileDiolagReadsGb2312Lines()
    {
        string file = Path.Combine(Path.GetTempPath(), "gb2312-" + Guid.NewGuid() + ".txt");
        // A unique temp file holds two lines in GB2312 separated by CRLF.
        File.WriteAllText(file, "第一行\r\n第二行", Encoding.GetEncoding("GB2312"));
        System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 300 };
        pick.Tick += (s, e) =>
        {
            // Mono's file dialog is a managed form: type the path into its file name box and press Open.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
            if (dialog == null)
                return;
            pick.Stop();
            Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            Descendants(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
        };
        pick.Start();
        // The call stays in the file dialog until the timer presses Open. It returns the file's
        // lines, decoded from GB2312, without line breaks.
        string[] lines = ControlHelper.OpenTxtFileDiolag();
        Assert.Equal(new[] { "第一行", "第二行" }, lines);
    }

    /// <summary>
    /// Yields every nested control depth first, each parent before its children.
    /// </summary>
    internal static IEnumerable<Control> Descendants(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in Descendants(c))
                yield return d;
        }
    }
}
