/*
 * Carries the new running state from DesktopChecker's IsRunning setter to StatusChanged
 * subscribers; the value is fixed at construction.
 */
using System;

namespace galtanex.KeepMyDesktopClean
{
    /// <summary>
    /// ステータスが変更された時
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 監視が起動したかのフラグ
        /// </summary>
        private readonly bool _IsRunning;

        /// <summary>
        /// 監視が起動したかのフラグ
        /// </summary>
        public bool IsRunning
        {
            get { return _IsRunning; }
        }

        public StatusChangedEventArgs(bool running)
        {
            _IsRunning = running;
        }
    }

}
