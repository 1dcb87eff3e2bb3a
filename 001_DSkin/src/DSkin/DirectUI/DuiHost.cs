/*
 * Hosts a tree of DirectUI elements inside one WinForms control. It paints the tree through Root
 * and keeps Root sized to the client area. It routes mouse input to elements: each move rebuilds
 * the chain of elements under the pointer, compares it with the previous chain to raise enter and
 * leave events, and sends the move to the deepest element. A mouse-down captures the element under
 * the pointer, and that element then gets every move and the next mouse-up. Coordinates are
 * translated from host-client space into each element's own space before dispatch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    /// <summary>
    /// 把DirectUI元素挂到一个WinForms控件上：画出元素，并把鼠标消息交给鼠标下的元素
    /// </summary>
    public class DuiHost
    {
        /// <summary>
        /// Elements under the pointer at the last uncaptured move, ordered outermost to innermost;
        /// diffed against the next chain to raise enter and leave events.
        /// </summary>
        private List<DuiBaseControl> hoverChain = new List<DuiBaseControl>();
        /// <summary>
        /// Element pressed at the last mouse-down; while set, moves bypass hit testing and go only
        /// to it.
        /// </summary>
        private DuiBaseControl captured;

        public DuiHost(Control control)
        {
            Control = control;
            Root = new DuiBaseControl { host = this, Size = control.ClientSize };
            // Painting, resizing and mouse handling all go through Root, so elements only need to
            // be added under Root.Controls.
            control.Paint += (s, e) => Root.PaintAll(e.Graphics);
            control.Resize += (s, e) => Root.Size = control.ClientSize;
            control.MouseMove += Control_MouseMove;
            // An empty chain makes every hovered element get MouseLeave; the null args are never
            // converted because no element is entered.
            control.MouseLeave += (s, e) => UpdateHover(new List<DuiBaseControl>(), null);
            control.MouseDown += Control_MouseDown;
            control.MouseUp += Control_MouseUp;
            control.MouseClick += Control_MouseClick;
        }

        public Control Control { get; }

        /// <summary>
        /// 根元素，大小跟随宿主的客户区
        /// </summary>
        public DuiBaseControl Root { get; }

        /// <summary>
        /// 鼠标下最深的可见元素，没有则为null
        /// </summary>
        public DuiBaseControl HitTest(Point p)
        {
            List<DuiBaseControl> chain = HitChain(p);
            return chain.Count > 0 ? chain[chain.Count - 1] : null;
        }

        private List<DuiBaseControl> HitChain(Point p)
        {
            List<DuiBaseControl> chain = new List<DuiBaseControl>();
            DuiBaseControl parent = Root;
            while (parent != null)
            {
                DuiBaseControl hit = null;
                // Children are scanned last to first, so when siblings overlap, the last-added
                // visible child containing the point wins; invisible children and their whole
                // subtrees are skipped.
                for (int i = parent.Controls.Count - 1; i >= 0; i--)
                {
                    DuiBaseControl c = parent.Controls[i];
                    if (c.Visible && c.Bounds.Contains(p))
                    {
                        hit = c;
                        break;
                    }
                }
                if (hit != null)
                {
                    chain.Add(hit);
                    // Moves the point into the hit child's coordinates before testing its
                    // children, e.g. (50,40) inside a child at (10,10) becomes (40,30).
                    p.Offset(-hit.Left, -hit.Top);
                }
                // The loop stops at the first level where no child contains the point; Root itself
                // is never in the chain.
                parent = hit;
            }
            return chain;
        }

        private static DuiMouseEventArgs ToLocal(DuiBaseControl c, MouseEventArgs e)
        {
            // The element's origin in host-client coordinates, e.g. origin (100,20) turns a mouse
            // at (130,25) into (30,5).
            Point origin = c.PointToHost(Point.Empty);
            return new DuiMouseEventArgs(e.Button, e.Clicks, e.X - origin.X, e.Y - origin.Y, e.Delta);
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            // While captured, the pressed element gets moves even outside its bounds, and hover
            // state and cursor are not updated.
            if (captured != null)
            {
                captured.OnMouseMove(ToLocal(captured, e));
                return;
            }
            List<DuiBaseControl> chain = HitChain(e.Location);
            UpdateHover(chain, e);
            DuiBaseControl top = chain.Count > 0 ? chain[chain.Count - 1] : null;
            top?.OnMouseMove(ToLocal(top, e));
            // The deepest element in the chain that sets a Cursor decides it; with none, the
            // default cursor is shown.
            Cursor cursor = chain.FindLast(c => c.Cursor != null)?.Cursor;
            Control.Cursor = cursor ?? Cursors.Default;
        }

        /// <summary>
        /// 离开的元素收到MouseLeave，新进入的元素收到MouseEnter
        /// </summary>
        private void UpdateHover(List<DuiBaseControl> chain, MouseEventArgs e)
        {
            // Leaves are raised before enters, so an element moving out always hears MouseLeave
            // before the new one hears MouseEnter.
            foreach (DuiBaseControl c in hoverChain)
            {
                if (!chain.Contains(c))
                    c.OnMouseLeave(EventArgs.Empty);
            }
            foreach (DuiBaseControl c in chain)
            {
                if (!hoverChain.Contains(c))
                    c.OnMouseEnter(ToLocal(c, e));
            }
            // Each HitChain call builds a new list, so keeping the reference does not alias a list
            // that is later changed.
            hoverChain = chain;
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on empty space sets captured to null, so later moves go back to hit
            // testing.
            captured = HitTest(e.Location);
            captured?.OnMouseDown(ToLocal(captured, e));
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            DuiBaseControl c = captured;
            // Capture is cleared before dispatch, and the release goes to the pressed element even
            // if the pointer has left it.
            captured = null;
            c?.OnMouseUp(ToLocal(c, e));
        }

        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            // The click is hit-tested afresh, so it reaches the element under the pointer at
            // release, not necessarily the captured one.
            DuiBaseControl c = HitTest(e.Location);
            c?.OnMouseClick(ToLocal(c, e));
        }
    }
}
