/*
 * Tests MainInvisibleForm through its tray icon and menu. Monitoring starts with the form, and a
 * double-click or the run menu item toggles it. When protection is on, a password guards stopping.
 * A single click stops the alarm, and the settings dialog saves, cancels and follows the startup
 * option. The file also tests the move of local settings at start, message filtering in
 * InterprocessCommunication, MusicPlayer's repeat and the about box. Each test stops the
 * DesktopChecker of every MainInvisibleForm it builds, so no checker keeps running into the next
 * test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using galtanex.KeepMyDesktopClean.Properties;
using SOLNERIX.Media;
using SOLNERIX.System;
using WMPLib;
using Xunit;

namespace galtanex.KeepMyDesktopClean.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// item is a field name such as "_MenuItemQuit"; PerformClick raises the item's Click as a
        /// user click would.
        /// </summary>
        private static void Click(MainInvisibleForm form, string item)
        {
            Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Builds a one-click mouse event at 0,0 with no wheel delta for the given button, and
        /// passes it with the handler name to Ui.Call on the form's _NotifyIcon.
        /// </summary>
        private static void Tray(MainInvisibleForm form, string handler, MouseButtons button)
        {
            Ui.Call(Ui.Get<NotifyIcon>(form, "_NotifyIcon"), handler, new MouseEventArgs(button, 1, 0, 0, 0));
        }

        [Fact]
        public void StartRunsMonitoringWithCheckedMenu()
        {
            Ui.Reset(0);
            var form = new MainInvisibleForm();
            var checker = Ui.Get<DesktopChecker>(form, "_DesktopChecker");
            Assert.True(checker.IsRunning);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "_MenuItemIsRunningDesktopChecker").Checked);
            Assert.True(Ui.Get<NotifyIcon>(form, "_NotifyIcon").Visible);
            // Stopped so this form's checker does not keep running while the next form is built.
            checker.IsRunning = false;

            // 警告音のフォルダがなくても起動する
            var folder = Environment.CurrentDirectory;
            // Moving the current directory away is what makes the alarm folder missing here. The
            // finally restores it even if the constructor throws, so later tests run in the usual
            // directory.
            Environment.CurrentDirectory = Ui.Home;
            try
            {
                form = new MainInvisibleForm();
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
            // With no alarm folder, AlarmSoundFile must be an empty string, not null.
            Assert.Equal(string.Empty, Ui.Get<Option>(form, "_Option").AlarmSoundFile);
            Ui.Get<DesktopChecker>(form, "_DesktopChecker").IsRunning = false;
        }

        [Fact]
        public void StartMovesLocalSettingsToRoamingMakerFolder()
        {
            Ui.Reset(0);
            // The parent folder of Ui.Config is deleted, so the first start begins without it.
            Directory.Delete(Path.GetDirectoryName(Ui.Config), true);
            var local = Path.Combine(Ui.Home, ".local", "share", "nao4u", "KeepMyDesktopClean");
            Directory.CreateDirectory(local);
            // The value 25 marks these local settings, so finding it in _Option after start shows
            // they were carried over.
            new SettingFile(new Option { TotalCountOfDesktop = 25 }).SaveContents(Path.Combine(local, "setting.xml"));
            var form = new MainInvisibleForm();
            Assert.True(File.Exists(Ui.SettingXml));
            Assert.False(Directory.Exists(local));
            Assert.Equal(25, Ui.Get<Option>(form, "_Option").TotalCountOfDesktop);
            Ui.Get<DesktopChecker>(form, "_DesktopChecker").IsRunning = false;

            // 移動先がもうあれば、ローカルの古い設定は移さない
            Directory.CreateDirectory(local);
            // 40 is saved locally after the move, yet _Option must still hold 25, so an existing
            // destination wins over the local file.
            new SettingFile(new Option { TotalCountOfDesktop = 40 }).SaveContents(Path.Combine(local, "setting.xml"));
            form = new MainInvisibleForm();
            Assert.Equal(25, Ui.Get<Option>(form, "_Option").TotalCountOfDesktop);
            Ui.Get<DesktopChecker>(form, "_DesktopChecker").IsRunning = false;
        }

        [Fact]
        public void OnlyTheProgramsMessageIsReceivedFromAnotherInstance()
        {
            // 他のテストのフォームが登録した受信処理は user32 を呼ぶので外しておく。
            typeof(InterprocessCommunication).GetField("ReceiveAction", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            var received = new List<int>();
            InterprocessCommunication.ReceiveAction += m => received.Add(m.Msg);
            // 0x0010 is only some number other than Program.MessageId, which is 0x8000 + 0x2B1D =
            // 32768 + 11037 = 43805. Only the second message may reach the handler.
            var other = Message.Create(IntPtr.Zero, 0x0010, IntPtr.Zero, IntPtr.Zero);
            var mine = Message.Create(IntPtr.Zero, Program.MessageId, IntPtr.Zero, IntPtr.Zero);
            InterprocessCommunication.ReceiveFromAnotherInstance(ref other, Program.MessageId);
            InterprocessCommunication.ReceiveFromAnotherInstance(ref mine, Program.MessageId);
            Assert.Equal(new[] { Program.MessageId }, received);
        }

        [Fact]
        public void DoubleClickTogglesMonitoringAndIcon()
        {
            Ui.Reset(0);
            var form = new MainInvisibleForm();
            var checker = Ui.Get<DesktopChecker>(form, "_DesktopChecker");
            var icon = Ui.Get<NotifyIcon>(form, "_NotifyIcon");
            // A double-click stops monitoring, and the menu check mark, the icon and the text
            // ending in "停止しています" must all follow.
            Tray(form, "OnMouseDoubleClick", MouseButtons.Left);
            Tray(form, "OnMouseMove", MouseButtons.None);
            Assert.False(checker.IsRunning);
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "_MenuItemIsRunningDesktopChecker").Checked);
            Assert.Equal(Ui.Color(Resources.Stop), Ui.Color(icon.Icon));
            Assert.EndsWith("停止しています", icon.Text);
            // A second double-click starts monitoring again and brings back the Start icon.
            Tray(form, "OnMouseDoubleClick", MouseButtons.Left);
            Assert.True(checker.IsRunning);
            Assert.Equal(Ui.Color(Resources.Start), Ui.Color(icon.Icon));
            checker.IsRunning = false;
        }

        [Fact]
        public void WithProtectionOnlyTheRightPasswordStopsMonitoring()
        {
            Ui.Reset(0);
            var form = new MainInvisibleForm();
            var option = Ui.Get<Option>(form, "_Option");
            option.IsProtectByPassword = true;
            option.Password = "secret";
            var checker = Ui.Get<DesktopChecker>(form, "_DesktopChecker");
            var messages = new List<string>();
            // The dialog first gets a wrong password, which must be refused with exactly one
            // message, and is then cancelled, so the double-click must leave monitoring on.
            Ui.WhenShown<CheckPasswordForm>(dialog =>
            {
                Ui.Get<TextBox>(dialog, "_Password").Text = "wrong";
                Ui.WhenMessage(messages);
                Ui.Get<Button>(dialog, "_ButtonOk").PerformClick();
                Ui.Get<Button>(dialog, "_ButtonCancel").PerformClick();
            });
            Tray(form, "OnMouseDoubleClick", MouseButtons.Left);
            Assert.True(checker.IsRunning);
            Assert.Equal(new[] { "パスワードが違います。" }, messages);

            // Cancelling the password dialog opened from the menu item must leave both the checker
            // and the item's check mark on.
            Ui.WhenShown<CheckPasswordForm>(dialog => Ui.Get<Button>(dialog, "_ButtonCancel").PerformClick());
            Click(form, "_MenuItemIsRunningDesktopChecker");
            Assert.True(checker.IsRunning);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "_MenuItemIsRunningDesktopChecker").Checked);

            var prompts = 0;
            Action<CheckPasswordForm> answer = dialog =>
            {
                prompts++;
                Ui.Get<TextBox>(dialog, "_Password").Text = "secret";
                Ui.Get<Button>(dialog, "_ButtonOk").PerformClick();
            };
            // The same answer is registered twice, yet prompts must end at 1, so one double-click
            // asks for the password once; the right password then stops monitoring. second is
            // disposed only after the click, so both registrations are in place throughout it.
            Ui.WhenShown(answer);
            var second = Ui.WhenShown(answer);
            Tray(form, "OnMouseDoubleClick", MouseButtons.Left);
            second.Dispose();
            Assert.False(checker.IsRunning);
            Assert.Equal(1, prompts);
        }

        [Fact]
        public void AlarmRepeatsUntilStoppedAndTrayClickStopsIt()
        {
            // Calling media.controls.stop() directly raises PlayStateChange with the stopped state
            // without going through MusicPlayer. After PlayRepeat the player must still count as
            // playing; after Play it must not.
            var player = new MusicPlayer();
            var media = Ui.Get<WindowsMediaPlayer>(player, "_MediaPlayer");
            player.PlayRepeat(Ui.AlarmFile);
            media.controls.stop();
            Assert.True(player.IsPlaying);
            player.Stop();
            player.Play(Ui.AlarmFile);
            media.controls.stop();
            Assert.False(player.IsPlaying);

            Ui.Reset(0);
            var form = new MainInvisibleForm();
            Status.Instance.MusicPlayer.PlayRepeat(Ui.AlarmFile);
            // A single left click on the tray icon must stop an alarm that PlayRepeat keeps going.
            Tray(form, "OnMouseClick", MouseButtons.Left);
            Assert.False(Status.Instance.MusicPlayer.IsPlaying);
            Ui.Get<DesktopChecker>(form, "_DesktopChecker").IsRunning = false;
        }

        [Fact]
        public void SettingsRefuseMissingAlarmThenSaveAndFollowStartup()
        {
            Ui.Reset(0);
            var form = new MainInvisibleForm();
            var messages = new List<string>();
            var openAfterRefusal = false;
            // The first OK, with an empty alarm file, must be refused with one message while the
            // dialog stays open. The second OK, after a real file and a count of 25, must save the
            // settings and create the startup shortcut.
            Ui.WhenShown<SettingForm>(dialog =>
            {
                Ui.Get<TextBox>(dialog, "_AlarmSoundFile").Text = "";
                Ui.WhenMessage(messages);
                Ui.Get<Button>(dialog, "_ButtonOk").PerformClick();
                openAfterRefusal = dialog.Visible;
                Ui.Get<TextBox>(dialog, "_AlarmSoundFile").Text = Ui.AlarmFile;
                Ui.Get<NumericUpDown>(dialog, "_TotalCountOfDesktop").Value = 25;
                // ValidateChildren raises validation on the dialog's child controls, as moving
                // focus away from them would, before OK is pressed.
                dialog.ValidateChildren();
                Ui.Get<Button>(dialog, "_ButtonOk").PerformClick();
            });
            Click(form, "_MenuItemOption");
            Assert.Equal(new[] { "アラームファイルが指定されていません。" }, messages);
            Assert.True(openAfterRefusal);
            Assert.Contains("<TotalCountOfDesktop>25</TotalCountOfDesktop>", File.ReadAllText(Ui.SettingXml));
            Assert.True(File.Exists(Ui.StartupShortcut));

            // Cancel must throw away the 30 and leave 25 in _Option.
            Ui.WhenShown<SettingForm>(dialog =>
            {
                Ui.Get<NumericUpDown>(dialog, "_TotalCountOfDesktop").Value = 30;
                dialog.ValidateChildren();
                Ui.Get<Button>(dialog, "_ButtonCancel").PerformClick();
            });
            Click(form, "_MenuItemOption");
            Assert.Equal(25, Ui.Get<Option>(form, "_Option").TotalCountOfDesktop);

            Ui.WhenShown<SettingForm>(dialog =>
            {
                // Turning the startup option off and pressing OK must delete the shortcut made
                // above.
                Ui.Get<CheckBox>(dialog, "_RunAutomaticallyWhenYouStartWindows").Checked = false;
                dialog.ValidateChildren();
                Ui.Get<Button>(dialog, "_ButtonOk").PerformClick();
            });
            Click(form, "_MenuItemOption");
            Assert.False(File.Exists(Ui.StartupShortcut));
            Ui.Get<DesktopChecker>(form, "_DesktopChecker").IsRunning = false;
        }

        [Fact]
        public void QuitSavesSettings()
        {
            Ui.Reset(0);
            var form = new MainInvisibleForm();
            // Application.Run returns only once the form closes. The Shown handler picks Quit,
            // which must end Run or the test would not finish; the settings file must exist
            // afterwards.
            form.Shown += (s, e) => Click(form, "_MenuItemQuit");
            Application.Run(form);
            Ui.Get<DesktopChecker>(form, "_DesktopChecker").IsRunning = false;
            Assert.True(File.Exists(Ui.SettingXml));
        }

        [Fact]
        public void AboutShowsVersionAndYear()
        {
            string product = null, copyright = null;
            using (var about = new AboutBox())
            {
                // ShowDialog returns when the Shown handler presses _ButtonOk after reading both
                // labels.
                about.Shown += (s, e) =>
                {
                    product = Ui.Get<Label>(about, "_LabelProduct").Text;
                    copyright = Ui.Get<Label>(about, "_LabelCopyright").Text;
                    Ui.Get<Button>(about, "_ButtonOk").PerformClick();
                };
                about.ShowDialog();
            }
            Assert.Equal("「デスクトップは物置ではありません。」 version 1 .0", product);
            // The end year is DateTime.Now.Year when the test runs, so the label must be computed
            // rather than fixed.
            Assert.Equal("Copyright @ galtanex 2012-" + DateTime.Now.Year, copyright);
        }
    }
}
