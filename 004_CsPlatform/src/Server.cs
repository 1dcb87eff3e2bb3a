using System;

namespace CsPlatform
{
    /// <summary>
    /// 服务器信息（UDP信息查询的回复）
    /// </summary>
    public class Server
    {
        public string ServerName { get; set; }
        public string Map { get; set; }
        public string GameType { get; set; }
        public string ServerType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
        public long ping { get; set; }
    }

    /// <summary>
    /// 服务器上的玩家
    /// </summary>
    public class Players
    {
        public string Name { get; set; }
        public int Kill { get; set; }
        public DateTime Time { get; set; }
    }
}
