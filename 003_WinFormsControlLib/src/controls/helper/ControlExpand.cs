/*
 * Extension helpers that run UI changes on a control's own thread: Invoke for enable, text and
 * toast updates, and BeginInvoke for the wait form. Toasts are new ToastForm windows placed at the
 * screen centre or near the cursor and tinted by kind. One static WaitForm is shared by every
 * control. ShowWaitForm and CloseWaitForm queue their work in call order on the UI thread.
 * InitTipMenuScirpt builds the single-item context menu that the tip controls use as hover text.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControlLib.controls;

namespace WinFormsControlLib.controls.helper
{
    public static class ControlExpand
    {
        /// <summary>
        /// Invoke blocks the caller until the UI thread has run the delegate, and it throws if the
        /// control has no window handle yet.
        /// </summary>
        public static void ChangeEnable(this Control control, bool enable)
        {
            control.Invoke(new Action(() =>
            {
                control.Enabled = enable;
            }));
        }
        /// <summary>
        /// A null text clears the control; any other object is shown through its ToString.
        /// </summary>
        public static void UpdateText(this Control control, object text)
        {
            control.Invoke(new Action(() =>
            {
                if (text != null)
                    control.Text = text.ToString();
                else
                    control.Text = "";
            }));
        }
        /// <summary>
        /// The three toast helpers differ only in border and shadow colour and in the image they
        /// pass on.
        /// </summary>
        public static void ShowSuccessToast(this Control control, string text, bool isCenter = true)
        {
            control.Invoke(new Action(() =>
            {
                ShowToastForm(control, Color.Green, text, Properties.Resources.xuan, isCenter);
            }));
        }

        public static void ShowErrorToast(this Control control, string text, bool isCenter = true)
        {
            control.Invoke(new Action(() =>
            {
                ShowToastForm(control, Color.Red, text, Properties.Resources.x, isCenter);
            }));
        }

        public static void ShowWaringToast(this Control control, string text, bool isCenter = true)
        {
            control.Invoke(new Action(() =>
            {
                ShowToastForm(control, Color.Goldenrod, text, Properties.Resources.gantan, isCenter);
            }));
        }
        /// <summary>
        /// The wait form now shown. A ShowWaitForm call while it is open only changes its text,
        /// so CloseWaitForm closes the one form there is.
        /// </summary>
        static WaitForm waitForm;

        /// <summary>
        /// BeginInvoke returns at once. ShowDialog then blocks inside the queued delegate but runs
        /// a modal message loop, so later queued calls such as CloseWaitForm or another
        /// ShowWaitForm still run while the dialog is open.
        /// </summary>
        public static void ShowWaitForm(this Control control, string text = "数据加载中，请稍后...")
        {
            control.BeginInvoke(new Action(() =>
            {
                if (waitForm != null && waitForm.Visible)
                {
                    waitForm.ShowText(text);
                    return;
                }
                // A new form is made each time because a closed dialog is not shown again here.
                waitForm = new WaitForm();
                waitForm.ShowText(text);
                waitForm.ShowDialog();
            }));
        }

        /// <summary>
        /// Queued like ShowWaitForm, so it closes the form that an earlier call shows.
        /// </summary>
        public static void CloseWaitForm(this Control control)
        {
            // The null check lets a close that comes before any show do nothing.
            control.BeginInvoke(new Action(() =>
            {
                waitForm?.Close();
            }));
        }
       

        /// <summary>
        /// The computed point becomes the toast's top-left corner, not its centre.
        /// </summary>
        private static void ShowToastForm(Control control, Color color, string text, Image image, bool isCenter = true)
        {
            int xpoint, ypoint;
            if (isCenter)
            {
                // Uses half the primary screen's working area size: a 1920x1040 working area gives
                // (960, 520).
                xpoint = Screen.PrimaryScreen.WorkingArea.Width / 2;
                ypoint = Screen.PrimaryScreen.WorkingArea.Height / 2;
            }
            else
            {
                var point = Control.MousePosition;
                xpoint = point.X;
                // Places the toast 50 pixels above the cursor, so a cursor at (300, 400) gives
                // (300, 350).
                ypoint = point.Y - 50;
            }
            var newToastForm = new ToastForm()
            {
                Location = new Point(xpoint, ypoint),
                BorderColor = color,
                ShadowColor = color,
            };
            newToastForm.UpdateMsg(text ?? "");
            newToastForm.SetImg(image);
            newToastForm.Show();
        }

        /// <summary>
        /// Returns the strip and its single item together so callers can set the item's text later
        /// and resize the strip themselves.
        /// </summary>
        public static Tuple<DSkinContextMenuStrip, ToolStripMenuItem> InitTipMenuScirpt(this Control control)
        {
            DSkinContextMenuStrip menuStrip = new DSkinContextMenuStrip();

            ToolStripMenuItem tsmi_msg = new ToolStripMenuItem();
            // 
            // tsmi_msg
            // 
            tsmi_msg.Name = "tsmi_msg";
            // 
            // menuStrip
            // 
            menuStrip.Name = "menuStrip";
            menuStrip.Arrow = System.Drawing.Color.Black;
            // With AutoSize off, the strip keeps the 140x35 set below until a caller resizes it,
            // as the tip controls do on Opening.
            menuStrip.AutoSize = false;
            menuStrip.Back = System.Drawing.Color.White;
            menuStrip.BackRadius = 1;
            menuStrip.Base = System.Drawing.Color.Transparent;
            menuStrip.CheckedImage = null;
            menuStrip.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            menuStrip.Fore = System.Drawing.Color.Black;
            menuStrip.HoverFore = System.Drawing.Color.White;
            menuStrip.ItemAnamorphosis = false;
            menuStrip.ItemBorder = System.Drawing.Color.Transparent;
            menuStrip.ItemBorderShow = false;
            menuStrip.ItemHover = System.Drawing.Color.Transparent;
            menuStrip.ItemPressed = System.Drawing.Color.Transparent;
            menuStrip.ItemRadius = 4;
            menuStrip.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmi_msg});
            menuStrip.ItemSplitter = System.Drawing.Color.Transparent;
            menuStrip.ItemSplitterShadowColor = System.Drawing.SystemColors.ControlLightLight;

            menuStrip.RadiusStyle = DSkin.Common.RoundStyle.All;

            menuStrip.ShowImageMargin = false;
            menuStrip.Size = new System.Drawing.Size(140, 35);
            menuStrip.SkinAllColor = true;
            menuStrip.TitleAnamorphosis = true;
            menuStrip.TitleColor = System.Drawing.Color.Transparent;
            menuStrip.TitleRadius = 1;
            menuStrip.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            return Tuple.Create(menuStrip, tsmi_msg);
        }
    }
}
