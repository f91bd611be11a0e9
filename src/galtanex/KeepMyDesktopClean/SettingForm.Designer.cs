namespace galtanex.KeepMyDesktopClean
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._IsExecuteAtRun = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._IsIgnoreSymbolicLink = new System.Windows.Forms.CheckBox();
            this._IsExcludeShortcut = new System.Windows.Forms.CheckBox();
            this._IsExcludeSubFolder = new System.Windows.Forms.CheckBox();
            this._TotalCountOfDesktop = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._TotalSizeOfDesktop = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._IsShowTopMost = new System.Windows.Forms.CheckBox();
            this._IsWarningEnableRepeat = new System.Windows.Forms.CheckBox();
            this._ButtonBrowseAlarmSoundFile = new System.Windows.Forms.Button();
            this._AlarmSoundFile = new System.Windows.Forms.TextBox();
            this._IsWarningAlarmSound = new System.Windows.Forms.CheckBox();
            this._IsWarningShowDialog = new System.Windows.Forms.CheckBox();
            this._ButtonOk = new System.Windows.Forms.Button();
            this._ButtonCancel = new System.Windows.Forms.Button();
            this._OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this._RunAutomaticallyWhenYouStartWindows = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this._OutputLogFile = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this._RunIntervalMinutes = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this._CountFolderAsFile = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TotalCountOfDesktop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TotalSizeOfDesktop)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RunIntervalMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // _IsExecuteAtRun
            // 
            this._IsExecuteAtRun.AutoSize = true;
            this._IsExecuteAtRun.Location = new System.Drawing.Point(7, 46);
            this._IsExecuteAtRun.Name = "_IsExecuteAtRun";
            this._IsExecuteAtRun.Size = new System.Drawing.Size(187, 16);
            this._IsExecuteAtRun.TabIndex = 3;
            this._IsExecuteAtRun.Text = "起動時にデスクトップを監視する(&X)";
            this._IsExecuteAtRun.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._CountFolderAsFile);
            this.groupBox1.Controls.Add(this._IsIgnoreSymbolicLink);
            this.groupBox1.Controls.Add(this._IsExcludeShortcut);
            this.groupBox1.Controls.Add(this._IsExcludeSubFolder);
            this.groupBox1.Controls.Add(this._TotalCountOfDesktop);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._TotalSizeOfDesktop);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(338, 137);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "デスクトップのお約束";
            // 
            // _IsIgnoreSymbolicLink
            // 
            this._IsIgnoreSymbolicLink.AutoSize = true;
            this._IsIgnoreSymbolicLink.Location = new System.Drawing.Point(168, 89);
            this._IsIgnoreSymbolicLink.Name = "_IsIgnoreSymbolicLink";
            this._IsIgnoreSymbolicLink.Size = new System.Drawing.Size(163, 16);
            this._IsIgnoreSymbolicLink.TabIndex = 8;
            this._IsIgnoreSymbolicLink.Text = "シンボリックリンクは無視する(&I)";
            this._IsIgnoreSymbolicLink.UseVisualStyleBackColor = true;
            // 
            // _IsExcludeShortcut
            // 
            this._IsExcludeShortcut.AutoSize = true;
            this._IsExcludeShortcut.Location = new System.Drawing.Point(7, 68);
            this._IsExcludeShortcut.Name = "_IsExcludeShortcut";
            this._IsExcludeShortcut.Size = new System.Drawing.Size(149, 16);
            this._IsExcludeShortcut.TabIndex = 6;
            this._IsExcludeShortcut.Text = "ショートカットは除外する(&L)";
            this._IsExcludeShortcut.UseVisualStyleBackColor = true;
            // 
            // _IsExcludeSubFolder
            // 
            this._IsExcludeSubFolder.AutoSize = true;
            this._IsExcludeSubFolder.Location = new System.Drawing.Point(7, 90);
            this._IsExcludeSubFolder.Name = "_IsExcludeSubFolder";
            this._IsExcludeSubFolder.Size = new System.Drawing.Size(146, 16);
            this._IsExcludeSubFolder.TabIndex = 7;
            this._IsExcludeSubFolder.Text = "サブフォルダは除外する(&F)";
            this._IsExcludeSubFolder.UseVisualStyleBackColor = true;
            this._IsExcludeSubFolder.CheckedChanged += new System.EventHandler(this._IsExcludeSubFolder_CheckedChanged);
            // 
            // _TotalCountOfDesktop
            // 
            this._TotalCountOfDesktop.Location = new System.Drawing.Point(140, 43);
            this._TotalCountOfDesktop.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._TotalCountOfDesktop.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._TotalCountOfDesktop.Name = "_TotalCountOfDesktop";
            this._TotalCountOfDesktop.Size = new System.Drawing.Size(83, 19);
            this._TotalCountOfDesktop.TabIndex = 4;
            this._TotalCountOfDesktop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._TotalCountOfDesktop.ThousandsSeparator = true;
            this._TotalCountOfDesktop.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(229, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "個 以下";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "全ファイルの個数(&C)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(229, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "MB 以下";
            // 
            // _TotalSizeOfDesktop
            // 
            this._TotalSizeOfDesktop.Location = new System.Drawing.Point(140, 18);
            this._TotalSizeOfDesktop.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._TotalSizeOfDesktop.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._TotalSizeOfDesktop.Name = "_TotalSizeOfDesktop";
            this._TotalSizeOfDesktop.Size = new System.Drawing.Size(83, 19);
            this._TotalSizeOfDesktop.TabIndex = 1;
            this._TotalSizeOfDesktop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._TotalSizeOfDesktop.ThousandsSeparator = true;
            this._TotalSizeOfDesktop.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "全ファイルの合計サイズ(&S)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._IsShowTopMost);
            this.groupBox2.Controls.Add(this._IsWarningEnableRepeat);
            this.groupBox2.Controls.Add(this._ButtonBrowseAlarmSoundFile);
            this.groupBox2.Controls.Add(this._AlarmSoundFile);
            this.groupBox2.Controls.Add(this._IsWarningAlarmSound);
            this.groupBox2.Controls.Add(this._IsWarningShowDialog);
            this.groupBox2.Location = new System.Drawing.Point(12, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(419, 92);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "約束を破ったときの通知方法";
            // 
            // _IsShowTopMost
            // 
            this._IsShowTopMost.AutoSize = true;
            this._IsShowTopMost.Location = new System.Drawing.Point(168, 19);
            this._IsShowTopMost.Name = "_IsShowTopMost";
            this._IsShowTopMost.Size = new System.Drawing.Size(148, 16);
            this._IsShowTopMost.TabIndex = 1;
            this._IsShowTopMost.Text = "常に最前面に表示する(&T)";
            this._IsShowTopMost.UseVisualStyleBackColor = true;
            // 
            // _IsWarningEnableRepeat
            // 
            this._IsWarningEnableRepeat.AutoSize = true;
            this._IsWarningEnableRepeat.Enabled = false;
            this._IsWarningEnableRepeat.Location = new System.Drawing.Point(24, 65);
            this._IsWarningEnableRepeat.Name = "_IsWarningEnableRepeat";
            this._IsWarningEnableRepeat.Size = new System.Drawing.Size(174, 16);
            this._IsWarningEnableRepeat.TabIndex = 5;
            this._IsWarningEnableRepeat.Text = "約束が守られるまで繰り返す(&P)";
            this._IsWarningEnableRepeat.UseVisualStyleBackColor = true;
            // 
            // _ButtonBrowseAlarmSoundFile
            // 
            this._ButtonBrowseAlarmSoundFile.Location = new System.Drawing.Point(389, 39);
            this._ButtonBrowseAlarmSoundFile.Name = "_ButtonBrowseAlarmSoundFile";
            this._ButtonBrowseAlarmSoundFile.Size = new System.Drawing.Size(23, 23);
            this._ButtonBrowseAlarmSoundFile.TabIndex = 4;
            this._ButtonBrowseAlarmSoundFile.Text = "...";
            this._ButtonBrowseAlarmSoundFile.UseVisualStyleBackColor = true;
            this._ButtonBrowseAlarmSoundFile.Click += new System.EventHandler(this._ButtonBrowseAlarmSoundFile_Click);
            // 
            // _AlarmSoundFile
            // 
            this._AlarmSoundFile.Location = new System.Drawing.Point(129, 41);
            this._AlarmSoundFile.Name = "_AlarmSoundFile";
            this._AlarmSoundFile.Size = new System.Drawing.Size(255, 19);
            this._AlarmSoundFile.TabIndex = 3;
            // 
            // _IsWarningAlarmSound
            // 
            this._IsWarningAlarmSound.AutoSize = true;
            this._IsWarningAlarmSound.Location = new System.Drawing.Point(7, 41);
            this._IsWarningAlarmSound.Name = "_IsWarningAlarmSound";
            this._IsWarningAlarmSound.Size = new System.Drawing.Size(116, 16);
            this._IsWarningAlarmSound.TabIndex = 2;
            this._IsWarningAlarmSound.Text = "アラームを鳴らす(&A)";
            this._IsWarningAlarmSound.UseVisualStyleBackColor = true;
            this._IsWarningAlarmSound.CheckedChanged += new System.EventHandler(this._IsWarningAlarmSound_CheckedChanged);
            // 
            // _IsWarningShowDialog
            // 
            this._IsWarningShowDialog.AutoSize = true;
            this._IsWarningShowDialog.Location = new System.Drawing.Point(7, 19);
            this._IsWarningShowDialog.Name = "_IsWarningShowDialog";
            this._IsWarningShowDialog.Size = new System.Drawing.Size(137, 16);
            this._IsWarningShowDialog.TabIndex = 0;
            this._IsWarningShowDialog.Text = "ダイアログを表示する(&D)";
            this._IsWarningShowDialog.UseVisualStyleBackColor = true;
            this._IsWarningShowDialog.CheckedChanged += new System.EventHandler(this._IsWarningShowDialog_CheckedChanged);
            // 
            // _ButtonOk
            // 
            this._ButtonOk.Location = new System.Drawing.Point(356, 12);
            this._ButtonOk.Name = "_ButtonOk";
            this._ButtonOk.Size = new System.Drawing.Size(75, 23);
            this._ButtonOk.TabIndex = 3;
            this._ButtonOk.Text = "OK";
            this._ButtonOk.UseVisualStyleBackColor = true;
            this._ButtonOk.Click += new System.EventHandler(this._ButtonOk_Click);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(356, 41);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 4;
            this._ButtonCancel.Text = "キャンセル";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // _OpenFileDialog
            // 
            this._OpenFileDialog.Filter = "再生可能なファイル|*.wav;*.mid;*.mp3;*.wma|WAVEファイル|*.wav|MIDIファイル|*.mid|MP3ファイル|*.mp3|WMAファイル|*.wma";
            this._OpenFileDialog.InitialDirectory = "\"C:\\\"";
            this._OpenFileDialog.ReadOnlyChecked = true;
            this._OpenFileDialog.RestoreDirectory = true;
            this._OpenFileDialog.SupportMultiDottedExtensions = true;
            this._OpenFileDialog.Title = "アラーム音の選択";
            // 
            // _RunAutomaticallyWhenYouStartWindows
            // 
            this._RunAutomaticallyWhenYouStartWindows.AutoSize = true;
            this._RunAutomaticallyWhenYouStartWindows.Location = new System.Drawing.Point(6, 68);
            this._RunAutomaticallyWhenYouStartWindows.Name = "_RunAutomaticallyWhenYouStartWindows";
            this._RunAutomaticallyWhenYouStartWindows.Size = new System.Drawing.Size(276, 16);
            this._RunAutomaticallyWhenYouStartWindows.TabIndex = 4;
            this._RunAutomaticallyWhenYouStartWindows.Text = "Windowsの起動時にデスクトップの監視を実行する(&R)";
            this._RunAutomaticallyWhenYouStartWindows.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._OutputLogFile);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this._RunIntervalMinutes);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this._RunAutomaticallyWhenYouStartWindows);
            this.groupBox3.Controls.Add(this._IsExecuteAtRun);
            this.groupBox3.Location = new System.Drawing.Point(12, 253);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(418, 115);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "監視方法";
            // 
            // _OutputLogFile
            // 
            this._OutputLogFile.AutoSize = true;
            this._OutputLogFile.Location = new System.Drawing.Point(6, 90);
            this._OutputLogFile.Name = "_OutputLogFile";
            this._OutputLogFile.Size = new System.Drawing.Size(178, 16);
            this._OutputLogFile.TabIndex = 5;
            this._OutputLogFile.Text = "監視のログファイルを出力する(&O)";
            this._OutputLogFile.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(129, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "分";
            // 
            // _RunIntervalMinutes
            // 
            this._RunIntervalMinutes.Location = new System.Drawing.Point(70, 19);
            this._RunIntervalMinutes.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this._RunIntervalMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._RunIntervalMinutes.Name = "_RunIntervalMinutes";
            this._RunIntervalMinutes.Size = new System.Drawing.Size(53, 19);
            this._RunIntervalMinutes.TabIndex = 1;
            this._RunIntervalMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._RunIntervalMinutes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "監視間隔";
            // 
            // _CountFolderAsFile
            // 
            this._CountFolderAsFile.AutoSize = true;
            this._CountFolderAsFile.Location = new System.Drawing.Point(7, 113);
            this._CountFolderAsFile.Name = "_CountFolderAsFile";
            this._CountFolderAsFile.Size = new System.Drawing.Size(223, 16);
            this._CountFolderAsFile.TabIndex = 9;
            this._CountFolderAsFile.Text = "フォルダを1つのファイルとしてカウントする(&Q)";
            this._CountFolderAsFile.UseVisualStyleBackColor = true;
            // 
            // SettingForm
            // 
            this.AcceptButton = this._ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(442, 379);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonOk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "「デスクトップは物置ではありません。」の設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SettingForm_FormClosed);
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TotalCountOfDesktop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TotalSizeOfDesktop)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RunIntervalMinutes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox _IsExecuteAtRun;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown _TotalSizeOfDesktop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown _TotalCountOfDesktop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox _IsWarningShowDialog;
        private System.Windows.Forms.CheckBox _IsExcludeSubFolder;
        private System.Windows.Forms.Button _ButtonBrowseAlarmSoundFile;
        private System.Windows.Forms.TextBox _AlarmSoundFile;
        private System.Windows.Forms.CheckBox _IsWarningAlarmSound;
        private System.Windows.Forms.CheckBox _IsExcludeShortcut;
        private System.Windows.Forms.CheckBox _IsWarningEnableRepeat;
        private System.Windows.Forms.Button _ButtonOk;
        private System.Windows.Forms.Button _ButtonCancel;
        private System.Windows.Forms.OpenFileDialog _OpenFileDialog;
        private System.Windows.Forms.CheckBox _IsIgnoreSymbolicLink;
        private System.Windows.Forms.CheckBox _RunAutomaticallyWhenYouStartWindows;
        private System.Windows.Forms.CheckBox _IsShowTopMost;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown _RunIntervalMinutes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox _OutputLogFile;
        private System.Windows.Forms.CheckBox _CountFolderAsFile;
    }
}
