using System;
using System.Runtime.InteropServices;

namespace CsPlatform.Po
{
    /// <summary>
    /// rank.php返回的战绩
    /// </summary>
    public class Rank
    {
        public string code { get; set; }
        public string uid { get; set; }
        public string rank { get; set; }
        public string Kill { get; set; }
        public string Death { get; set; }
        public string HeadShot { get; set; }
        public string Damage { get; set; }
        public string Shoot { get; set; }
        public string Hit { get; set; }
    }

    /// <summary>
    /// 登录成功后的用户信息
    /// </summary>
    public class Login
    {
        public string uid { get; set; }
        public string nickname { get; set; }
        public string sign { get; set; }
        public string teamname { get; set; }
        public string flags { get; set; }
        public string[] items { get; set; } = new string[0];
        public string password { get; set; }
        public Rank rank { get; set; }
    }

    /// <summary>
    /// 公告：color为"r,g,b"，type为1时点击显示文字，否则打开url
    /// </summary>
    public class Notice
    {
        public string text { get; set; }
        public string color { get; set; }
        public int type { get; set; }
        public string url { get; set; }
    }

    /// <summary>
    /// WM_COPYDATA的数据结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
