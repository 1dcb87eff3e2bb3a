// Stand-in for MelraRia.exe, the platform's launcher: it starts CsPlatform.exe from its own folder
// with the arguments it was given, as the real launcher does with the launch signature.
using System;
using System.Diagnostics;
using System.IO;

namespace MelraRia
{
    static class Program
    {
        static void Main(string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CsPlatform.exe");
            Process.Start(new ProcessStartInfo(exe, string.Join(" ", args)) { UseShellExecute = false });
        }
    }
}
