namespace WinFormsControlLib.controls
{
    partial class WaitForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinProgressIndicator1 = new DSkin.Controls.DSkinProgressIndicator();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinProgressIndicator1
            // 
            this.dSkinProgressIndicator1.CircleColor = System.Drawing.Color.White;
            this.dSkinProgressIndicator1.ForeColor = System.Drawing.Color.Transparent;
            this.dSkinProgressIndicator1.Location = new System.Drawing.Point(35, 10);
            this.dSkinProgressIndicator1.Name = "dSkinProgressIndicator1";
            this.dSkinProgressIndicator1.Percentage = 0F;
            this.dSkinProgressIndicator1.Size = new System.Drawing.Size(37, 37);
            this.dSkinProgressIndicator1.TabIndex = 0;
            this.dSkinProgressIndicator1.Text = "dSkinProgressIndicator1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel1.Location = new System.Drawing.Point(77, 22);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(134, 16);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "数据加载中，请稍后...";
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(300, 59);
            this.ControlBox = false;
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.dSkinProgressIndicator1);
            this.DoubleClickMaximized = false;
            this.IsLayeredWindowForm = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.WaitForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinProgressIndicator dSkinProgressIndicator1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
    }
}
