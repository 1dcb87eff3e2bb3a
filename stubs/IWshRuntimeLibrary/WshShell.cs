// Stand-in for the Windows Script Host object library (IWshRuntimeLibrary), a COM library that does
// not exist under Mono. It keeps the members CsPlatform calls and writes the shortcut as a text file
// with one "Name=value" line per property.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        string Arguments { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            public WshShortcut(string fullName)
            {
                FullName = fullName;
            }

            public string FullName { get; }
            public string TargetPath { get; set; }
            public string WorkingDirectory { get; set; }
            public int WindowStyle { get; set; }
            public string Description { get; set; }
            public string IconLocation { get; set; }
            public string Arguments { get; set; }

            public void Save()
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FullName)));
                File.WriteAllLines(FullName, new[]
                {
                    "TargetPath=" + TargetPath,
                    "WorkingDirectory=" + WorkingDirectory,
                    "Arguments=" + Arguments,
                    "Description=" + Description,
                    "IconLocation=" + IconLocation,
                    "WindowStyle=" + WindowStyle
                });
            }
        }
    }
}
