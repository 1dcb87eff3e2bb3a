/*
 * Three mouse operation states: none, moving and sizing.
 */
using System.Windows.Forms;

namespace DSkin.Design
{
    public enum MouseOperation
    {
        None,
        Move,
        Size
    }
}
