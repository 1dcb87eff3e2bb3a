/*
 * Adorner glyph that outlines a fixed rectangle with a dashed blue frame in the designer and
 * claims mouse input inside it. The bounds are set once in the constructor, and the attached
 * behavior marks mouse-up as handled.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;

namespace GlyphDesign
{
    internal class SelectionGlyph : Glyph
    {
        private readonly Rectangle bounds;

        public SelectionGlyph(Rectangle bounds) : base(new MouseUpBehavior())
        {
            this.bounds = bounds;
        }

        #region Bounds 属性

        /// <summary>
        /// 边界点
        /// </summary>
        public override Rectangle Bounds
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return bounds;
            }
        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Cursor GetHitTest(Point p)
        {
            // Edges are inclusive, unlike Rectangle.Contains: for bounds (10, 10, 100, 50), the
            // point (110, 60) still returns Arrow. Null tells the behavior service that this glyph
            // does not own the point.
            if (p.X >= this.Bounds.X && p.X <= (this.Bounds.X + this.Bounds.Width) && p.Y >= this.Bounds.Y && p.Y <= (this.Bounds.Y + this.Bounds.Height))
            {
                return Cursors.Arrow;
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Paint(PaintEventArgs pe)
        {
            using (Pen pen = new Pen(Color.DodgerBlue) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                // Width and height are reduced by one because DrawRectangle covers width + 1
                // pixels, so the frame stays inside the bounds.
                pe.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }

        private class MouseUpBehavior : Behavior
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override bool OnMouseUp(Glyph g, MouseButtons button)
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MouseUpBehavior()
            {
            }
        }
    }
}
