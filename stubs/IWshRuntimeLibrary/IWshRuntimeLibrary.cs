// Stand-in for the Windows Script Host Object Model (COM library IWshRuntimeLibrary, wshom.ocx),
// which is not to be had here. Only the members the updater calls: WshShell.CreateShortcut and
// IWshShortcut.TargetPath/Description/Save. Save writes the shortcut file at its path as a small
// text file (desktop-entry style) holding its target and description.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Description { get; set; }
        void Save();
    }

    public interface WshShell
    {
        object CreateShortcut(string PathLink);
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

        public WshShortcut(string fullName)
        {
            this.fullName = fullName;
        }

        public string TargetPath { get; set; }
        public string Description { get; set; }

        public void Save()
        {
            File.WriteAllText(fullName, "[Desktop Entry]\nType=Application\nName=" + Description + "\nExec=" + TargetPath + "\n");
        }
    }
}
