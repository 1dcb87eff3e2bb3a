/*
 * Parses JSON text, from the first command-line argument or from a built-in sample, and adds a
 * property. It reads values through JsonTool extensions and converts strings with ComTool. It
 * writes the resulting line to the log and to the console.
 */
using System;
using Newtonsoft.Json.Linq;
using ToolLibrary.com;
using ToolLibrary.json;
using ToolLibrary.log;

namespace ToolLibraryExample
{
    /// <summary>
    /// 示例：读入一段JSON，用JsonTool取值，用ComTool转换，再用LogTool记一行日志
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // The sample stores kill, vip and date as strings, so the reads below must convert
            // them.
            string text = args.Length > 0 ? args[0] : "{\"name\":\"player\",\"kill\":\"1234\",\"vip\":\"true\",\"date\":\"2026-12-14 08:30:00\"}";
            JObject obj = text.ParseJson();
            obj.AddJProperty("source", "example");
            int kill = obj.GetInt("kill");
            // The second argument to ConvertTo is passed alongside the text, false for the flag
            // and the current time for the date.
            bool vip = ComTool.ConvertTo<bool>(obj.GetString("vip"), false).ToBool();
            DateTime date = (DateTime)ComTool.ConvertTo<DateTime>(obj.GetString("date"), DateTime.Now);
            string line = $"{obj.GetString("name")} kill={kill.ThoundTrans()}k vip={vip} date={date.ShowShortString()} source={obj.GetString("source")}";
            LogTool.Write(line);
            Console.WriteLine(line);
        }
    }
}
