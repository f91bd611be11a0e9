/*
 * Runs as a hidden tool window that owns the tray icon and its context menu. The constructor first
 * moves the data folder from local to roaming app data, then loads the settings. It creates or
 * deletes the startup shortcut to match them, and starts the desktop checker. Menu and icon
 * actions that change state must pass CheckProtectedPassword first. Each dialog is opened only
 * once at a time, parented to any open warning form, and edits an Option clone that is copied back
 * and saved on OK. StatusChanged events from the checker keep the menu check, the icon and the
 * warning form in line with the running state.
 */
using SOLNERIX;
using SOLNERIX.FileSystem;
using SOLNERIX.System;
using System;
using System.IO;
using System.Windows.Forms;
using galtanex.KeepMyDesktopClean.Properties;
using Shortcut = SOLNERIX.FileSystem.Shortcut;

// ReSharper disable RedundantArgumentDefaultValue
// ReSharper disable RedundantStringFormatCall

namespace galtanex.KeepMyDesktopClean
{
    public partial class MainInvisibleForm : Form
    {
        // Application object.
        private readonly Option _Option;
        private readonly DesktopChecker _DesktopChecker;
        /// <summary>
        /// Set while the menu check is changed by code (the revert below, or a status change), so
        /// the CheckedChanged that this raises returns without asking for the password again.
        /// </summary>
        private bool _IsCheckChangedByCode;

        /// <summary>
        /// Each of these four fields holds the dialog that is open now, or null; a second request
        /// activates that dialog instead of opening another.
        /// </summary>
        private CheckPasswordForm _ShowedCheckPasswordForm;
        private SettingForm _ShowedSettingForm;
        private SettingPasswordForm _ShowedSettingPasswordForm;
        private AboutBox _ShowedAboutBoxForm;

        /// <summary>
        /// Relative path only; the constructor prefixes the roaming app data folder, which readonly
        /// still allows there.
        /// </summary>
        private readonly string _SettingFile = @"\nao4u\KeepMyDesktopClean\setting.xml";

        public MainInvisibleForm()
        {
            InitializeComponent();
            InterprocessCommunication.ReceiveAction += InterprocessCommunicationReceiveAction;

            // Runs before the settings path is built, so a folder moved from local app data is
            // found at its new roaming location on this same start.
            MoveLocalToRoaming("KeepMyDesktopClean");

            _Option = new Option();

            _SettingFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + _SettingFile;
            var settingFile = new SettingFile(_Option);
            // With no settings file, Option keeps its constructor defaults and the startup
            // shortcut is left as it is.
            if (File.Exists(_SettingFile))
            {
                settingFile.LoadContents(_SettingFile);

                // スタートアップから開始するかどうか
                var shortcutFile = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\KeepMyDesktopClean.lnk";
                var startupShortcut = new Shortcut(shortcutFile, Application.ExecutablePath);
                // The shortcut is created or deleted on every start, so the Startup folder follows
                // the saved option even if it was changed elsewhere.
                if (_Option.RunAutomaticallyWhenYouStartWindows)
                    startupShortcut.Create();
                else
                    startupShortcut.Delete();
            }

            // The checker and Status.Instance share this one Option object; later edits copy into
            // it with DeepCopy, so both see them without being given a new object.
            Status.Instance.Option = _Option;
            _DesktopChecker = new DesktopChecker(_Option);
            // Subscribed before IsRunning is set, so any status change raised by starting the
            // checker reaches the handler that syncs the menu check.
            _DesktopChecker.StatusChanged += _DesktopChecker_StatusChanged;

            _DesktopChecker.IsRunning = true;
            // Set directly as well, so the icon is right even if no StatusChanged was raised by
            // starting.
            _NotifyIcon.Icon = _DesktopChecker.IsRunning ? Resources.Start : Resources.Stop;
            _NotifyIcon.Visible = true;
        }

