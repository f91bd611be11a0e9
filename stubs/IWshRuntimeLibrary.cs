/*
 * スタンドイン: Windows Script Host のショートカット オブジェクト（IWshRuntimeLibrary の COM 相互運用）の代わり。
 * このマシンでは COM オブジェクトを作れず、本物の .lnk は書けない。Shortcut が設定するプロパティを保持し、
 * Save でショートカットのパスに、リンク先とその他のプロパティを「名前=値」の行で書き出す。
 */
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string WorkingDirectory { get; set; }
        string Hotkey { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShell
    {
        public IWshShortcut CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string _FullName;

        internal WshShortcut(string fullName)
        {
            _FullName = fullName;
        }

        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string Hotkey { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        /// <summary>
        /// Writes the properties as name=value text lines to the link path; the real
        /// WshShortcut.Save writes a binary shell link file there instead.
        /// </summary>
        public void Save()
        {
            File.WriteAllLines(_FullName, new[]
            {
                "TargetPath=" + TargetPath,
                "Arguments=" + Arguments,
                "WorkingDirectory=" + WorkingDirectory,
                "Hotkey=" + Hotkey,
                "WindowStyle=" + WindowStyle,
                "Description=" + Description,
                "IconLocation=" + IconLocation,
            });
        }
    }
}
