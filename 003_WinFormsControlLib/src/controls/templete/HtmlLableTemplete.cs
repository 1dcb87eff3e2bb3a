/*
 * A grid list cell template whose only child is an HTML label filling the cell. The cell's Value
 * is wrapped in a centred div sized to the cell width, and this is rebuilt on load and on every
 * value change.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinFormsControlLib.controls.templete
{
    public class HtmlLableTemplete : DSkinGirdListCellTemplate
    {
        private DSkin.DirectUI.DuiHtmlLabel duiHtmlLabel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        public HtmlLableTemplete()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.duiHtmlLabel1 = new DSkin.DirectUI.DuiHtmlLabel();
            this.SuspendLayout();
            // 
            // duiHtmlLabel1
            // 
            this.duiHtmlLabel1.BaseStylesheet = null;
            this.duiHtmlLabel1.CanFocus = true;
            this.duiHtmlLabel1.DesignModeCanResize = false;
            this.duiHtmlLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiHtmlLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiHtmlLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiHtmlLabel1.Name = "duiHtmlLabel1";
            this.duiHtmlLabel1.Size = new System.Drawing.Size(100, 100);
            this.Controls.Add(this.duiHtmlLabel1);
            this.Size = new System.Drawing.Size(104, 107);
            this.Load += new System.EventHandler(this.HtmlLableTemplete_Load);
            this.ResumeLayout(false);
        }

        private void HtmlLableTemplete_Load(object sender, EventArgs e)
        {
            // Skips the first render when no value is set, so an empty cell keeps its label unset
            // until OnValueChanged runs.
            if (Value != null)
                UpdateValue();
        }

        public void UpdateValue()
        {
            // Value is inserted unescaped, so markup inside it is rendered. A width of 104 and a
            // value of abc give a div with width='104px' that holds abc.
            this.duiHtmlLabel1.Text = string.Format("<div width='{0}px' style=\"text-align:center;margin-top:5px;font-family:微软雅黑;font-size:13px;\">{1}</div>", Width, Value);
        }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            this.UpdateValue();
        }
    }
}