        /// <summary>
        /// Apply update でアップデート可能にするため、
        /// アプリケーションフォルダをRoamingへ移動する。
        /// </summary>
        /// <param name="appname"></param>
        private void MoveLocalToRoaming(string appname)
        {
            const string makerFolder = @"\nao4u\";
            var localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var roamingAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            localAppDataPath = localAppDataPath + makerFolder + appname;
            roamingAppDataPath = roamingAppDataPath + makerFolder + appname;

            // Only moves when the local folder exists and the roaming one does not yet, so the
            // settings already in roaming are kept.
            var di = new DirectoryInfo(localAppDataPath);
            if (di.Exists && !Directory.Exists(roamingAppDataPath))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + makerFolder);
                di.MoveTo(roamingAppDataPath);
            }
        }


        /// <summary>
        /// WS_EX_TOOLWINDOW keeps the window out of the Alt+Tab list, and zero width and height
        /// give it no visible area. Style is replaced as a whole, not combined with the base value.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;

                createParams.ExStyle |= (int)WindowStyle.WS_EX_TOOLWINDOW;
                createParams.Style = unchecked((int)0x90090000);
                createParams.Width = 0;
                createParams.Height = 0;

                return createParams;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Default handling runs first; the message is then passed on with Program.MessageId so
            // a message sent by another instance is recognised.
            base.WndProc(ref m);
            InterprocessCommunication.ReceiveFromAnotherInstance(ref m, Program.MessageId);
        }

        private void InterprocessCommunicationReceiveAction(Message message)
        {
            // Brings the window whose handle the message carries to the front.
            NativeMethod.SetForegroundWindow(message.HWnd);
            NativeMethod.SetActiveWindow(message.HWnd);
        }


        /// <summary>
        /// プロテクトパスワードが設定されている場合は、設定されたパスワードを確認する。
        /// </summary>
        private bool CheckProtectedPassword()
        {
            // Always asks for the password when protection is on.
            return CheckProtectedPassword(true);
        }

        #region Form event

        private void MainInvisibleForm_Load(object sender, EventArgs e)
        {

        }

        private void MainInvisibleForm_Shown(object sender, EventArgs e)
        {

        }

        private void MainInvisibleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are written on every close, so changes made without a dialog are kept too.
            var settingFile = new SettingFile(_Option);
            settingFile.SaveContents(_SettingFile);

            if (e.CloseReason == CloseReason.TaskManagerClosing ||
                e.CloseReason == CloseReason.WindowsShutDown)
            {
                Close();
            }
        }

        #endregion Form event

        #region ContextMenu event

        private void _MenuItemIsRunningDesktopChecker_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is set only while code assigns Checked, so this call comes from our own
            // assignment and is consumed here.
            if (_IsCheckChangedByCode)
            {
                _IsCheckChangedByCode = false;
                return;
            }

            // 起動している場合は、OFF を選択されると、Checked が false となりチェックボックスも解除されているため、
            // CheckProtectedPassword に false を渡し、パスワードチェックはしないと判定させる。
            if (CheckProtectedPassword(!_MenuItemIsRunningDesktopChecker.Checked))
            {
                // CheckOnClick has already flipped Checked. Turning monitoring off leaves it
                // false, so the check above gets true and asks for the password; turning it on
                // passes false and needs none.
                _DesktopChecker.IsRunning = _MenuItemIsRunningDesktopChecker.Checked;
            }
            else
            {
                // On a cancelled or wrong password, Checked is flipped back to undo CheckOnClick,
                // and the flag stops the resulting CheckedChanged from acting.
                _IsCheckChangedByCode = true;
                _MenuItemIsRunningDesktopChecker.Checked = !_MenuItemIsRunningDesktopChecker.Checked;
                _IsCheckChangedByCode = false;
            }
        }

        /// <summary>
        /// プロテクトパスワードが設定されている場合は、設定されたパスワードを確認する。
        /// </summary>
        private bool CheckProtectedPassword(bool isCheckRequired)
        {
            // Another password dialog is already up, so it is brought forward and the caller's
            // action is refused rather than a second dialog stacked.
            if (_ShowedCheckPasswordForm != null)
            {
                _ShowedCheckPasswordForm.Activate();
                return false;
            }

            var returnValue = false;

            // プロテクトパスワードを設定する場合
            if (_Option.IsProtectByPassword && isCheckRequired)
            {
                // Modal and disposed on exit; only DialogResult.OK counts as success, and the
                // field is cleared afterwards so a later request can open a new one.
                using (var frm = new CheckPasswordForm())
                {
                    _ShowedCheckPasswordForm = frm;
                    frm.Password = _Option.Password;
                    // The open warning form, if any, becomes the owner so the dialog stays above
                    // it.
                    var parentForm = Status.Instance.ShowedNotifyWarningForm != null ? (Form)Status.Instance.ShowedNotifyWarningForm : this;
                    if (frm.ShowDialog(parentForm) == DialogResult.OK)
                    {
                        returnValue = true;
                    }
                    _ShowedCheckPasswordForm = null;
                }
            }
            else
            {
                // With protection off, or when the caller passes false, the action is allowed
                // without a dialog.
                returnValue = true;
            }

            return returnValue;
        }

        private void _MenuItemOption_Click(object sender, EventArgs e)
        {
            if (_ShowedSettingForm != null)
            {
                _ShowedSettingForm.Activate();
                return;
            }

            if (CheckProtectedPassword())
            {
                using (var frm = new SettingForm())
                {
                    _ShowedSettingForm = frm;
                    // The dialog edits a clone, so Cancel leaves _Option untouched; on OK the
                    // values are copied into the shared instance and saved at once.
                    frm.Option = _Option.Clone();
                    var parentForm = Status.Instance.ShowedNotifyWarningForm != null ? (Form)Status.Instance.ShowedNotifyWarningForm : this;
                    var result = frm.ShowDialog(parentForm);
                    if (result == DialogResult.OK)
                    {
                        _Option.DeepCopy(frm.Option);
                        var settingFile = new SettingFile(_Option);
                        settingFile.SaveContents(_SettingFile);
                    }
                    _ShowedSettingForm = null;
                }
            }
        }

        private void _MenuItemProtectedPassword_Click(object sender, EventArgs e)
        {
            if (_ShowedSettingPasswordForm != null)
            {
                _ShowedSettingPasswordForm.Activate();
                return;
            }

            if (CheckProtectedPassword())
            {
                using (var frm = new SettingPasswordForm())
                {
                    _ShowedSettingPasswordForm = frm;
                    // The same clone, copy and save pattern as the settings dialog; SettingFile
                    // writes the password in encrypted form.
                    frm.Option = _Option.Clone();
                    var parentForm = Status.Instance.ShowedNotifyWarningForm != null ? (Form)Status.Instance.ShowedNotifyWarningForm : this;
                    var result = frm.ShowDialog(parentForm);
                    if (result == DialogResult.OK)
                    {
                        _Option.DeepCopy(frm.Option);
                        var settingFile = new SettingFile(_Option);
                        settingFile.SaveContents(_SettingFile);
                    }
                    _ShowedSettingPasswordForm = null;
                }
            }
        }

        private void _MenuItemAbout_Click(object sender, EventArgs e)
        {
            if (_ShowedAboutBoxForm != null)
            {
                _ShowedAboutBoxForm.Activate();
                return;
            }

            // The About box needs no password.
            using (var frm = new AboutBox())
            {
                _ShowedAboutBoxForm = frm;
                var parentForm = Status.Instance.ShowedNotifyWarningForm != null ? (Form)Status.Instance.ShowedNotifyWarningForm : this;
                frm.ShowDialog(parentForm);
                _ShowedAboutBoxForm = null;
            }
        }

        private void _MenuItemQuit_Click(object sender, EventArgs e)
        {
            // Quitting is locked behind the password, and the save happens in FormClosing.
            if (CheckProtectedPassword())
            {
                Close();
            }
        }

        #endregion ContextMenu event

        #region NotifyIcon event

        private void _NotifyIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // Rebuilt on every hover so the tooltip shows the current running state.
            _NotifyIcon.Text = string.Format("{0}は{1}", Application.ProductName, _DesktopChecker.IsRunning ? "動作しています" : "停止しています");
        }

        private void _NotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click toggles monitoring; the icon and menu follow through StatusChanged.
            if (CheckProtectedPassword())
            {
                _DesktopChecker.IsRunning = !_DesktopChecker.IsRunning;
            }
        }

        private void _DesktopChecker_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // Assigning Checked here also raises CheckedChanged when the value changes; the flag
            // keeps it from asking for the password a second time.
            _IsCheckChangedByCode = true;
            _MenuItemIsRunningDesktopChecker.Checked = e.IsRunning;
            _IsCheckChangedByCode = false;
            _NotifyIcon.Icon = e.IsRunning ? Resources.Start : Resources.Stop;

            // On stop, any open warning form is closed.
            if (!e.IsRunning)
            {
                if (Status.Instance.ShowedNotifyWarningForm != null)
                {
                    Status.Instance.ShowedNotifyWarningForm.Close();
                }
            }
        }

        private void _NotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click stops the alarm sound.
                    Status.Instance.MusicPlayer.Stop();
                    break;
                case MouseButtons.None:
                    break;
                case MouseButtons.Right:
                    break;
                case MouseButtons.Middle:
                    break;
                case MouseButtons.XButton1:
                    break;
                case MouseButtons.XButton2:
                    break;
                default:
                    // Any other value, such as a combination of buttons, reaches the default
                    // branch and throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion NotifyIcon event
    }
}
