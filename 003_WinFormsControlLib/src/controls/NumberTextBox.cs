/*
 * Text box that lets through only keys that can form a number: control keys always pass, and other
 * keys pass only when they are digits. With IsInputDecimal set it also accepts a decimal point,
 * except when the text already has one or starts with one, so "12" takes '.' but "12.5" does not.
 * The checks are on the whole current text, not on the caret position or selection.
 */
using DSkin.Controls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace WinFormsControlLib.controls
{
    public class NumberTextBox : DSkinTextBox
    {
        public NumberTextBox()
        {
            this.TextAlign = HorizontalAlignment.Center;
        }

        [System.ComponentModel.Description("是否允许输入小数")]
        [System.ComponentModel.Category("自定义")]
        public bool IsInputDecimal { get; set; } = false;
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            //输入退格键等控制字符（含Ctrl+C/V/X/A）主动放行
            if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                if (this.IsInputDecimal)
                {
                    //能输入小数点
                    if (e.KeyChar == '.')
                    {
                        //如果控件以小数点开始，不允许输入
                        if (this.Text.StartsWith("."))
                        {
                            e.Handled = true;
                            return;
                        }
                        var list = this.Text.ToList();
                        //只能输入一个小数点
                        if (list.Where(c => c == '.').Count() == 1)
                        {
                            e.Handled = true;
                        }
                        else
                            e.Handled = false;
                    }
                    else
                    {
                        //不是小数点，判断是不是数字，不是数字，不输出，以下同不允许带小数的判断
                        decimal d;
                        // A lone character parses as a decimal only when it is a digit, so signs
                        // and letters are rejected.
                        e.Handled = !decimal.TryParse(e.KeyChar + "", out d);
                    }
                }
                else
                {
                    int i;
                    // Same check as the decimal branch: only single digits parse, so '-' and '.'
                    // are rejected here.
                    e.Handled = !int.TryParse(e.KeyChar + "", out i);
                }
            }
        }
    }
}
