/*
 * A modal settings dialog that edits an Option object through WinForms data bindings, validates
 * the alarm sound choice on OK, and creates or deletes a startup-folder shortcut to match the
 * auto-run setting. The Option setter wires each control to a property of the same-named Option
 * member, so edits flow into that object as the user works. UpdateControls keeps dependent
 * controls enabled or disabled, and the three CheckedChanged handlers re-run it. Load and
 * FormClosed register and clear this form in the shared Status instance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace galtanex.KeepMyDesktopClean
{
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();

            Icon = global::galtanex.KeepMyDesktopClean.Properties.Resources.Start;

            // Sets the initial enabled states from the checkboxes' designer defaults, before any
            // Option is bound.
            UpdateControls();
        }

        /// <summary>
        /// Set this once per form: each set adds a new binding to control properties, and the
        /// quoted names must match Option's public properties.
        /// </summary>
        public Option Option
        {
            get { return _Option; }
            set
            {
                _Option = value;
                _TotalSizeOfDesktop.DataBindings.Add("Value", Option, "TotalSizeOfDesktop");
                _TotalCountOfDesktop.DataBindings.Add("Value", Option, "TotalCountOfDesktop");
                _IsExcludeShortcut.DataBindings.Add("Checked", Option, "IsExcludeShortcut");
                _IsExcludeSubFolder.DataBindings.Add("Checked", Option, "IsExcludeSubFolder");
                _IsIgnoreSymbolicLink.DataBindings.Add("Checked", Option, "IsIgnoreSymbolicLink");
                _CountFolderAsFile.DataBindings.Add("Checked", Option, "CountFolderAsFile");

                _IsWarningShowDialog.DataBindings.Add("Checked", Option, "IsWarningShowDialog");
                _IsShowTopMost.DataBindings.Add("Checked", Option, "IsShowTopMost");
                _IsWarningAlarmSound.DataBindings.Add("Checked", Option, "IsWarningAlarmSound");
                _AlarmSoundFile.DataBindings.Add("Text", Option, "AlarmSoundFile");
                _IsWarningEnableRepeat.DataBindings.Add("Checked", Option, "IsWarningEnableRepeat");

                _RunIntervalMinutes.DataBindings.Add("Value", Option, "RunInterval");
                _IsExecuteAtRun.DataBindings.Add("Checked", Option, "IsExecuteAtRun");
                _RunAutomaticallyWhenYouStartWindows.DataBindings.Add("Checked", Option, "RunAutomaticallyWhenYouStartWindows");
                _OutputLogFile.DataBindings.Add("Checked", Option, "OutputLogFile");
            }
        }

        private Option _Option;
        private void SettingForm_Load(object sender, EventArgs e)
        {
            // Lets other code find the open settings window; cleared again in
            // SettingForm_FormClosed.
            Status.Instance.ShowedSettingForm = this;
        }

        private void SettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Status.Instance.ShowedSettingForm = null;
        }

        private void _ButtonOk_Click(object sender, EventArgs e)
        {
            // Copied explicitly so the option holds the current text even if the text box was
            // never validated, for example when Enter fires the accept button while it has focus.
            _Option.AlarmSoundFile = _AlarmSoundFile.Text;

            // The file is checked only when the alarm is enabled; either failure shows a message
            // and returns, leaving the dialog open.
            if (_Option.IsWarningAlarmSound)
            {
                if (_Option.AlarmSoundFile == string.Empty)
                {
                    string message = "アラームファイルが指定されていません。";
                    MessageBox.Show(this, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (System.IO.File.Exists(_Option.AlarmSoundFile) == false)
                {
                    string message = "指定されたアラームファイルが存在しません。";
                    MessageBox.Show(this, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The shortcut in the user's Startup folder is what makes the program run at sign-in,
            // so it is created or deleted on every OK to match the option.
            string shortcutFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Startup) + @"\KeepMyDesktopClean.lnk";
            SOLNERIX.FileSystem.Shortcut shortcut = new SOLNERIX.FileSystem.Shortcut(shortcutFilePath, Application.ExecutablePath);

            if (_Option.RunAutomaticallyWhenYouStartWindows)
            {
                shortcut.Create();
            }
            else
            {
                shortcut.Delete();
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void UpdateControls()
        {
            // Symbolic-link handling is only offered while subfolders are still counted.
            _IsIgnoreSymbolicLink.Enabled = (_IsExcludeSubFolder.Checked == false);

            _IsShowTopMost.Enabled = _IsWarningShowDialog.Checked;

            _AlarmSoundFile.Enabled = _IsWarningAlarmSound.Checked;
            _ButtonBrowseAlarmSoundFile.Enabled = _IsWarningAlarmSound.Checked;
            _IsWarningEnableRepeat.Enabled = _IsWarningAlarmSound.Checked;
        }

        private void _IsExcludeSubFolder_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void _IsWarningShowDialog_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void _IsWarningAlarmSound_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void _ButtonBrowseAlarmSoundFile_Click(object sender, EventArgs e)
        {
            // With no file chosen yet, browsing starts in the Windows media folder; otherwise it
            // opens in the current file's folder.
            if (string.IsNullOrEmpty(_AlarmSoundFile.Text))
            {
                _OpenFileDialog.InitialDirectory = @"c:\windows\media";
            }
            else
            {
                _OpenFileDialog.InitialDirectory = Path.GetDirectoryName(_AlarmSoundFile.Text);
            }

            if (_OpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only the text box changes here; the option picks up the value through its
                // binding or at OK.
                _AlarmSoundFile.Text = _OpenFileDialog.FileName;
            }
        }
    }
}
