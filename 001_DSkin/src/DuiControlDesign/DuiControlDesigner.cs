/*
 * Designer for a DirectUI host panel. It offers a smart-tag list built from the component, and
 * draws a selection outline for each element that the list's Items returns. Element bounds are
 * shifted from panel coordinates into adorner-window coordinates.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using DSkin.DirectUI;
using GlyphDesign;

namespace DuiControlDesign
{
    /// <summary>
    /// DirectUI宿主面板的设计器：提供DUIControls的智能标记面板，并用SelectionGlyph标出每个DirectUI元素
    /// </summary>
    internal class DuiControlDesigner : ParentControlDesigner
    {
        public override DesignerActionListCollection ActionLists
        {
            // A new action list is built on every read, so it always reflects the component's
            // current state.
            get { return new DesignerActionListCollection { new DuiControlActionList(Component) }; }
        }

        public override GlyphCollection GetGlyphs(GlyphSelectionType selectionType)
        {
            GlyphCollection glyphs = base.GetGlyphs(selectionType);
            // Without a BehaviorService the offset stays at zero and the outlines use raw panel
            // coordinates.
            Point origin = BehaviorService?.ControlToAdornerWindow(Control) ?? Point.Empty;
            foreach (DuiBaseControl element in new DuiControlActionList(Component).Items)
            {
                Rectangle bounds = element.Bounds;
                // Rectangle is a struct, so offsetting this copy leaves the element's own Bounds
                // unchanged.
                bounds.Offset(origin);
                glyphs.Add(new SelectionGlyph(bounds));
            }
            return glyphs;
        }
    }
}
