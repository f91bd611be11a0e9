/*
 * Holds the user settings as plain properties, with defaults set in the constructor. The
 * constructor also picks a default alarm sound: it lists a fixed system media folder and keeps the
 * last file whose name ends in lower-case ".wav". Clone returns a new object with every property
 * copied. DeepCopy overwrites this instance's properties from another object, so code holding this
 * reference sees the new values. Because Clone uses the constructor, each clone also scans the
 * folder before its AlarmSoundFile is overwritten.
 */
using System;
using System.IO;

namespace galtanex.KeepMyDesktopClean
{
    /// <summary>
    /// 設定クラスです。
    /// </summary>
    public class Option
    {
        /// <summary>
        /// 起動時に一度だけ実行するか判断するフラグ
        /// </summary>
        public bool IsExecuteAtRun { get; set; }

        /// <summary>
        /// 定期実行判定のインターバル（Min）
        /// </summary>
        public int RunInterval { get; set; }

        /// <summary>
        /// デスクトップの合計ファイルサイズ
        /// </summary>
        public decimal TotalSizeOfDesktop { get; set; }

        /// <summary>
        /// デスクトップの合計ファイル数
        /// </summary>
        public decimal TotalCountOfDesktop { get; set; }

        /// <summary>
        /// デスクトップのショートカットを対象外にする
        /// </summary>
        public bool IsExcludeShortcut { get; set; }

        /// <summary>
        /// デスクトップのサブフォルダを対象外にする
        /// </summary>
        public bool IsExcludeSubFolder { get; set; }

        /// <summary>
        /// シンボリックリンクを無視する
        /// </summary>
        public bool IsIgnoreSymbolicLink { get; set; }

        /// <summary>
        /// フォルダをファイルとしてカウントする
        /// </summary>
        public bool CountFolderAsFile { get; set; }

        /// <summary>
        /// 警告表示:ダイアログを表示する
        /// </summary>
        public bool IsWarningShowDialog { get; set; }

        /// <summary>
        /// 警告表示:常に左上に表示する
        /// </summary>
        public bool IsShowTopMost { get; set; }

        /// <summary>
        /// 警告表示:警告音を鳴らす
        /// </summary>
        public bool IsWarningAlarmSound { get; set; }

        /// <summary>
        /// 警告表示:警告音を鳴らす場合に再生するファイル名
        /// </summary>
        public string AlarmSoundFile { get; set; }

        /// <summary>
        /// 警告表示:警告音をリピートする
        /// </summary>
        public bool IsWarningEnableRepeat { get; set; }

        /// <summary>
        /// 設定画面:パスワードで保護する
        /// </summary>
        public bool IsProtectByPassword { get; set; }

        /// <summary>
        /// 設定画面:パスワード
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Windows 起動時に自動実行する
        /// </summary>
        public bool RunAutomaticallyWhenYouStartWindows { get; set; }

        /// <summary>
        /// ログファイルを出力する
        /// </summary>
        public bool OutputLogFile { get; set; }

