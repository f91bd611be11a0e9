/*
 * Tests password protection. CheckPasswordForm must refuse a wrong password and accept the right
 * one or Cancel. SettingFile must save the password so that it does not appear in the file, load
 * it back, and clear it with a request to set it again when it cannot be read. It must also refuse
 * an XML file with another root or an unknown element. Settings files are written to Ui.SettingXml
 * after Ui.Reset(0).
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace galtanex.KeepMyDesktopClean.Tests
{
    public class PasswordTests
    {
        [Fact]
        public void CheckPasswordRefusesWrongAndTakesRight()
        {
            var messages = new List<string>();
            var openAfterWrong = false;
            using (var form = new CheckPasswordForm { Password = "secret" })
            {
                // Both tries happen in one showing. After the wrong one the form must still be
                // visible with one message shown, and the right one must make ShowDialog return
                // OK.
                form.Shown += (s, e) =>
                {
                    Ui.Get<TextBox>(form, "_Password").Text = "wrong";
                    Ui.WhenMessage(messages);
                    Ui.Get<Button>(form, "_ButtonOk").PerformClick();
                    openAfterWrong = form.Visible;
                    Ui.Get<TextBox>(form, "_Password").Text = "secret";
                    Ui.Get<Button>(form, "_ButtonOk").PerformClick();
                };
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            Assert.True(openAfterWrong);
            Assert.Equal(new[] { "パスワードが違います。" }, messages);

            using (var form = new CheckPasswordForm { Password = "secret" })
            {
                // Cancel returns DialogResult.Cancel through the button's own DialogResult,
                // without any password check.
                form.Shown += (s, e) => Ui.Get<Button>(form, "_ButtonCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            }
        }

        [Fact]
        public void ProtectionIsKeptEncryptedAcrossSaveAndLoad()
        {
            Ui.Reset(0);
            new SettingFile(new Option { IsProtectByPassword = true, Password = "secret", TotalCountOfDesktop = 25, TotalSizeOfDesktop = 2.5m }).SaveContents(Ui.SettingXml);
            // The saved text must not contain the password itself, yet loading must give it back.
            Assert.DoesNotContain("secret", File.ReadAllText(Ui.SettingXml));

            var loaded = new Option();
            new SettingFile(loaded).LoadContents(Ui.SettingXml);
            Assert.True(loaded.IsProtectByPassword);
            Assert.Equal("secret", loaded.Password);
            Assert.Equal(25, loaded.TotalCountOfDesktop);
            // 2.5m checks that a decimal with a fraction survives the save and load.
            Assert.Equal(2.5m, loaded.TotalSizeOfDesktop);
        }

        [Fact]
        public void UnreadablePasswordAsksToSetItAgain()
        {
            Ui.Reset(0);
            new SettingFile(new Option { IsProtectByPassword = true, Password = "secret" }).SaveContents(Ui.SettingXml);
            var document = XDocument.Load(Ui.SettingXml);
            // Replaces the stored password with text that cannot be decrypted; seven characters is
            // not a multiple of four, so "garbled" is not valid Base64.
            document.Root.Element("Settings").Element("ProtectByPassword").Value = "garbled";
            document.Save(Ui.SettingXml);

            var messages = new List<string>();
            Ui.WhenMessage(messages);
            var loaded = new Option();
            new SettingFile(loaded).LoadContents(Ui.SettingXml);
            Assert.Equal(new[] { "パスワードを再設定してください。" }, messages);
            // Loading must not throw. It shows the one message asking for the password again, and
            // leaves Password as an empty string.
            Assert.Equal(string.Empty, loaded.Password);
        }

        [Fact]
        public void SettingFileRefusesOtherRootOrUnknownElement()
        {
            Ui.Reset(0);
            File.WriteAllText(Ui.SettingXml, "<Other><Settings /></Other>");
            // A wrong root, and an unknown element under the right root, must each raise
            // XmlException rather than be skipped.
            Assert.Throws<XmlException>(() => new SettingFile(new Option()).LoadContents(Ui.SettingXml));
            File.WriteAllText(Ui.SettingXml, "<KeepMyDesktopClean><Unknown /></KeepMyDesktopClean>");
            Assert.Throws<XmlException>(() => new SettingFile(new Option()).LoadContents(Ui.SettingXml));
        }
    }
}
