// Stand-in for the Windows Script Host object model (COM library IWshRuntimeLibrary), which does not
// exist outside Windows. Only the members DownloadForm.Createshortcut calls are here. Save writes the
// shortcut as a small executable shell script that starts its target in its working directory, so
// that starting the ".lnk" starts the game, as a shortcut does on Windows.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        void Save();
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        private readonly string fullName;

        public WshShortcut(string pathLink)
        {
            fullName = pathLink;
        }

        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }

        public void Save()
        {
            string target = ToUnixPath(TargetPath);
            // A managed target is started the way Mono starts an .exe; anything else is run as it is.
            string run = target.EndsWith(".exe") ? "mono " + Quote(target) : Quote(target);
            string script = "#!/bin/sh\n# " + Description + "\ncd " + Quote(ToUnixPath(WorkingDirectory)) + " && exec " + run + " \"$@\"\n";
            string path = ToUnixPath(fullName);
            File.WriteAllText(path, script);
            System.Diagnostics.Process.Start("chmod", "+x " + Quote(path)).WaitForExit();
        }

        static string ToUnixPath(string p)
        {
            return (p ?? "").Replace('\\', '/');
        }

        static string Quote(string s)
        {
            return "'" + s.Replace("'", "'\\''") + "'";
        }
    }
}
