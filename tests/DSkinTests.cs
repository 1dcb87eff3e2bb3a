using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Xunit;

// WinForms controls and the shared proxy setting want one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DSkinTests
{
    /// <summary>
    /// Raises a protected mouse handler the way WinForms would for a real click.
    /// </summary>
    internal static void Mouse(Control control, string handler, int x, int y, MouseButtons button = MouseButtons.Left)
    {
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
    }

    internal static void Click(Control control, int x, int y)
    {
        Mouse(control, "OnMouseDown", x, y);
        Mouse(control, "OnMouseUp", x, y);
        Mouse(control, "OnMouseClick", x, y);
    }

    [Fact]
    public void HostRoutesTheMouseToTheElementUnderIt()
    {
        DSkinPanel panel = new DSkinPanel { Size = new Size(300, 200) };
        DuiBaseControl item = new DuiBaseControl { Location = new Point(10, 10), Size = new Size(100, 50) };
        DuiCheckBox box = new DuiCheckBox { Location = new Point(5, 5) };
        DuiLabel other = new DuiLabel { Location = new Point(150, 10) };
        item.Controls.Add(box);
        panel.DUIControls.Add(item);
        panel.DUIControls.Add(other);
        int entered = 0, left = 0;
        item.MouseEnter += (s, e) => entered++;
        item.MouseLeave += (s, e) => left++;
        DuiMouseEventArgs click = null;
        other.MouseClick += (s, e) => click = e;

        Mouse(panel, "OnMouseMove", 20, 20);
        Click(panel, 20, 20);
        Assert.True(box.Checked);
        Assert.Equal(1, entered);

        Mouse(panel, "OnMouseMove", 160, 15);
        Click(panel, 160, 15);
        Assert.Equal(1, left);
        Assert.Equal(new Point(10, 5), click.Location);
        Assert.True(box.Checked);

        Click(panel, 250, 150);
        Assert.True(box.Checked);
    }

    [Fact]
    public void ListBoxStacksItemsAndSelectsTheClickedOne()
    {
        DSkinListBox list = new DSkinListBox { Size = new Size(200, 100) };
        for (int i = 0; i < 3; i++)
            list.Items.Add(new DuiLabel { Size = new Size(200, 20), Text = "i" + i });
        Mouse(list, "OnMouseDown", 5, 25);
        Assert.Same(list.Items[1], list.SelectedItem);
        Assert.True(list.Items[1].IsSelected);
        Mouse(list, "OnMouseDown", 5, 45);
        Assert.False(list.Items[1].IsSelected);
        Assert.Same(list.Items[2], list.SelectedItem);

        DSkinListBox icons = new DSkinListBox { Size = new Size(50, 100), Ulmul = true, ItemSize = new Size(24, 24) };
        for (int i = 0; i < 3; i++)
            icons.Items.Add(new DuiPictureBox());
        Assert.Equal(new Point(24, 0), icons.Items[1].Location);
        Assert.Equal(new Point(0, 24), icons.Items[2].Location);
    }

    [Fact]
    public void ListBoxScrollsWithTheWheelWithinItsContent()
    {
        DSkinListBox list = new DSkinListBox { Size = new Size(200, 100) };
        for (int i = 0; i < 10; i++)
            list.Items.Add(new DuiLabel { Size = new Size(200, 20) });
        typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120) });
        Assert.Equal(30, list.Value);
        Assert.Equal(-30, list.Items[0].Top);
        list.Value = 1000;
        Assert.Equal(100, list.Value);
        list.Value = -5;
        Assert.Equal(0, list.Value);
    }

    [Fact]
    public void ComboSelectsFromItsInnerListBox()
    {
        DSkinComboBox combo = new DSkinComboBox();
        int changed = 0;
        combo.SelectedIndexChanged += (s, e) => changed++;
        combo.Items.Add(new DuiLabel { Text = "a", Size = new Size(60, 25) });
        combo.Items.Add(new DuiLabel { Text = "b", Size = new Size(60, 25) });
        Assert.Equal(-1, combo.SelectedIndex);
        combo.SelectedIndex = 1;
        Assert.Equal("b", combo.SelectedDuiControl.Text);
        combo.SelectedIndex = 1;
        Assert.Equal(1, changed);
        Mouse(combo.InnerListBox, "OnMouseDown", 5, 5);
        Mouse(combo.InnerListBox, "OnMouseClick", 5, 5);
        Assert.Equal(0, combo.SelectedIndex);
        Assert.Equal(2, changed);
    }

    [Fact]
    public void ScrollBarKeepsValueWithinItsRange()
    {
        DSkinScrollBar bar = new DSkinScrollBar { Size = new Size(19, 200), Minimum = 0, Maximum = 50 };
        int changed = 0;
        bar.ValueChanged += (s, e) => changed++;
        bar.Value = 80;
        Assert.Equal(50, bar.Value);
        bar.Value -= 100;
        Assert.Equal(0, bar.Value);
        bar.Value = 30;
        bar.Maximum = 10;
        Assert.Equal(10, bar.Value);
        Assert.Equal(4, changed);
        Click(bar, 5, 195);
        Assert.Equal(10, bar.Value);
        Click(bar, 5, 2);
        Assert.Equal(9, bar.Value);
    }
}
