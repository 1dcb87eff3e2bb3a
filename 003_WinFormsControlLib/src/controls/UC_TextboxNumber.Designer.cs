namespace WinFormsControlLib.controls
{
    partial class UC_TextboxNumber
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
            this.lbl_title = new DSkin.Controls.DSkinLabel();
            this.tbx_content = new NumberTextBox();
            this.lbl_rightTitle = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(29, 23);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "标题";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_content
            // 
            this.tbx_content.BitmapCache = false;
            this.tbx_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbx_content.IsInputDecimal = false;
            this.tbx_content.Location = new System.Drawing.Point(29, 0);
            this.tbx_content.Name = "tbx_content";
            this.tbx_content.Size = new System.Drawing.Size(174, 21);
            this.tbx_content.TabIndex = 1;
            this.tbx_content.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_content.TransparencyKey = System.Drawing.Color.Empty;
            this.tbx_content.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_content.WaterText = "";
            this.tbx_content.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // lbl_rightTitle
            // 
            this.lbl_rightTitle.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_rightTitle.Location = new System.Drawing.Point(203, 0);
            this.lbl_rightTitle.Name = "lbl_rightTitle";
            this.lbl_rightTitle.Size = new System.Drawing.Size(29, 23);
            this.lbl_rightTitle.TabIndex = 2;
            this.lbl_rightTitle.Text = "标题";
            this.lbl_rightTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UC_TextboxNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.tbx_content);
            this.Controls.Add(this.lbl_rightTitle);
            this.Controls.Add(this.lbl_title);
            this.Name = "UC_TextboxNumber";
            this.Size = new System.Drawing.Size(232, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinLabel lbl_title;
        private NumberTextBox tbx_content;
        private DSkin.Controls.DSkinLabel lbl_rightTitle;
    }
}
