/*
 * Appends timestamped lines to one log file per day in a Log folder beside the application. A
 * shared static lock serialises writers, so concurrent calls in the process do not interleave.
 */
using System;
using System.IO;

namespace ToolLibrary.log
{
    public class LogTool
    {
        private static object lock_obj = new object();

        /// <summary>
        /// 写入文本日志
        /// </summary>
        /// <param name="log"></param>
        public static void Write(string log)
        {
            lock (lock_obj)
            {
                // Failures in creating the folder or writing the file are swallowed, and the call
                // simply returns.
                try
                {
                    //创建日志目录
                    string folder = AppDomain.CurrentDomain.BaseDirectory + "\\Log";
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }

                    //文件
                    string path = folder + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                    using (StreamWriter sw = File.AppendText(path))
                    {
                        // Each entry is the time, an arrow separator and the text, followed by an
                        // extra blank line from the added line break.
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "==========>" + log + "\r\n");
                        sw.Close();
                    }
                }
                catch (Exception ) { }

            }
        }

    }
}
