// Stand-in for hl.exe, the game: on its first run it creates its video settings key, as the real
// game does, and every run appends the command line it was started with to hl.log beside itself.
using System;
using System.IO;
using Microsoft.Win32;

namespace hl
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Valve\\Half-Life\\Settings"))
            {
                if (key.GetValue("ScreenWidth") == null)
                {
                    key.SetValue("ScreenWidth", 800, RegistryValueKind.DWord);
                    key.SetValue("ScreenHeight", 600, RegistryValueKind.DWord);
                    key.SetValue("ScreenWindowed", 0, RegistryValueKind.DWord);
                    key.SetValue("ScreenBPP", 32, RegistryValueKind.DWord);
                }
            }
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hl.log"), string.Join(" ", args) + Environment.NewLine);
        }
    }
}
