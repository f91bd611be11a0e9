/*
 * Shows a modal warning that lists the desktop file count and size against the limits in Option,
 * and plays the alarm sound. The caller sets TotalFileSize and TotalFileCount before showing the
 * form. Load registers the form in Status.Instance.ShowedNotifyWarningForm, and FormClosing clears
 * that registration unless it cancels the close. User-initiated closes are cancelled until a
 * re-examination finds both totals within the limits; the Close button is enabled and the sound
 * stopped at that point. Re-examination runs a DesktopFileCounter without setting IsAsync and
 * reads its totals straight after Execute.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

namespace galtanex.KeepMyDesktopClean
{
    /// <summary>
    /// 通知警告フォーム
    /// </summary>
    public partial class NotifyWarningForm : Form
    {
        ///<summary>
        ///各状態
        ///</summary>
        private readonly Option _Option;

        /// <summary>
        /// 閉じるボタンが有効かのフラグ
        /// </summary>
        private bool _IsCloseEnabled;

        /// <summary>
        /// The title and icon set here replace the designer values, and TopMost follows the option
        /// instead of the designer's true.
        /// </summary>
        public NotifyWarningForm(Option option)
        {
            InitializeComponent();
            Icon = Properties.Resources.Start;
            Text = Application.ProductName;

            _Option = option;

            // オプションに従ってトップ表示を決定する
            TopMost = option.IsShowTopMost;
        }

        /// <summary>
        /// Set by the caller before ShowDialog, since Load reads both totals to build the list.
        /// </summary>
        public long TotalFileSize { get; set; }

        public long TotalFileCount { get; set; }

        /// <summary>
        /// OKボタンを押した時の処理
        /// </summary>
        private void _ButtonOkClick(object sender, EventArgs e)
        {
            // The button is enabled only after a passing re-examination, so FormClosing lets this
            // close through.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        private void NotifyWarningFormLoad(object sender, EventArgs e)
        {
            // Registered before the result is shown and the sound played, so other code can see
            // the open warning from Load onward.
            Status.Instance.ShowedNotifyWarningForm = this;

            // 結果を表示する
            ShowResult();

            Debug.WriteLine("音声再生開始");
            PlaySound();
        }

        /// <summary>
        /// フォームを閉じる時の処理
        /// </summary>
        private void NotifyWarningFormFormClosing(object sender, FormClosingEventArgs e)
        {
            var isUserClosing = false;

            // None and UserClosing count as user-initiated; shutdown, Task Manager, MDI parent,
            // owner and Application.Exit closes are always allowed, and any other reason throws.
            switch (e.CloseReason)
            {
                case CloseReason.None:
                case CloseReason.UserClosing:
                    isUserClosing = true;
                    break;
                case CloseReason.WindowsShutDown:
                case CloseReason.MdiFormClosing:
                case CloseReason.TaskManagerClosing:
                case CloseReason.FormOwnerClosing:
                case CloseReason.ApplicationExitCall:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Cleared first and set again if the close is cancelled, so the registration stays set
            // exactly while the form remains open.
            Status.Instance.ShowedNotifyWarningForm = null;
            if (isUserClosing && (!_IsCloseEnabled))
            {
                // Keeps the warning open until a re-examination has set _IsCloseEnabled.
                e.Cancel = true;
                Status.Instance.ShowedNotifyWarningForm = this;
            }
        }

        /// <summary>
        /// 再検査ボタン押下時
        /// </summary>
        private void _ButtonReExaminationClick(object sender, EventArgs e)
        {
            Debug.WriteLine("再検査開始");

            // 再検査
            var fc = new DesktopFileCounter(_Option);
            // IsAsync is not set here, and the totals are read right after Execute returns.
            fc.Execute();
            TotalFileSize = fc.TotalFileSize;
            TotalFileCount = fc.TotalFileCount;

            // 再検査結果を再表示する
            ShowResult();

            // The pass or fail test uses Status.Instance.Option, while the list text uses this
            // form's _Option.
            if (Status.Instance.IsNotifyWarning(TotalFileSize, TotalFileCount))
            {
                Debug.WriteLine("音声再生開始");
                PlaySound();
            }
            else
            {
                Debug.WriteLine("音声停止");

                // 基準以下ならば、音声停止し、閉じるボタンを有効にする
                _IsCloseEnabled = true;
                // After a pass, only closing is left: Close is enabled, and re-examination and
                // sound stop are disabled.
                _ButtonClose.Enabled = true;
                _ButtonReExamination.Enabled = false;
                _ButtonStopSound.Enabled = false;
                Status.Instance.MusicPlayer.Stop();
            }
        }

        /// <summary>
        /// 音声停止ボタンを押下時
        /// </summary>
        private void _ButtonStopSoundClick(object sender, EventArgs e)
        {
            // Disables only this button; a later failing re-examination enables it again through
            // PlaySound.
            _ButtonStopSound.Enabled = false;
            Status.Instance.MusicPlayer.Stop();
        }

        /// <summary>
        /// 結果表示
        /// </summary>
        private void ShowResult()
        {
            // 再検査の結果を表示
            var isValidCountBool = false;
            var isValidSizeBool = false;
            _ListBox.Items.Clear();
            // The "#,#" format yields an empty string for 0, hence the "0" fallback; 1234567
            // becomes "1,234,567".
            string realCountString = TotalFileCount.ToString("#,#", CultureInfo.InvariantCulture);
            if (realCountString.Length == 0)
            {
                realCountString = "0";
            }
            string realSizeString = TotalFileSize.ToString("#,#", CultureInfo.InvariantCulture);
            if (realSizeString.Length == 0)
            {
                realSizeString = "0";
            }

            // The limit is a decimal and the total is compared after implicit conversion; equal to
            // the limit is normal, e.g. a limit of 10 with 10 files passes and 11 fails.
            if (_Option.TotalCountOfDesktop < TotalFileCount)
            {
                _ListBox.Items.Add(String.Format("現在のファイル個数({1}個)が上限({0}個)を超えています。", _Option.TotalCountOfDesktop, realCountString));
            }
            else
            {
                _ListBox.Items.Add(String.Format("現在のファイル個数({0}個)は正常です。", realCountString));
                isValidCountBool = true;
            }
            if (_Option.TotalSizeOfDesktop < TotalFileSize)
            {
                _ListBox.Items.Add(String.Format("現在のファイルサイズ({1}MB)が上限({0}MB)を超えています。", _Option.TotalSizeOfDesktop, realSizeString));
            }
            else
            {
                _ListBox.Items.Add(String.Format("現在のファイルサイズ({0}MB)は正常です。", realSizeString));
                isValidSizeBool = true;
            }
            // Only when subfolders count and both limits are exceeded: a second count with
            // IgnoreFolder set gives the subfolder share as a difference, e.g. 25 total minus 15
            // gives 10.
            if ((!_Option.IsExcludeSubFolder) && (!isValidCountBool) && (!isValidSizeBool))
            {
                // 対象外になっている量を計算
                var fc = new DesktopFileCounter(_Option);
                fc.IgnoreFolder = true;
                fc.Execute();
                _ListBox.Items.Add("----------------");
                _ListBox.Items.Add(String.Format("※ {0}個のファイルがサブフォルダに存在します。", TotalFileCount - fc.TotalFileCount));
                _ListBox.Items.Add(String.Format("※ {0}MBのファイルがサブフォルダに存在します。", TotalFileSize - fc.TotalFileSize));
            }

            // 正常ならば音声停止
            if (isValidSizeBool && isValidCountBool)
            {
                // The sound is stopped only if the option uses it and both limits pass.
                if (_Option.IsWarningAlarmSound)
                {
                    Status.Instance.MusicPlayer.Stop();
                }
            }
        }

        /// <summary>
        /// 音声を再生
        /// </summary>
        private void PlaySound()
        {
            // The stop button appears only when the sound option is on; if the file does not
            // exist, nothing plays, but the button is still enabled.
            if (_Option.IsWarningAlarmSound)
            {
                // 音声プレイヤーを使用するのならば
                _ButtonStopSound.Visible = true;
                _ButtonStopSound.Enabled = true;

                // 音声データが存在するのならば
                if (System.IO.File.Exists(_Option.AlarmSoundFile))
                {
                    // Repeat mode keeps playing until a player Stop call, e.g. from the stop
                    // button or a passing re-examination.
                    if (_Option.IsWarningEnableRepeat)
                    {
                        // 音声を繰り返し再生
                        Status.Instance.MusicPlayer.PlayRepeat(_Option.AlarmSoundFile);
                    }
                    else
                    {
                        // 音声を一回再生
                        Status.Instance.MusicPlayer.Play(_Option.AlarmSoundFile);
                    }
                }
            }
            else
            {
                _ButtonStopSound.Visible = false;
            }
        }
    }
}
