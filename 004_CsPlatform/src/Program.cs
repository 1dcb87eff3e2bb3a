using System;
using System.Windows.Forms;

namespace CsPlatform
{
    static class Program
    {
        /// <summary>
        /// 程序入口：命令行参数交给Form1，第一个参数是启动签名
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
