/*
 * Holds process-wide shared state, reached through a lazily created Instance: the current Option,
 * the user and common desktop paths, a sound player, and the warning and settings forms that are
 * currently open. IsNotifyWarning is the threshold test that DesktopChecker and NotifyWarningForm
 * use.
 */
using System;
using SOLNERIX.Media;

namespace galtanex.KeepMyDesktopClean
{
    /// <summary>
    /// ステータスクラス
    /// </summary>
    public class Status
    {
        private static Status _Instance;

        /// <summary>
        /// オプション
        /// </summary>
        public Option Option { get; set; }

        /// <summary>
        /// デスクトップのファイルパス
        /// </summary>
        public string DesktopFolderPath { get; private set; }

        /// <summary>
        /// 共通デスクトップのファイルパス
        /// </summary>
        public string CommonDesktopFolderPath { get; private set; }

        /// <summary>
        /// MusicPlayer
        /// </summary>
        public MusicPlayer MusicPlayer { get; private set; }

        /// <summary>
        /// 表示中の通知警告フォーム
        /// </summary>
        public NotifyWarningForm ShowedNotifyWarningForm { get; set; }

        /// <summary>
        /// 表示中の設定画面
        /// </summary>
        public SettingForm ShowedSettingForm { get; set; }

        public Status()
        {
            DesktopFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            CommonDesktopFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
            MusicPlayer = new MusicPlayer();
        }

        /// <summary>
        /// Created on first access; every later call returns that same object with its single
        /// MusicPlayer.
        /// </summary>
        public static Status Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new Status();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// True when either total strictly exceeds its limit, e.g. a size of 120 against a limit of
        /// 100; Option must be assigned before the first call, because it is dereferenced here.
        /// </summary>
        public bool IsNotifyWarning(long realSize, long realCount)
        {
            if (realSize > Option.TotalSizeOfDesktop)
            {
                // 容量オーバー
                return true;
            }
            if (realCount > Option.TotalCountOfDesktop)
            {
                // 個数オーバー
                return true;
            }
            return false;
        }
    }
}
