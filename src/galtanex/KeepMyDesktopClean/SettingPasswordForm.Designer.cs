namespace galtanex.KeepMyDesktopClean {
    partial class SettingPasswordForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this._Password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this._IsProtectByPassword = new System.Windows.Forms.CheckBox();
            this._LabelNote = new System.Windows.Forms.Label();
            this._ButtonOk = new System.Windows.Forms.Button();
            this._ButtonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _Password
            // 
            this._Password.Location = new System.Drawing.Point(85, 41);
            this._Password.MaxLength = 16;
            this._Password.Name = "_Password";
            this._Password.Size = new System.Drawing.Size(153, 19);
            this._Password.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "パスワード(&W)";
            // 
            // _IsProtectByPassword
            // 
            this._IsProtectByPassword.AutoSize = true;
            this._IsProtectByPassword.Location = new System.Drawing.Point(12, 16);
            this._IsProtectByPassword.Name = "_IsProtectByPassword";
            this._IsProtectByPassword.Size = new System.Drawing.Size(171, 16);
            this._IsProtectByPassword.TabIndex = 0;
            this._IsProtectByPassword.Text = "パスワード保護を有効にする(&E)";
            this._IsProtectByPassword.UseVisualStyleBackColor = true;
            // 
            // _LabelNote
            // 
            this._LabelNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._LabelNote.Location = new System.Drawing.Point(12, 75);
            this._LabelNote.Name = "_LabelNote";
            this._LabelNote.Size = new System.Drawing.Size(384, 56);
            this._LabelNote.TabIndex = 4;
            this._LabelNote.Text = "パスワード保護を有効にすると、設定の変更やアプリケーションの終了時にパスワードの入力を求" +
                "められます。これは第三者にデスクトップをスマートに扱うことを促す際に有効な手段です" +
                "。もちろん自身のデスクトップを綺麗に維持する目的で使用することも、またスマートで" +
                "す。";
            // 
            // _ButtonOk
            // 
            this._ButtonOk.Location = new System.Drawing.Point(321, 10);
            this._ButtonOk.Name = "_ButtonOk";
            this._ButtonOk.Size = new System.Drawing.Size(75, 23);
            this._ButtonOk.TabIndex = 5;
            this._ButtonOk.Text = "OK";
            this._ButtonOk.UseVisualStyleBackColor = true;
            this._ButtonOk.Click += new System.EventHandler(this._ButtonOk_Click);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(321, 39);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 6;
            this._ButtonCancel.Text = "キャンセル";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "(16文字まで)";
            // 
            // SettingPasswordForm
            // 
            this.AcceptButton = this._ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(408, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonOk);
            this.Controls.Add(this._LabelNote);
            this.Controls.Add(this._Password);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._IsProtectByPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingPasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パスワード保護";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox _Password;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox _IsProtectByPassword;
        private System.Windows.Forms.Label _LabelNote;
        private System.Windows.Forms.Button _ButtonOk;
        private System.Windows.Forms.Button _ButtonCancel;
        private System.Windows.Forms.Label label1;
    }
}
