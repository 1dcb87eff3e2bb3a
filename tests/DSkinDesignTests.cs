using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using DSkin.Controls;
using DSkin.Design;
using DSkin.DirectUI;
using Xunit;

public class DSkinDesignTests
{
    /// <summary>
    /// Creates the control on a design surface, as the forms designer does, and returns the
    /// smart-tag panel its designer gives.
    /// </summary>
    private static DesignerActionList Panel<T>(out T component, out ComponentDesigner designer) where T : IComponent
    {
        DesignSurface surface = new DesignSurface();
        surface.BeginLoad(typeof(Form));
        IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        component = (T)host.CreateComponent(typeof(T));
        designer = (ComponentDesigner)host.GetDesigner(component);
        return designer.ActionLists[0];
    }

    private static string[] Names(DesignerActionList panel)
    {
        return panel.GetSortedActionItems().Cast<DesignerActionItem>()
            .Select(i => i is DesignerActionPropertyItem p ? p.MemberName : ((DesignerActionMethodItem)i).MemberName).ToArray();
    }

    [Fact]
    public void GridPanelReadsAndWritesTheGridAndDocks()
    {
        DesignerActionList panel = Panel(out DSkinGridList grid, out _);
        Assert.IsType<DSkinGridListSmartTagSupportActionList>(panel);
        var list = (DSkinGridListSmartTagSupportActionList)panel;
        list.ColumnHeight = 44;
        list.GridLineColor = Color.Red;
        Assert.Equal(44, grid.ColumnHeight);
        Assert.Equal(Color.Red, grid.GridLineColor);
        Assert.Same(grid.Columns, list.Columns);
        Assert.Same(grid.Rows, list.Rows);
        list.SetDcok();
        Assert.Equal(DockStyle.Fill, grid.Dock);
        list.SetDcok();
        Assert.Equal(DockStyle.None, grid.Dock);
        Assert.Equal(new[] { "Rows", "Columns", "DataSource", "ColumnHeight", "GridLineColor", "Dock", "SetDcok" }, Names(panel));
    }

    [Fact]
    public void HostPanelReplacesItsElementsAndMarksThemWithGlyphs()
    {
        DesignerActionList panel = Panel(out DSkinPanel host, out _);
        host.DUIControls.Add(new DuiLabel { Bounds = new Rectangle(40, 40, 20, 20) });
        DuiControlCollection other = new DuiControlCollection(new DuiBaseControl());
        DuiLabel second = new DuiLabel { Bounds = new Rectangle(10, 10, 20, 20) };
        other.Add(second);
        TypeDescriptor.GetProperties(panel)["Items"].SetValue(panel, other);
        Assert.Same(second, host.DUIControls.Single());

        // Mono's Behavior constructor is not implemented, so the glyph is made without running its
        // constructor and given the bounds the designer would pass.
        Type glyphType = typeof(DuiControlCollectionEditor).Assembly.GetType("GlyphDesign.SelectionGlyph");
        Glyph glyph = (Glyph)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(glyphType);
        glyphType.GetField("bounds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(glyph, second.Bounds);
        Behavior mouseUp = (Behavior)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(glyphType.GetNestedType("MouseUpBehavior", BindingFlags.NonPublic));
        Assert.Equal(new Rectangle(10, 10, 20, 20), glyph.Bounds);
        Assert.Equal(Cursors.Arrow, glyph.GetHitTest(new Point(10, 10)));
        Assert.Equal(Cursors.Arrow, glyph.GetHitTest(new Point(30, 30)));
        Assert.Null(glyph.GetHitTest(new Point(31, 20)));
        Assert.Null(glyph.GetHitTest(new Point(9, 20)));
        Assert.True(mouseUp.OnMouseUp(glyph, MouseButtons.Left));
    }

    [Fact]
    public void CollectionEditorOffersTheDirectUiTypes()
    {
        DuiControlCollectionEditor editor = new DuiControlCollectionEditor(typeof(DuiControlCollection));
        Type[] types = (Type[])typeof(DuiControlCollectionEditor).GetMethod("CreateNewItemTypes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, null);
        Assert.Equal(27, types.Length);
        Assert.Equal(typeof(DuiTabControl), types[0]);
        Assert.Equal(typeof(DuiLabel), types[1]);
        Assert.Equal(typeof(DuiColorDialog), types[26]);
        Assert.Same(DuiControlCollectionEditor.DropDownTypes, types);
        Assert.True((bool)typeof(DuiControlCollectionEditor).GetMethod("CanSelectMultipleInstances", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, null));

        DSkinTabItemCollectionEditor tabs = new DSkinTabItemCollectionEditor(typeof(DuiControlCollection));
        Type[] tabTypes = (Type[])typeof(DSkinTabItemCollectionEditor).GetMethod("CreateNewItemTypes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, null);
        Assert.Equal(new[] { typeof(DuiBaseControl) }, tabTypes);
        Assert.IsType<DuiControlCollectionEditor>(TypeDescriptor.GetEditor(new DSkinPanel().DUIControls, typeof(System.Drawing.Design.UITypeEditor)));
    }
}
