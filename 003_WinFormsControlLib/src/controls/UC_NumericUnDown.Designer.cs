namespace WinFormsControlLib.controls
{
    partial class UC_NumericUnDown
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_NumericUnDown));
            this.lbl_left = new DSkin.Controls.DSkinLabel();
            this.lbl_right = new DSkin.Controls.DSkinLabel();
            this.nud_value = new DSkin.Controls.DSkinNumericUpDown();
            this.SuspendLayout();
            //
            // lbl_left
            //
            this.lbl_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_left.Location = new System.Drawing.Point(0, 0);
            this.lbl_left.Name = "lbl_left";
            this.lbl_left.Size = new System.Drawing.Size(29, 23);
            this.lbl_left.TabIndex = 0;
            this.lbl_left.Text = "标题";
            this.lbl_left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_right
            //
            this.lbl_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_right.Location = new System.Drawing.Point(102, 0);
            this.lbl_right.Name = "lbl_right";
            this.lbl_right.Size = new System.Drawing.Size(29, 23);
            this.lbl_right.TabIndex = 1;
            this.lbl_right.Text = "标题";
            this.lbl_right.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // nud_value
            //
            this.nud_value.ArrowColor = System.Drawing.Color.Gray;
            this.nud_value.BitmapCache = false;
            this.nud_value.Borders.AllColor = System.Drawing.Color.Gray;
            this.nud_value.Borders.BottomColor = System.Drawing.Color.Gray;
            this.nud_value.Borders.LeftColor = System.Drawing.Color.Gray;
            this.nud_value.Borders.RightColor = System.Drawing.Color.Gray;
            this.nud_value.Borders.TopColor = System.Drawing.Color.Gray;
            this.nud_value.ButtonBaseColor = System.Drawing.Color.White;
            this.nud_value.ButtonBorderColor = System.Drawing.Color.Silver;
            this.nud_value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_value.Location = new System.Drawing.Point(29, 0);
            this.nud_value.Name = "nud_value";
            this.nud_value.Padding = new System.Windows.Forms.Padding(1);
            this.nud_value.RightBottom = ((System.Drawing.Image)(resources.GetObject("nud_value.RightBottom")));
            this.nud_value.Size = new System.Drawing.Size(73, 23);
            this.nud_value.TabIndex = 2;
            this.nud_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // UC_NumericUnDown
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nud_value);
            this.Controls.Add(this.lbl_right);
            this.Controls.Add(this.lbl_left);
            this.Name = "UC_NumericUnDown";
            this.Size = new System.Drawing.Size(131, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DSkin.Controls.DSkinLabel lbl_left;
        private DSkin.Controls.DSkinLabel lbl_right;
        private DSkin.Controls.DSkinNumericUpDown nud_value;
    }
}
