/*
 * Runs the periodic desktop check on a Windows Forms timer, whose Tick fires on the UI thread,
 * with the interval taken from Option.RunInterval in minutes. Setting IsRunning raises
 * StatusChanged and then starts or stops the timer. Each tick starts an asynchronous
 * DesktopFileCounter unless one is still pending. When it completes, the handler stores the totals
 * and tests them through Status.Instance: below the limits any sound is stopped, and above them
 * either the alarm sound or a modal NotifyWarningForm is shown while the timer is paused. With
 * IsExecuteAtRun, the first tick after Start comes in one second and later ticks use the
 * configured interval.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace galtanex.KeepMyDesktopClean
{
    /// <summary>
    /// デスクトップをチェックする処理
    /// </summary>
    public class DesktopChecker
    {
        /// <summary>
        /// Held by reference; the interval is recomputed from it on every tick, so interval changes
        /// made to this same object apply from the next tick.
        /// </summary>
        private readonly Option _Option;

        /// <summary>
        /// 判定のインターバル用のタイマー
        /// </summary>
        private readonly Timer _CheckingTimer;

        /// <summary>
        /// 実行中かのフラグ
        /// </summary>
        private bool _IsRunning;

        /// <summary>
        /// 起動時の一回目かのフラグ
        /// </summary>
        private bool _FirstTime;

        /// <summary>
        /// TotalFileSize
        /// </summary>
        private long _TotalFileSize;

        /// <summary>
        /// TotalFileCount
        /// </summary>
        private long _TotalFileCount;

        /// <summary>
        /// 検査中かのフラグ
        /// </summary>
        private bool _IsSearching;

        public DesktopChecker(Option option)
        {
            _Option = option;

            // 初期処理
            _IsRunning = false;
            _FirstTime = true;

            _TotalFileSize = 0L;
            _TotalFileCount = 0L;

            // 定期実行でチェックを行うためのタイマーの設定
            _CheckingTimer = new Timer();
            // Minutes to milliseconds: the default of 3 gives 3 * 60 * 1000 = 180000 ms. A
            // RunInterval of 0 gives 0, which Timer.Interval rejects with
            // ArgumentOutOfRangeException.
            _CheckingTimer.Interval = _Option.RunInterval * 60 * 1000;
            _CheckingTimer.Tick += _CheckingTimer_Tick;
        }

        /// <summary>
        /// Totals from the last completed count; both stay 0 until the first count finishes.
        /// </summary>
        public long TotalFileSize
        {
            get { return _TotalFileSize; }
        }

        public long TotalFileCount
        {
            get { return _TotalFileCount; }
        }

        /// <summary>
        /// 実行中か取得する
        /// </summary>
        public bool IsRunning
        {
            get { return _IsRunning; }
            set
            {
                // Only a real change raises the event and starts or stops the timer, so assigning
                // the current value again does nothing.
                if (_IsRunning != value)
                {
                    _IsRunning = value;
                    // Subscribers are notified before the timer is actually started or stopped.
                    InvokeStatusChanged(new StatusChangedEventArgs(_IsRunning));

                    // ステータスに従って、起動と停止を調整
                    if (IsRunning)
                    {
                        Start();
                    }
                    else
                    {
                        Stop();
                    }
                }
            }
        }

        // 起動完了した時のイベントを作成 
        public event StatusChangedEventHandler StatusChanged;

        // StatusChangedイベントを発生させるメソッド
        private void InvokeStatusChanged(StatusChangedEventArgs e)
        {
            // A null check is needed because the event has no subscribers until something attaches
            // to it.
            if (StatusChanged != null)
            {
                StatusChanged(this, e);
            }
        }

        public event RunWorkerCompletedEventHandler RunWorkerCompletedEvent;

        // RunWorkerCompletedイベントを発生させるメソッド
        private void InvokeRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            if (RunWorkerCompletedEvent != null)
            {
                RunWorkerCompletedEvent(this, e);
            }
        }

        /// <summary>
        /// チェック処理開始
        /// </summary>
        public void Start()
        {
            //起動時に一度だけ実行する場合、残りの時間を待たずに直後に実行する
            if (_Option.IsExecuteAtRun)
            {
                // One second instead of a full interval, so the first check runs almost at once;
                // the tick handler then restores the normal interval.
                _CheckingTimer.Interval = 1000;
            }
            _CheckingTimer.Start();
            Debug.WriteLine("タイマー開始");
        }

        /// <summary>
        /// タイマー実行
        /// </summary>
        private void _CheckingTimer_Tick(object sender, EventArgs e)
        {
            //起動時に一度だけ実行する場合、その後定期実行されるように、タイマー間隔を戻す
            if (_Option.IsExecuteAtRun)
            {
                // Restores the full interval after the one-second start tick, so later checks run
                // every RunInterval minutes.
                _CheckingTimer.Interval = _Option.RunInterval * 60 * 1000;
            }

            // The first-tick flag only chooses which branch runs; later ticks also reset the
            // interval from the option.
            if (_FirstTime)
            {
                _FirstTime = false;
                Debug.WriteLine("起動設定 常に一回目");
            }
            else
            {
                // 起動設定その二：定期実行
                _CheckingTimer.Interval = _Option.RunInterval * 60 * 1000; // 定期実行というタイマーの設定
                Debug.WriteLine("起動設定 常に定期実行");
            }

            // 定期判定
            if (!_IsSearching)
            {
                // Set before the counter starts, so a tick that arrives before the completion
                // handler runs does not start a second count.
                _IsSearching = true;
                var fc = new DesktopFileCounter(_Option);
                // In async mode, the totals are read only in the completion handler, not after
                // Execute returns.
                fc.IsAsync = true;
                fc.RunWorkerCompletedEvent += FileCounter_RunWorkerCompletedEvent;
                fc.Execute();
            }
        }

        private void FileCounter_RunWorkerCompletedEvent(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The sender is the counter created by the tick, with its totals filled in.
                var fc = (DesktopFileCounter)sender;
                // With IsAsync the totals are final only here, once the worker has finished.
                _TotalFileSize = fc.TotalFileSize;
                _TotalFileCount = fc.TotalFileCount;

                // The limits come from Status.Instance.Option, which may not be the same object as
                // _Option held here.
                if (!Status.Instance.IsNotifyWarning(fc.TotalFileSize, fc.TotalFileCount))
                {
                    Debug.WriteLine("閾値未満");
                    // Stops a repeating alarm started on an earlier tick once the desktop is back
                    // within the limits.
                    Status.Instance.MusicPlayer.Stop();
                    return;
                }

                Debug.WriteLine("閾値以上");
                try
                {
                    // The timer is paused while a warning or modal dialog is shown, so ticks do
                    // not pile up, and the finally block re-enables it if monitoring is still on.
                    _CheckingTimer.Enabled = false;

                    // With the dialog turned off, only the sound is played; the return still runs
                    // both finally blocks, so the timer is re-enabled and the busy flag cleared.
                    if (!_Option.IsWarningShowDialog)
                    {
                        Debug.WriteLine("ダイアログ非表示");
                        if (_Option.IsWarningAlarmSound)
                        {
                            // 音声プレイヤーを使用するのならば
                            // 音声を再生
                            if (!_Option.IsWarningEnableRepeat)
                            {
                                // 音声を一回再生
                                Status.Instance.MusicPlayer.Play(_Option.AlarmSoundFile);
                            }
                            else
                            {
                                // 音声を繰り返し再生
                                Status.Instance.MusicPlayer.PlayRepeat(_Option.AlarmSoundFile);
                            }
                        }
                        return;
                    }

                    // 警告通知実施（設定画面表示中は通知しない）
                    if (_Option.IsWarningShowDialog && Status.Instance.ShowedSettingForm == null)
                    {
                        // Reached only when no settings form is open; while one is shown, this
                        // tick shows no warning.
                        var ow = new NotifyWarningForm(_Option);
                        ow.TotalFileSize = fc.TotalFileSize;
                        ow.TotalFileCount = fc.TotalFileCount;
                        // ShowDialog blocks until the warning is closed, so the timer stays
                        // disabled and _IsSearching stays true for that whole time.
                        ow.ShowDialog();
                    }
                }
                finally
                {
                    // The timer resumes only if monitoring is still on; if IsRunning was set false
                    // meanwhile, it stays off.
                    _CheckingTimer.Enabled = _IsRunning;
                }
            }
            finally
            {
                // Cleared on every exit, including early returns and exceptions, so the next tick
                // can start a new count.
                _IsSearching = false;
            }
        }

        /// <summary>
        /// タイマー停止
        /// </summary>
        private void Stop()
        {
            // Stops further ticks; a count already running still raises its completion handler,
            // which then leaves the timer disabled because _IsRunning is false.
            _CheckingTimer.Stop();
            _IsRunning = false;
            Debug.WriteLine(@"タイマー停止");
        }
    }
}