        public Option()
        {
            // 初期値を設定
            IsExecuteAtRun = true;
            // In minutes; DesktopChecker multiplies it by 60 * 1000 for the timer.
            RunInterval = 3;
            // Compared against the megabyte total from DesktopFileCounter, so the default of 100 is
            // 100 MB.
            TotalSizeOfDesktop = 100;
            // Compared with strict greater-than, so with this default 10 files are allowed and 11
            // trigger a warning.
            TotalCountOfDesktop = 10;
            IsExcludeShortcut = false;
            IsExcludeSubFolder = true;
            IsIgnoreSymbolicLink = true;
            CountFolderAsFile = true;
            IsWarningShowDialog = true;
            IsShowTopMost = true;
            IsWarningAlarmSound = true;
            AlarmSoundFile = string.Empty;
            IsWarningEnableRepeat = true;
            IsProtectByPassword = false;
            Password = string.Empty;
            RunAutomaticallyWhenYouStartWindows = true;
            OutputLogFile = false;

            // 警告音の初期値
            if (AlarmSoundFile == string.Empty)
            {
                // The folder is a fixed absolute path. If it is missing, no file is listed and
                // AlarmSoundFile stays empty.
                var di = new DirectoryInfo(@"C:\WINDOWS\Media");
                // Only DirectoryNotFoundException is caught; other errors from listing the folder
                // propagate out of the constructor.
                FileInfo[] fis;
                try
                {
                    fis = di.GetFiles();
                }
                catch (DirectoryNotFoundException)
                {
                    fis = new FileInfo[0];
                }
                // The loop does not stop at the first match, so the last matching file in GetFiles
                // order wins, and that order is not guaranteed.
                foreach (var fi in fis)
                {
                    var fileName = fi.Name;
                    // This is a case-sensitive suffix test, so ".WAV" never matches.
                    if (fileName.EndsWith(".wav", StringComparison.Ordinal))
                    {
                        // Builds the full path from the folder and the file name.
                        AlarmSoundFile = fi.DirectoryName + "\\" + fi.Name;
                    }
                }
            }
        }

        /// <summary>
        /// クローンを作成する
        /// </summary>
        /// <returns></returns>
        public Option Clone()
        {
            // The initializer runs after the constructor, so every value set here replaces a
            // constructor default.
            var clone = new Option
                            {
                                IsExecuteAtRun = IsExecuteAtRun,
                                RunInterval = RunInterval,
                                TotalSizeOfDesktop = TotalSizeOfDesktop,
                                TotalCountOfDesktop = TotalCountOfDesktop,
                                IsExcludeShortcut = IsExcludeShortcut,
                                IsExcludeSubFolder = IsExcludeSubFolder,
                                IsIgnoreSymbolicLink = IsIgnoreSymbolicLink,
                                CountFolderAsFile = CountFolderAsFile,
                                IsWarningShowDialog = IsWarningShowDialog,
                                IsShowTopMost = IsShowTopMost,
                                IsWarningAlarmSound = IsWarningAlarmSound,
                                AlarmSoundFile = AlarmSoundFile,
                                IsWarningEnableRepeat = IsWarningEnableRepeat,
                                IsProtectByPassword = IsProtectByPassword,
                                Password = Password,
                                RunAutomaticallyWhenYouStartWindows = RunAutomaticallyWhenYouStartWindows,
                                OutputLogFile = OutputLogFile,
                            };
            return clone;
        }

        /// <summary>
        /// オブジェクトをコピーする（参照アドレスを変えない）
        /// </summary>
        /// <param name="src"></param>
        public void DeepCopy(Option src)
        {
            // Copies the same properties as Clone; a new setting must be added to both, and given
            // a default in the constructor.
            IsExecuteAtRun = src.IsExecuteAtRun;
            RunInterval = src.RunInterval;
            TotalSizeOfDesktop = src.TotalSizeOfDesktop;
            TotalCountOfDesktop = src.TotalCountOfDesktop;
            IsExcludeShortcut = src.IsExcludeShortcut;
            IsExcludeSubFolder = src.IsExcludeSubFolder;
            IsIgnoreSymbolicLink = src.IsIgnoreSymbolicLink;
            CountFolderAsFile = src.CountFolderAsFile;
            IsWarningShowDialog = src.IsWarningShowDialog;
            IsShowTopMost = src.IsShowTopMost;
            IsWarningAlarmSound = src.IsWarningAlarmSound;
            AlarmSoundFile = src.AlarmSoundFile;
            IsWarningEnableRepeat = src.IsWarningEnableRepeat;
            IsProtectByPassword = src.IsProtectByPassword;
            Password = src.Password;
            RunAutomaticallyWhenYouStartWindows = src.RunAutomaticallyWhenYouStartWindows;
            OutputLogFile = src.OutputLogFile;
        }
    }
}
