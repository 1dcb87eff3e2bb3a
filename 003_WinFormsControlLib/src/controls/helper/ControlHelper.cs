/*
 * Lets the user pick a .txt file and returns its lines as an array, or an empty array if the
 * dialog is cancelled.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DSkin.Controls;

namespace WinFormsControlLib.controls.helper
{
    /// <summary>
    /// 导出函数
    /// </summary>
    public class ControlHelper
    {
        public static string[] OpenTxtFileDiolag()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "文本文件|*.txt";
            var dg = dialog.ShowDialog();
            if (dg == DialogResult.OK)
            {
                using (Stream myStream = dialog.OpenFile())
                {

                    // This StreamReader constructor follows a byte order mark if the file has one
                    // and otherwise decodes as GB2312.
                    StreamReader sr = new StreamReader(myStream, Encoding.GetEncoding("GB2312"));
                    List<string> retList = new List<string>();
                    // EndOfStream is tested first, so an empty file yields no lines.
                    while (!sr.EndOfStream)
                    {
                        retList.Add(sr.ReadLine());
                    }
                    return retList.ToArray();
                }
            }
            // A cancelled dialog gives an empty array, never null.
            return new string[] { };
        }

    }
}
