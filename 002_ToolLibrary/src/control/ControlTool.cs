/*
 * Sets a control's Enabled flag from any thread by marshalling the change through Invoke onto the
 * thread that owns the control.
 */
using System;
using System.Windows.Forms;

namespace ToolLibrary.control
{
   public static  class ControlTool
    {
        /// <summary>
        /// 控件状态改变
        /// </summary>
        /// <param name="control"></param>
        /// <param name="enable"></param>
        public static void ChangeEnable(this Control  control, bool enable)
        {
            control.Invoke(new Action(() =>
            {
                control.Enabled = enable;
            }));
        }
    }
}
