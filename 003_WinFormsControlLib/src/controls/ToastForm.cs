/*
 * Shows a short message with an image in a borderless topmost form that drifts upward and closes
 * itself. Both timers are created stopped; Load starts the close timer at closeTime milliseconds
 * and the move timer at 100, and each move tick lifts the form one pixel and arms the timer again
 * for 20. Timer callbacks run off the UI thread, so each goes through BeginInvokeAction, which
 * posts only once the handle exists. UpdateMsg and SetImg must be called before the form loads,
 * since Load reads the message and sizes the form from it.
 */
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;

namespace WinFormsControlLib.controls
{
    public class ToastForm : DSkinForm
    {
        private System.Threading.Timer timer_close;
        private System.Threading.Timer timer_move;

        string message = "操作成功";
        /// <summary>
        /// Milliseconds from Load until the form closes; nothing here changes it.
        /// </summary>
        private int closeTime = 1000;

        public ToastForm()
        {
            InitializeComponent();
            // Period Infinite on both timers makes each a one-shot timer, re-armed through Change.
            this.timer_close = new System.Threading.Timer(FormClose,null,Timeout.Infinite,Timeout.Infinite);
            this.timer_move = new System.Threading.Timer(FormMove, null, Timeout.Infinite, Timeout.Infinite);
        }

        public void SetWindowRegion()
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            using (GraphicsPath FormPath = GetRoundedRectPath(rect, 10))
            {
                this.Region = new Region(FormPath);
            }
        }

        /// <summary>
        /// Corner arcs use a square whose side equals radius, so a radius of 10 gives corners 5
        /// pixels round; arcs go top-left, top-right, bottom-right, bottom-left and CloseFigure
        /// joins them.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            path.AddArc(arcRect,180,90);
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }
        private void ToastForm_Resize(object sender, EventArgs e)
        {
            this.BeginInvokeAction(() =>
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.SetWindowRegion();
                }
                else
                {
                    this.Region = null;
                }
            });
        }

        private void ToastForm_Load(object sender, EventArgs e)
        {
            // The close countdown starts at Load, so the form stays up closeTime milliseconds
            // whatever its message length.
            this.timer_close.Change(this.closeTime, Timeout.Infinite);
            this.timer_move.Change(100, Timeout.Infinite);
            this.BeginInvokeAction(() =>
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.lbl_msg.Text = this.message;

                // Width grows 16 pixels per character: the default four-character message gives 28
                // + 64 + 20 = 112 with the 28-wide picture box.
                this.Width = this.pictureBox1.Width + this.message.Length * 16 + 20;
                this.DoubleBuffered = true;
            });
        }

        private void ToastForm_Paint(object sender, PaintEventArgs e)
        {
            this.BeginInvokeAction(() =>
            {
            });
        }

        /// <summary>
        /// Calls made before the handle exists are dropped, and exceptions from BeginInvoke, such
        /// as on a form being disposed, are swallowed.
        /// </summary>
        private void BeginInvokeAction(Action action)
        {
            try
            {
                if(this.IsHandleCreated)
                this.BeginInvoke(action);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Stored only; the label is set from it in Load, so a later call leaves the shown text
        /// unchanged.
        /// </summary>
        public void UpdateMsg(string msg)
        {
            this.message = msg;
        }

        public void SetImg(Image image)
        {
            this.pictureBox1.Image = image;
        }
        private void FormClose(object state)
        {
            this.BeginInvokeAction(new Action(() =>
            {
                this.Close();
            }));
        }
        private void FormMove(object state)
        {
            this.BeginInvokeAction(new Action(() =>
            {
                Point p = this.Location;
                int y = p.Y - 1;
                this.Location = new Point() { X = this.Location.X, Y = y };
                // The timer is re-armed after each step, so moves keep coming every 20
                // milliseconds until the form closes.
                this.timer_move.Change(20, Timeout.Infinite);
            }));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_msg = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_msg
            // 
            this.lbl_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_msg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_msg.Location = new System.Drawing.Point(32, 8);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(77, 31);
            this.lbl_msg.TabIndex = 0;
            this.lbl_msg.Text = "操作成功";
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::WinFormsControlLib.Properties.Resources.gantan;
            this.pictureBox1.Location = new System.Drawing.Point(4, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 31);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // ToastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderColor = System.Drawing.Color.Goldenrod;
            this.CaptionHeight = 4;
            this.ClientSize = new System.Drawing.Size(113, 43);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.pictureBox1);
            this.DrawIcon = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ToastForm";
            this.Radius = 15;
            this.ShadowColor = System.Drawing.Color.Goldenrod;
            this.ShadowWidth = 3;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ToastForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ToastForm_Paint);
            this.Resize += new System.EventHandler(this.ToastForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private Label lbl_msg;
        private PictureBox pictureBox1;

        #endregion
    }
}
