namespace galtanex.KeepMyDesktopClean
{
    partial class NotifyWarningForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            this.label1 = new System.Windows.Forms.Label();
            this._ButtonClose = new System.Windows.Forms.Button();
            this._PanelWhite = new System.Windows.Forms.Panel();
            this._ListBox = new System.Windows.Forms.ListBox();
            this._ButtonReExamination = new System.Windows.Forms.Button();
            this._ButtonStopSound = new System.Windows.Forms.Button();
            this._PanelWhite.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "デスクトップのお約束が守られていません。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ButtonClose
            // 
            this._ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._ButtonClose.Enabled = false;
            this._ButtonClose.Location = new System.Drawing.Point(315, 136);
            this._ButtonClose.Name = "_ButtonClose";
            this._ButtonClose.Size = new System.Drawing.Size(75, 23);
            this._ButtonClose.TabIndex = 3;
            this._ButtonClose.Text = "閉じる(&C)";
            this._ButtonClose.UseVisualStyleBackColor = true;
            this._ButtonClose.Click += new System.EventHandler(this._ButtonOkClick);
            // 
            // _PanelWhite
            // 
            this._PanelWhite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._PanelWhite.BackColor = System.Drawing.Color.White;
            this._PanelWhite.Controls.Add(this._ListBox);
            this._PanelWhite.Controls.Add(this.label1);
            this._PanelWhite.Location = new System.Drawing.Point(-2, 0);
            this._PanelWhite.Name = "_PanelWhite";
            this._PanelWhite.Size = new System.Drawing.Size(405, 130);
            this._PanelWhite.TabIndex = 0;
            // 
            // _ListBox
            // 
            this._ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._ListBox.FormattingEnabled = true;
            this._ListBox.ItemHeight = 12;
            this._ListBox.Location = new System.Drawing.Point(14, 35);
            this._ListBox.Name = "_ListBox";
            this._ListBox.Size = new System.Drawing.Size(378, 76);
            this._ListBox.TabIndex = 1;
            // 
            // _ButtonReExamination
            // 
            this._ButtonReExamination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ButtonReExamination.Location = new System.Drawing.Point(234, 136);
            this._ButtonReExamination.Name = "_ButtonReExamination";
            this._ButtonReExamination.Size = new System.Drawing.Size(75, 23);
            this._ButtonReExamination.TabIndex = 2;
            this._ButtonReExamination.Text = "再検査(&R)";
            this._ButtonReExamination.UseVisualStyleBackColor = true;
            this._ButtonReExamination.Click += new System.EventHandler(this._ButtonReExaminationClick);
            // 
            // _ButtonStopSound
            // 
            this._ButtonStopSound.Location = new System.Drawing.Point(147, 136);
            this._ButtonStopSound.Name = "_ButtonStopSound";
            this._ButtonStopSound.Size = new System.Drawing.Size(81, 23);
            this._ButtonStopSound.TabIndex = 1;
            this._ButtonStopSound.Text = "音声停止(&S)";
            this._ButtonStopSound.UseVisualStyleBackColor = true;
            this._ButtonStopSound.Click += new System.EventHandler(this._ButtonStopSoundClick);
            // 
            // NotifyWarningForm
            // 
            this.AcceptButton = this._ButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 171);
            this.Controls.Add(this._ButtonStopSound);
            this.Controls.Add(this._ButtonReExamination);
            this.Controls.Add(this._PanelWhite);
            this.Controls.Add(this._ButtonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotifyWarningForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NotifyWarningForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NotifyWarningFormFormClosing);
            this.Load += new System.EventHandler(this.NotifyWarningFormLoad);
            this._PanelWhite.ResumeLayout(false);
            this._PanelWhite.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button _ButtonClose;
        private System.Windows.Forms.Panel _PanelWhite;
        private System.Windows.Forms.ListBox _ListBox;
        private System.Windows.Forms.Button _ButtonReExamination;
        private System.Windows.Forms.Button _ButtonStopSound;
    }
}
