namespace galtanex.KeepMyDesktopClean
{
    partial class AboutBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
            this._LabelProduct = new System.Windows.Forms.Label();
            this._LabelCopyright = new System.Windows.Forms.Label();
            this._LinkLabelToWebsite = new System.Windows.Forms.LinkLabel();
            this._LinkLabelToHelp = new System.Windows.Forms.LinkLabel();
            this._ButtonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _LabelProduct
            // 
            this._LabelProduct.AutoSize = true;
            this._LabelProduct.Location = new System.Drawing.Point(12, 12);
            this._LabelProduct.Name = "_LabelProduct";
            this._LabelProduct.Size = new System.Drawing.Size(252, 12);
            this._LabelProduct.TabIndex = 0;
            this._LabelProduct.Text = "「デスクトップは物置ではありません。」 version {0} .{1}";
            // 
            // _LabelCopyright
            // 
            this._LabelCopyright.AutoSize = true;
            this._LabelCopyright.Location = new System.Drawing.Point(12, 35);
            this._LabelCopyright.Name = "_LabelCopyright";
            this._LabelCopyright.Size = new System.Drawing.Size(146, 12);
            this._LabelCopyright.TabIndex = 1;
            this._LabelCopyright.Text = "Copyright @ galtanex 2012-{0}";
            // 
            // _LinkLabelToWebsite
            // 
            this._LinkLabelToWebsite.AutoSize = true;
            this._LinkLabelToWebsite.Location = new System.Drawing.Point(12, 66);
            this._LinkLabelToWebsite.Name = "_LinkLabelToWebsite";
            this._LinkLabelToWebsite.Size = new System.Drawing.Size(67, 12);
            this._LinkLabelToWebsite.TabIndex = 2;
            this._LinkLabelToWebsite.TabStop = true;
            this._LinkLabelToWebsite.Text = "Web サイトへ";
            this._LinkLabelToWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelToWebsiteLinkClicked);
            // 
            // _LinkLabelToHelp
            // 
            this._LinkLabelToHelp.AutoSize = true;
            this._LinkLabelToHelp.Location = new System.Drawing.Point(99, 66);
            this._LinkLabelToHelp.Name = "_LinkLabelToHelp";
            this._LinkLabelToHelp.Size = new System.Drawing.Size(34, 12);
            this._LinkLabelToHelp.TabIndex = 3;
            this._LinkLabelToHelp.TabStop = true;
            this._LinkLabelToHelp.Text = "ヘルプ";
            this._LinkLabelToHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelToHelpLinkClicked);
            // 
            // _ButtonOk
            // 
            this._ButtonOk.Location = new System.Drawing.Point(186, 61);
            this._ButtonOk.Name = "_ButtonOk";
            this._ButtonOk.Size = new System.Drawing.Size(75, 23);
            this._ButtonOk.TabIndex = 4;
            this._ButtonOk.Text = "OK";
            this._ButtonOk.UseVisualStyleBackColor = true;
            this._ButtonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // AboutBox
            // 
            this.AcceptButton = this._ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 99);
            this.Controls.Add(this._ButtonOk);
            this.Controls.Add(this._LinkLabelToHelp);
            this.Controls.Add(this._LinkLabelToWebsite);
            this.Controls.Add(this._LabelCopyright);
            this.Controls.Add(this._LabelProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.Padding = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョン情報";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AboutBox_FormClosing);
            this.Load += new System.EventHandler(this.AboutBoxLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _LabelProduct;
        private System.Windows.Forms.Label _LabelCopyright;
        private System.Windows.Forms.LinkLabel _LinkLabelToWebsite;
        private System.Windows.Forms.LinkLabel _LinkLabelToHelp;
        private System.Windows.Forms.Button _ButtonOk;
    }
}
