/*
 * Shows a fixed-size about dialog and, on Load, fills its designer text templates with the product
 * name, the assembly's major and minor version and the current year. A static flag shared by all
 * instances lets only one box stay open: the first box to load sets it and marks itself as owner,
 * and any later box closes itself during Load. The owner clears the flag in FormClosing, and the
 * OK button clears it too. The link labels mark themselves visited and open a web page through the
 * shell. Of the Assembly* properties, Load reads only AssemblyVersion.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace galtanex.KeepMyDesktopClean
{
    /// <summary>
    /// バージョン情報を表示するフォーム
    /// </summary>
    internal partial class AboutBox : Form
    {
        /// <summary>
        /// Shared by every AboutBox instance; true while a box that got through Load is open.
        /// </summary>
        private static bool _IsShow = false;

        /// <summary>
        /// _IsShow を立てたこのインスタンスだけが、閉じる時に戻す。
        /// </summary>
        private bool _IsShowOwner;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AboutBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード時に自身の情報を表示する
        /// </summary>
        private void AboutBoxLoad(object sender, EventArgs e)
        {
            // Text is used as a composite format string with the product name as {0}, so a title
            // without a placeholder comes back unchanged.
            Text = string.Format(Text, Application.ProductName);
            var vers = AssemblyVersion.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            _LabelProduct.Text = string.Format(_LabelProduct.Text, vers[0], vers[1]);
            _LabelCopyright.Text = string.Format(_LabelCopyright.Text, DateTime.Now.Year);

            // A second box finds the flag already set and closes itself, so only one about box is
            // visible.
            if (_IsShow)
            {
                // Close during Load disposes this duplicate. Its FormClosing leaves the shared
                // flag set, since the first box is still open.
                Close();
            }
            else
            {
                _IsShow = true;
                _IsShowOwner = true;
            }
        }

        /// <summary>
        /// Falls back to the assembly file name when there is no AssemblyTitleAttribute or its
        /// title is empty.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    var titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // CodeBase is a path-like URI, and GetFileNameWithoutExtension keeps only its last
                // segment without the extension.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // This property and the other attribute readers below return an empty string when
                // the attribute is absent, never null from this branch.
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)(attributes[0])).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)(attributes[0])).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)(attributes[0])).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)(attributes[0])).Company;
            }
        }

        /// <summary>
        /// OKボタン押下時
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            // The result is set before Close, so a caller using ShowDialog sees OK.
            DialogResult = DialogResult.OK;
            Close();

            // Runs after Close; if this box is the owner, FormClosing has already cleared the
            // flag.
            _IsShow = false;
        }

        /// <summary>
        /// 製作者や製品についての説明のリンククリック時の処理
        /// </summary>
        private void LinkLabelToWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marked visited before the page opens, so the label shows the visited colour even if
            // starting the browser fails.
            _LinkLabelToWebsite.LinkVisited = true;
            Process.Start("http://desktop-tools.example/");
        }

        /// <summary>
        /// ヘルプのリンククリック時の処理
        /// </summary>
        private void LinkLabelToHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _LinkLabelToHelp.LinkVisited = true;
            Process.Start("http://desktop-tools.example/software/KeepMyDesktopClean/help.html");
        }

        /// <summary>
        /// 画面を閉じる時の処理
        /// </summary>
        private void AboutBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the instance that set the flag resets it, so a duplicate closed during Load
            // leaves the flag set for the box still open.
            if (_IsShowOwner) _IsShow = false;
        }
    }
}
