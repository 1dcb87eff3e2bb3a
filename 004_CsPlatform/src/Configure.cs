/*
 * Holds application-wide settings as mutable static fields shared by every form. Game settings
 * start at defaults. login and notices stay null until a login succeeds.
 */
using CsPlatform.Po;

namespace CsPlatform
{
    /// <summary>
    /// 全局配置：游戏设置（cs.ini）、登录信息和公告
    /// </summary>
    public static class Configure
    {
        /// <summary>
        /// 启动签名：MelraRia.exe 带着它启动本程序，关于窗口显示它
        /// </summary>
        public const string exeSign = "CsPlatform-2.0.1";

        /// <summary>
        /// Kept as a string with default "60" so it can be written to or read from text files
        /// unchanged.
        /// </summary>
        public static string hz = "60";
        public static int noforcemaccel;
        public static int noforcemparms;
        public static int noforcemspd;
        public static string GamePath = "";
        public static string GameExe = "";
        public static int GameSteam;
        public static string param = "";
        public static Login login;
        public static Notice[] notices;
    }
}
