namespace galtanex.KeepMyDesktopClean
{
    partial class MainInvisibleForm
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono の NotifyIcon はコンテナに加わらないので、終了後にファイナライザが動かないよう直接破棄する。
                _NotifyIcon.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._LabelNote = new System.Windows.Forms.Label();
            this._NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this._ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._MenuItemIsRunningDesktopChecker = new System.Windows.Forms.ToolStripMenuItem();
            this._MenuItemSeparatorX = new System.Windows.Forms.ToolStripSeparator();
            this._MenuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this._MenuItemProtectedPassword = new System.Windows.Forms.ToolStripMenuItem();
            this._MenuItemSeparatorY = new System.Windows.Forms.ToolStripSeparator();
            this._MenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this._MenuItemQuit = new System.Windows.Forms.ToolStripMenuItem();
            this._ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // _LabelNote
            // 
            this._LabelNote.AutoSize = true;
            this._LabelNote.Location = new System.Drawing.Point(70, 33);
            this._LabelNote.Name = "_LabelNote";
            this._LabelNote.Size = new System.Drawing.Size(207, 12);
            this._LabelNote.TabIndex = 0;
            this._LabelNote.Text = "このフォームは何があっても表示されません。";
            // 
            // _NotifyIcon
            // 
            this._NotifyIcon.ContextMenuStrip = this._ContextMenu;
            this._NotifyIcon.Text = "「デスクトップは物置ではありません。」";
            this._NotifyIcon.Visible = true;
            this._NotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this._NotifyIcon_MouseClick);
            this._NotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._NotifyIcon_MouseDoubleClick);
            this._NotifyIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this._NotifyIcon_MouseMove);
            // 
            // _ContextMenu
            // 
            this._ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MenuItemIsRunningDesktopChecker,
            this._MenuItemSeparatorX,
            this._MenuItemOption,
            this._MenuItemProtectedPassword,
            this._MenuItemSeparatorY,
            this._MenuItemAbout,
            this._MenuItemQuit});
            this._ContextMenu.Name = "_ContextMenu";
            this._ContextMenu.Size = new System.Drawing.Size(227, 126);
            // 
            // _MenuItemIsRunningDesktopChecker
            // 
            this._MenuItemIsRunningDesktopChecker.CheckOnClick = true;
            this._MenuItemIsRunningDesktopChecker.Name = "_MenuItemIsRunningDesktopChecker";
            this._MenuItemIsRunningDesktopChecker.Size = new System.Drawing.Size(226, 22);
            this._MenuItemIsRunningDesktopChecker.Text = "デスクトップを監視する(&S)";
            this._MenuItemIsRunningDesktopChecker.CheckedChanged += new System.EventHandler(this._MenuItemIsRunningDesktopChecker_CheckedChanged);
            // 
            // _MenuItemSeparatorX
            // 
            this._MenuItemSeparatorX.Name = "_MenuItemSeparatorX";
            this._MenuItemSeparatorX.Size = new System.Drawing.Size(223, 6);
            // 
            // _MenuItemOption
            // 
            this._MenuItemOption.Name = "_MenuItemOption";
            this._MenuItemOption.Size = new System.Drawing.Size(226, 22);
            this._MenuItemOption.Text = "設定(&O)...";
            this._MenuItemOption.Click += new System.EventHandler(this._MenuItemOption_Click);
            // 
            // _MenuItemProtectedPassword
            // 
            this._MenuItemProtectedPassword.Name = "_MenuItemProtectedPassword";
            this._MenuItemProtectedPassword.Size = new System.Drawing.Size(226, 22);
            this._MenuItemProtectedPassword.Text = "パスワード保護(&W)...";
            this._MenuItemProtectedPassword.Click += new System.EventHandler(this._MenuItemProtectedPassword_Click);
            // 
            // _MenuItemSeparatorY
            // 
            this._MenuItemSeparatorY.Name = "_MenuItemSeparatorY";
            this._MenuItemSeparatorY.Size = new System.Drawing.Size(223, 6);
            // 
            // _MenuItemAbout
            // 
            this._MenuItemAbout.Name = "_MenuItemAbout";
            this._MenuItemAbout.Size = new System.Drawing.Size(226, 22);
            this._MenuItemAbout.Text = "バージョン情報(&A)...";
            this._MenuItemAbout.Click += new System.EventHandler(this._MenuItemAbout_Click);
            // 
            // _MenuItemQuit
            // 
            this._MenuItemQuit.Name = "_MenuItemQuit";
            this._MenuItemQuit.Size = new System.Drawing.Size(226, 22);
            this._MenuItemQuit.Text = "終了(&X)";
            this._MenuItemQuit.Click += new System.EventHandler(this._MenuItemQuit_Click);
            // 
            // MainInvisibleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 78);
            this.Controls.Add(this._LabelNote);
            this.Name = "MainInvisibleForm";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.Text = "「デスクトップは物置ではありません。」";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainInvisibleForm_FormClosing);
            this.Load += new System.EventHandler(this.MainInvisibleForm_Load);
            this.Shown += new System.EventHandler(this.MainInvisibleForm_Shown);
            this._ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _LabelNote;
        private System.Windows.Forms.NotifyIcon _NotifyIcon;
        private System.Windows.Forms.ContextMenuStrip _ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem _MenuItemOption;
        private System.Windows.Forms.ToolStripMenuItem _MenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem _MenuItemQuit;
        private System.Windows.Forms.ToolStripMenuItem _MenuItemIsRunningDesktopChecker;
        private System.Windows.Forms.ToolStripSeparator _MenuItemSeparatorX;
        private System.Windows.Forms.ToolStripMenuItem _MenuItemProtectedPassword;
        private System.Windows.Forms.ToolStripSeparator _MenuItemSeparatorY;
    }
}
