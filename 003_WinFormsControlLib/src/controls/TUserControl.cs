using DSkin.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinFormsControlLib.controls
{
    /// <summary>
    /// 泛型用户控件
    /// </summary>
    /// <typeparam name="T">实体类</typeparam>
    public class TUserControl<T> : DSkinUserControl
    {
        /// <summary>
        /// Nothing here assigns it, so Dispose only forwards to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// T is not used by this class. Derived controls use it for their entity type.
        /// </summary>
        public TUserControl()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TUserControl";
            this.Size = new System.Drawing.Size(1240, 646);
            this.ResumeLayout(false);

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
