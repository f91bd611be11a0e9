/*
 * Asks for the protection password before a protected action. OK closes with DialogResult.OK only
 * when the typed text equals Password; a wrong one is refused with a message and the dialog stays
 * open. Cancel returns Cancel through the form's CancelButton.
 */
using System;
using System.Windows.Forms;
using galtanex.KeepMyDesktopClean.Properties;

namespace galtanex.KeepMyDesktopClean {
    public partial class CheckPasswordForm : Form {
        /// <summary>
        /// 確認するパスワードを取得または設定します。
        /// </summary>
        public String Password {
            get;
            set;
        }

        /// <summary>
        /// 新しいパスワード確認画面クラスのインスタンスを初期化します。
        /// </summary>
        public CheckPasswordForm() {
            InitializeComponent();
            this.Icon = Resources.Start;
        }

        private void _ButtonOk_Click(Object sender, EventArgs e) {
            if (_Password.Text != Password) {
                MessageBox.Show(this, "パスワードが違います。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _Password.SelectAll();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
