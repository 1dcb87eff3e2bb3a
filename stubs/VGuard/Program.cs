// Stand-in for VGuard.exe, the anti-cheat launcher that CsPlatform extracts into the game folder:
// started there, it starts the game (hl.exe, else cstrike.exe) in the same folder with its own arguments.
using System;
using System.Diagnostics;
using System.IO;

namespace VGuard
{
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = Environment.CurrentDirectory;
            string game = Path.Combine(folder, File.Exists(Path.Combine(folder, "hl.exe")) ? "hl.exe" : "cstrike.exe");
            Process.Start(new ProcessStartInfo(game, string.Join(" ", args)) { UseShellExecute = false, WorkingDirectory = folder });
        }
    }
}
