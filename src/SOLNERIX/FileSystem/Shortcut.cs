/*
 * Creates or removes a Windows .lnk shortcut file through the Windows Script Host. The constructor
 * fixes the shortcut path and its target and sets defaults for the optional properties. Create
 * copies all of them onto a WSH shortcut object and saves it. Create calls Delete first, so any
 * existing shortcut at that path is always replaced rather than updated.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using IWshRuntimeLibrary;

namespace SOLNERIX.FileSystem {
    public class Shortcut {
        private readonly String _ShortcutPath;
        private readonly String _ApplicationPath;

        /// <summary>
        /// 引数を取得または設定します。
        /// </summary>
        public String Arguments {
            get;
            set;
        }

        /// <summary>
        /// 作業フォルダを取得または設定します。
        /// </summary>
        public String WorkingDirectory {
            get;
            set;
        }

        /// <summary>
        /// ホットキーを取得または設定します。
        /// </summary>
        public String HotKey {
            get;
            set;
        }

        /// <summary>
        /// ウィンドウスタイルを取得または設定します。
        /// </summary>
        public Int32 WindowStyle {
            get;
            set;
        }

        /// <summary>
        /// 説明を取得または設定します。
        /// </summary>
        public String Description {
            get;
            set;
        }
        
        /// <summary>
        /// アイコンパスを取得または設定します。
        /// </summary>
        public String IconLocation {
            get;
            set;
        }

        /// <summary>
        /// 新しいショートカットクラスのインスタンスを初期化します。
        /// </summary>
        public Shortcut(String shortcutPath, String applicationPath) {
            _ShortcutPath = shortcutPath;
            _ApplicationPath = applicationPath;

            // A window style of 1 opens the target in a normal window, and the empty strings mean
            // no arguments, hotkey or description.
            WindowStyle = 1;
            Arguments = String.Empty;
            WorkingDirectory = String.Empty;
            HotKey = String.Empty;
            Description = String.Empty;
            // The icon defaults to index 0 inside the target file; for example, C:\Tools\app.exe
            // gives C:\Tools\app.exe,0.
            IconLocation = _ApplicationPath + ",0";
        }

        /// <summary>
        /// ショートカットを作成します。
        /// </summary>
        public void Create() {
            // CreateShortcut opens an existing .lnk if one is there, so deleting it first keeps
            // its old settings from carrying over.
            Delete();
            IWshRuntimeLibrary.WshShell wshShell = new IWshRuntimeLibrary.WshShell();
            IWshRuntimeLibrary.IWshShortcut iWshShortcut = (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(_ShortcutPath);
            iWshShortcut.TargetPath = _ApplicationPath;
            iWshShortcut.Arguments = Arguments;
            // A null or empty working directory falls back to the target's folder; for example,
            // C:\Tools\app.exe gives C:\Tools.
            if (String.IsNullOrEmpty(WorkingDirectory)) {
                iWshShortcut.WorkingDirectory = Path.GetDirectoryName(_ApplicationPath);
            } else {
                iWshShortcut.WorkingDirectory = WorkingDirectory;
            }
            iWshShortcut.Hotkey = HotKey;
            iWshShortcut.WindowStyle = WindowStyle;
            iWshShortcut.Description = Description;
            iWshShortcut.IconLocation = IconLocation;
            // The COM shortcut object is released even when Save throws, for example on an
            // unwritable path, and the exception still reaches the caller.
            try {
                iWshShortcut.Save();
            } finally {
                if (Marshal.IsComObject(iWshShortcut)) Marshal.ReleaseComObject(iWshShortcut);
            }            
        }

        /// <summary>
        /// ショートカットファイルを削除します。
        /// </summary>
        public void Delete() {
            // When no file exists at the path, nothing happens, so Delete is safe to call before
            // any shortcut has been created.
            if (File.Exists(_ShortcutPath)) {
                File.Delete(_ShortcutPath);
            }
        }
    }
}
