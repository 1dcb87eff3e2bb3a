/*
 * Gathers static helpers for a game launcher: picking the game executable, starting it, reading
 * and writing the game's registry settings, asking a game server over UDP for its details and
 * player list, writing login setinfo lines into a cfg, desktop shortcuts, resource extraction and
 * sending a text command to a running game window. Server queries run getServer then Receives, and
 * GetPlayers then ReceivesPlayers. Each query sends a fixed request from a freshly bound
 * UdpClient, waits up to 5 seconds and parses with IndexOf and SubByte. Paths from GetGamePath end
 * with a separator, which RunGame and SetCfgInfo need when they append names.
 */
namespace CsPlatform;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DSkin.DirectUI;
using IWshRuntimeLibrary;

public static class Tools
{
    /// <summary>
    /// FindWindowA returns the window handle as an int, and 0 when no window matches; a null title
    /// matches a window of any title.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int FindWindowA(string lpClassName, string lpWindowName);

    [DllImport("user32.dll")]
    public static extern int SendMessageA(int hWnd, int Msg, int wParam, ref CsPlatform.Po.COPYDATASTRUCT lParam);

    /// <summary>
    /// Any exception from Start, such as a missing file, becomes false.
    /// </summary>
    public static bool RunGame(string Path, string Flag)
    {
        try
        {
            new Process {
                StartInfo = {
                    FileName = Path,
                    Arguments = Flag
                }
            }.Start();
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Path must end with a directory separator because exe is appended directly: "C:\Games\CS\"
    /// and "hl.exe" start "C:\Games\CS\hl.exe" with that folder as the working directory. Any
    /// exception gives false.
    /// </summary>
    public static bool RunGame(string Path, string exe, string Flag)
    {
        try
        {
            Process.Start(new ProcessStartInfo {
                WorkingDirectory = Path,
                // The folder is given with the name: Mono does not look for a relative name in WorkingDirectory.
                FileName = Path + exe,
                Arguments = Flag
            });
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    public static string GetSearchGamePath()
    {
        return "";
    }

    /// <summary>
    /// Splits the chosen file into its folder, keeping the trailing separator, and its bare name:
    /// "D:\CS\game.exe" gives Path "D:\CS\" and name "game.exe". A cancelled dialog returns false
    /// and leaves both refs unchanged; the filter offers only the two executable names it lists.
    /// </summary>
    public static bool GetGamePath(ref string Path, ref string name)
    {
        OpenFileDialog dialog = new OpenFileDialog {
            Filter = "Cs执行文件.exe|cstrike.exe;hl.exe"
        };
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            string file = dialog.FileName;
            Path = file.Substring(0, file.Length - dialog.SafeFileName.Length);
            name = dialog.SafeFileName;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Shows the same dialog and splits the result the same way as GetGamePath.
    /// </summary>
    public static bool GetSteamGamePath(ref string Path, ref string name)
    {
        OpenFileDialog dialog = new OpenFileDialog {
            Filter = "Cs执行文件.exe|cstrike.exe;hl.exe"
        };
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            string file = dialog.FileName;
            Path = file.Substring(0, file.Length - dialog.SafeFileName.Length);
            name = dialog.SafeFileName;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Opens the fixed Settings key under HKEY_CURRENT_USER for writing and stores the decimal
    /// string as a DWORD. If that key does not exist, OpenSubKey yields null, SetValue throws
    /// NullReferenceException, and its message is shown instead of a value being written.
    /// </summary>
    public static void SetRegedit(string name, int values)
    {
        Microsoft.Win32.RegistryKey currentUser = Microsoft.Win32.Registry.CurrentUser;
        try
        {
            using (Microsoft.Win32.RegistryKey settings = currentUser.OpenSubKey("Software\\Valve\\Half-Life\\Settings", true))
            {
                settings.SetValue(name, values.ToString("d"), Microsoft.Win32.RegistryValueKind.DWord);
            }
        }
        catch (NullReferenceException exception)
        {
            MessageBox.Show(exception.Message);
        }
        finally
        {
            currentUser.Close();
        }
    }

    /// <summary>
    /// values is both the default when the name is absent and the result when the key is missing.
    /// Only NullReferenceException is caught, so a stored value that Convert.ToInt32 cannot convert
    /// throws to the caller.
    /// </summary>
    public static int GetRegedit(string name, int values)
    {
        int num = values;
        Microsoft.Win32.RegistryKey currentUser = Microsoft.Win32.Registry.CurrentUser;
        try
        {
            using (Microsoft.Win32.RegistryKey settings = currentUser.OpenSubKey("Software\\Valve\\Half-Life\\Settings", true))
            {
                num = Convert.ToInt32(settings.GetValue(name, values));
            }
        }
        catch (NullReferenceException exception)
        {
            MessageBox.Show(exception.Message);
        }
        finally
        {
            currentUser.Close();
        }
        return num;
    }

    /// <summary>
    /// Writes a leading brace, then the first length bytes as decimals, each followed by a comma:
    /// bytes 7 and 200 with length 2 give "{7,200,". A length above buff.Length throws.
    /// </summary>
    public static string BytesString(byte[] buff, int length)
    {
        string str = "{";
        for (int i = 0; i < length; i++)
        {
            str = str + buff[i].ToString() + ",";
        }
        return str;
    }
    /**
    * 获取服务器，参数IP包含端口,分割号必须是":"
    */
    public static Server getServer(string ip)
    {
        // Each call binds its own client and closes it in finally; a reply that does not arrive
        // within 5000 ms raises SocketException, which ends in null.
        UdpClient udpclient = GetUdpClient();
        udpclient.Client.ReceiveTimeout = 5000;
        var watch = new Stopwatch();
        byte[] buff = new byte[25] {
            0xFF,
            0xFF,
            0xFF,
            0xFF,
            0x54,
            0x53,
            0x6F,
            0x75,
            0x72,
            0x63,
            0x65,
            0x20,
            0x45,
            0x6E,
            0x67,
            0x69,
            0x6E,
            0x65,
            0x20,
            0x51,
            0x75,
            0x65,
            0x72,
            0x79,
            0x0
        };
        string[] strArray = ip.Split(new char[1] { ':' });
        try
        {
            // The stopwatch runs from just before the send until Receives has parsed the reply, so
            // ping counts the wait and the parse in milliseconds.
            watch.Start();
            udpclient.Send(buff, buff.Length, strArray[0], Convert.ToInt32(strArray[1]));
            IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
            buff = udpclient.Receive(ref remoteEP);
            // Only a reply whose fifth byte is 109 is parsed; any other reply falls through to
            // null.
            if (buff[4] == 109)
            {
                Server server = Receives(buff);
                watch.Stop();
                server.ping = watch.ElapsedMilliseconds;
                return server;
            }
        }
        catch (SocketException)
        {
        }
        finally
        {
            udpclient.Close();
        }
        return null;
    }

    /// <summary>
    /// Skips everything up to the first zero at or after offset 6. It then reads four
    /// zero-terminated UTF-8 strings, each starting one byte past the previous terminator, and
    /// takes the two bytes after the fourth terminator as Min and Max. With zeros at 10, 20, 25, 30
    /// and 33: name 11–19, map 21–24, game type 26–29, server type 31–32, Min byte 34, Max byte 35.
    /// </summary>
    public static Server Receives(byte[] buff)
    {
        Server server = new Server();
        int index = IndexOf(buff, 0, 6);
        int end = IndexOf(buff, 0, index + 1);
        byte[] bytes = SubByte(buff, index + 1, end);
        server.ServerName = Encoding.UTF8.GetString(bytes);
        index = end;
        end = IndexOf(buff, 0, index + 1);
        bytes = SubByte(buff, index + 1, end);
        server.Map = Encoding.UTF8.GetString(bytes);
        index = end;
        end = IndexOf(buff, 0, index + 1);
        bytes = SubByte(buff, index + 1, end);
        server.GameType = Encoding.UTF8.GetString(bytes);
        index = end;
        end = IndexOf(buff, 0, index + 1);
        bytes = SubByte(buff, index + 1, end);
        server.ServerType = Encoding.UTF8.GetString(bytes);
        end++;
        server.Min = buff[end].ToString();
        end++;
        server.Max = buff[end].ToString();
        return server;
    }
    // 获取服务器玩家，参数IP包含端口,分割号必须是":"
    public static List<Players> GetPlayers(string ip)
    {
        // Uses the same host:port rule, timeout and per-call client as getServer.
        UdpClient udpclient = GetUdpClient();
        udpclient.Client.ReceiveTimeout = 5000;
        byte[] buff = new byte[9] {
            0xFF,
            0xFF,
            0xFF,
            0xFF,
            0x55,
            0xFF,
            0xFF,
            0xFF,
            0xFF
        };
        string[] strArray = ip.Split(new char[1] { ':' });
        try
        {
            udpclient.Send(buff, buff.Length, strArray[0], Convert.ToInt32(strArray[1]));
            IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
            buff = udpclient.Receive(ref remoteEP);
            // A reply whose fifth byte is 68 is parsed at once. A reply with 65 is sent back with
            // only its fifth byte changed to 85, and the second reply is parsed only if its fifth
            // byte is 68. Anything else, a timeout or a socket error gives null rather than an
            // empty list.
            if (buff[4] == 68)
            {
                return ReceivesPlayers(buff);
            }
            if (buff[4] == 65)
            {
                buff[4] = 85;
                udpclient.Send(buff, buff.Length, strArray[0], Convert.ToInt32(strArray[1]));
                remoteEP = new IPEndPoint(IPAddress.Any, 0);
                buff = udpclient.Receive(ref remoteEP);
                if (buff[4] == 68)
                {
                    return ReceivesPlayers(buff);
                }
            }
        }
        catch (SocketException)
        {
        }
        finally
        {
            udpclient.Close();
        }
        return null;
    }
    // 处理服务器玩家发送的包信息
    public static List<Players> ReceivesPlayers(byte[] buff)
    {
        // buff[5] is the record count and the first record starts at offset 7. Each record holds a
        // zero-terminated UTF-8 name, a 4-byte kill count read by BitConverter in machine byte
        // order, and 4 bytes passed to GetTime; the step of 5 also skips one byte before the next
        // name. For a name "ab" at 7–8 with its zero at 9, kills come from 10–13, time from 14–17,
        // and the next name starts at 19.
        List<Players> players = new List<Players>();
        int start = 7;
        int index = 0;
        for (int i = 0; i < buff[5]; i++)
        {
            try
            {
                Players item = new Players();
                index = IndexOf(buff, 0, start);
                item.Name = Encoding.UTF8.GetString(SubByte(buff, start, index));
                start = index + 1;
                item.Kill = BitConverter.ToInt32(buff, start);
                start += 4;
                item.Time = Tools.GetTime(SubByte(buff, start, start + 4));
                start += 5;
                players.Add(item);
            }
            catch (Exception)
            {
                // A record running past the buffer throws here, so the players parsed so far are
                // returned.
                break;
            }
        }
        return players;
    }

    /// <summary>
    /// Copies the half-open range [top, end); an end at or below top gives an empty array, as after
    /// IndexOf returns -1.
    /// </summary>
    public static byte[] SubByte(byte[] buff, int top, int end)
    {
        List<byte> list = new List<byte>();
        for (int i = top; i < end; i++)
        {
            list.Add(buff[i]);
        }
        return list.ToArray();
    }

    /// <summary>
    /// Scans forward from s and returns -1 when the byte is absent or s is past the end.
    /// </summary>
    internal static int IndexOf(byte[] srcBytes, byte searchByte, int s)
    {
        int num = -1;
        for (int i = s; i < srcBytes.Length; i++)
        {
            if (srcBytes[i] == searchByte)
            {
                num = i;
                break;
            }
        }
        return num;
    }

    /// <summary>
    /// Formatting Now with a pattern of literal digits and separators yields the same fixed text
    /// whatever the date, and Parse turns it back into a DateTime. The four bytes are read as a
    /// float count of seconds added to that start: 3725 gives 01:02:05, which PlayersItem shows
    /// with "T".
    /// </summary>
    public static DateTime GetTime(byte[] bytes)
    {
        DateTime now = DateTime.Now;
        now = DateTime.Parse(now.ToString("1970-01-01 00:00:00"));
        return now.AddSeconds(BitConverter.ToSingle(bytes, 0));
    }
    /// <summary>
    /// Binds a random local port from 30000 to 59999, seeding Random from a new Guid so calls close
    /// together get different seeds. If the bind fails, for example because the port is taken, one
    /// more random port is tried, and a second failure throws.
    /// </summary>
    private static UdpClient GetUdpClient()
    {
        UdpClient client = null;
        try
        {
            Random random = new Random(Guid.NewGuid().GetHashCode());
            client = new UdpClient(random.Next(30000, 60000));
        }
        catch (Exception)
        {
            Random random2 = new Random(Guid.NewGuid().GetHashCode());
            client = new UdpClient(random2.Next(30000, 60000));
        }
        return client;
    }
    // 获取VIPflags标识名
    public static string getFlagsName(string flags)
    {
        // Compares flags exactly and case-sensitively with the letters c to g; any other value,
        // null included, gets the fallback label.
        if (flags == "c")
        {
            return "普通VIP";
        }
        if (flags == "d")
        {
            return "超级VIP";
        }
        if (flags == "e")
        {
            return "普通管理";
        }
        if (flags == "f")
        {
            return "超级管理";
        }
        if (flags == "g")
        {
            return "客服管理";
        }
        return "普通会员";
    }

    // 获取VIP颜色
    public static Color getFlagsColor(string flags)
    {
        // Uses the same letters as getFlagsName, so each label has its own color; any other value
        // gets white.
        if (flags == "c")
        {
            return Color.Green;
        }
        if (flags == "d")
        {
            return Color.BlueViolet;
        }
        if (flags == "e")
        {
            return Color.FromArgb(0xdd, 0x7e, 0x6b);
        }
        if (flags == "f")
        {
            return Color.FromArgb(0xd9, 0xf2, 0x4c);
        }
        if (flags == "g")
        {
            return Color.Violet;
        }
        return Color.White;
    }

    /// <summary>
    /// Appends item to a fixed icon address and downloads the image synchronously on the calling
    /// thread on every call; a failed download or an image that cannot be decoded throws to the
    /// caller.
    /// </summary>
    public static DuiPictureBox getItem(string item)
    {
        string url = "http://www.playhub.example/login/new/img/ico" + item + ".gif";
        return new DuiPictureBox
        {
            AutoSize = false,
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 0x86),
            Image = Image.FromStream(new MemoryStream(new WebClient().DownloadData(url))),
            IsMoveParentPaint = false,
            Size = new Size(20, 20),
            SizeMode = PictureBoxSizeMode.Normal
        };
    }

    /// <summary>
    /// Writes two setinfo lines with the current login uid and password into one cfg under the game
    /// folder, then calls WriteCfg on config.cfg there. Configure.GamePath must end with a
    /// separator for the paths to join.
    /// </summary>
    public static void SetCfgInfo()
    {
        List<string> Cfgs = new List<string>
        {
            $"setinfo \"yluid\" \"{Configure.login.uid}\"",
            $"setinfo \"ylpass\" \"{Configure.login.password}\""
        };
        OperateIniFile.WriteCfgData(Cfgs, Configure.GamePath + "cstrike_schinese\\ylcs.cfg");
        OperateIniFile.WriteCfg(Configure.GamePath + "cstrike_schinese\\config.cfg");
        Thread.Sleep(100);
    }

    public static void KillProc(string strProcName)
    {
        try
        {
            // Strips every ".exe" because GetProcessesByName takes names without an extension.
            // Only the first matching process is killed, and any failure is ignored.
            Process[] processesByName = Process.GetProcessesByName(strProcName.Replace(".exe", ""));
            if ((processesByName != null) && (processesByName.Length != 0))
            {
                processesByName[0].Kill();
            }
        }
        catch
        {
        }
    }
    public static bool DeskExists()
    {
        // Checks for one fixed shortcut name on the current user's desktop.
        return System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" +  "示例CS平台.lnk");
    }
    // 在桌面创建目标的快捷方式
    public static bool CreateDesktopShortcut(string FileName, string exePath)
    {
        // Replaces any shortcut with the same name and points the new one at exePath, taking its
        // icon from exePath. The working directory is this process's current directory, not
        // exePath's folder. Any failure, including a COM error from the scripting host, gives
        // false.
        try
        {
            string desk = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\";
            if (System.IO.File.Exists(desk + FileName + ".lnk"))
            {
                System.IO.File.Delete(desk + FileName + ".lnk");
            }
            WshShell shell = new WshShell();
            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut) shell.CreateShortcut(desk + FileName + ".lnk");
            shortcut.TargetPath = exePath;
            shortcut.WorkingDirectory = System.Environment.CurrentDirectory;
            shortcut.WindowStyle = 1;
            shortcut.Description = FileName;
            shortcut.IconLocation = exePath;
            shortcut.Arguments = "";
            shortcut.Save();
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    // 释放资料文件
    public static bool ExtractResFile(string resFileName, string outputFile)
    {

        // An existing outputFile counts as extracted without its content being checked. If
        // resFileName names no embedded resource, the stream is null and the BufferedStream
        // constructor throws, so false is returned before any output file is created. Data is
        // copied in 1 MiB chunks.
        bool ret = false;

        if (System.IO.File.Exists(outputFile))
        {
            return true;
        }


        System.IO.BufferedStream inStream = null;
        System.IO.FileStream outStream = null;

        try
        {
            inStream = new System.IO.BufferedStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resFileName));
            outStream = new System.IO.FileStream(outputFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            byte[] buffer = new byte[1048576]; //指定缓存大小
            int bytesRead = 0;
            while ((bytesRead = inStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                outStream.Write(buffer, 0, bytesRead);
            }
            outStream.Flush();
            ret = true;
        }
        catch (Exception)
        {
        }
        finally
        {
            if (outStream != null)
            {
                outStream.Close();
            }
            if (inStream != null)
            {
                inStream.Close();
            }
            // A half-written file would be taken as extracted by the next call.
            if (!ret && outStream != null)
            {
                System.IO.File.Delete(outputFile);
            }
        }
        return ret;
    }

    //探针程序是否存在
    public static bool getVersion(string path)
    {
        // Returns true only when the file exists and its first two bytes are not the MZ signature
        // of Windows executables; a missing file, a read error or an executable gives false. An
        // empty file leaves both bytes zero and so gives true.
        try
        {
            if (System.IO.File.Exists(path))
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] bytes = new byte[2];
                    stream.Read(bytes, 0, bytes.Length);
                    if (Encoding.UTF8.GetString(bytes, 0, 2) != "MZ")
                    {
                        return true;
                    }
                }
            }
        }
        catch(Exception)
        {

        }
        return false;
    }

    public static bool sendVGuardCmd(string cmd)
    {
        try
        {
            // Tries three window class names in the order written and uses the first window found.
            int handle = FindWindowA("CSPub",null);
            if (handle<=0)
            { 
                handle = FindWindowA("Valve001", null);
                if (handle<=0)
                    handle = FindWindowA("SDL_app", null);
            }
            if(handle > 0)
            {
                CsPlatform.Po.COPYDATASTRUCT cd = default(CsPlatform.Po.COPYDATASTRUCT);
                cd.dwData = IntPtr.Zero;
                // cbData counts the command's characters plus one for a terminating zero. True
                // means only that a window was found and sent the message; its reply is not
                // checked.
                cd.cbData = cmd.Length + 1;
                cd.lpData = cmd;
                SendMessageA(handle, 74, 18, ref cd);
                return true;
            }
            return false;
        }
        catch (Exception)
        {
        }
        return false;
    }
}
