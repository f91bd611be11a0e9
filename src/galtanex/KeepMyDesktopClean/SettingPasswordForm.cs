/*
 * Lets the user turn password protection on or off and edit the password by binding the check box
 * and text box directly to an Option object. Option must be assigned before the dialog is shown.
 * OK closes with DialogResult.OK, and Cancel returns Cancel through the form's CancelButton.
 */
using System;
using System.Windows.Forms;
using galtanex.KeepMyDesktopClean.Properties;

namespace galtanex.KeepMyDesktopClean {
    public partial class SettingPasswordForm : Form {
        private Option _Option;

        /// <summary>
        /// キープマイデスクトップクリーン設定クラスを取得または設定します。
        /// </summary>
        public Option Option {
            get {
                return _Option;
            }

            set {
                _Option = value;
                // Set this only once per form, because a second assignment would add a second
                // binding on the same control property.
                _IsProtectByPassword.DataBindings.Add(new Binding("Checked", _Option, "IsProtectByPassword"));
                _Password.DataBindings.Add(new Binding("Text", _Option, "Password"));
            }
        }

        /// <summary>
        /// 新しいパスワード保護画面クラスのインスタンスを初期化します。
        /// </summary>
        public SettingPasswordForm() {
            InitializeComponent();
            this.Icon = Resources.Start;
        }

        private void _ButtonOk_Click(Object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
