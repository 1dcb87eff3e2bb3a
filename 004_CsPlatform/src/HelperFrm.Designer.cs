namespace CsPlatform
{
    partial class HelperFrm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelperFrm));
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox2.Image")));
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox2.Images")))};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(135, 19);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(157, 80);
            this.dSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dSkinPictureBox2.TabIndex = 10;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.dSkinPanel2.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Location = new System.Drawing.Point(3, 3);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(414, 98);
            this.dSkinPanel2.TabIndex = 7;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel3.Location = new System.Drawing.Point(70, 17);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(258, 22);
            this.dSkinLabel3.TabIndex = 14;
            this.dSkinLabel3.Text = "蓝鲸CS平台 - www.platform-site.example";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel2.Location = new System.Drawing.Point(163, 49);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(207, 22);
            this.dSkinLabel2.TabIndex = 12;
            this.dSkinLabel2.Text = "-";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel1.Location = new System.Drawing.Point(98, 49);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(59, 22);
            this.dSkinLabel1.TabIndex = 11;
            this.dSkinLabel1.Text = "version:";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Location = new System.Drawing.Point(7, 103);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(420, 104);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // HelperFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(435, 211);
            this.CloseBox.HoverColor = System.Drawing.Color.Firebrick;
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.PressBackColor = System.Drawing.Color.Red;
            this.Controls.Add(this.dSkinPictureBox2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MinBox.HoverColor = System.Drawing.Color.LightGray;
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MinimizeBox = false;
            this.Name = "HelperFrm";
            this.Radius = 5;
            this.Text = "";
            this.Load += new System.EventHandler(this.HelperFrm_Load);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
    }
}
