/*
 * Tests the desktop check with xUnit. It covers the periodic DesktopChecker, which either shows
 * NotifyWarningForm or only plays the alarm, and the warning form's rule that it closes only after
 * a recheck within the limits. It also covers DesktopFileCounter's totals, repeated asynchronous
 * runs and its log. Most tests set Status.Instance.Option before building a checker, and each test
 * that starts a checker turns IsRunning off again before it ends. Private controls and fields are
 * named as strings, such as "_ButtonClose", so renaming one in a form breaks these tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLNERIX.FileSystem;
using Xunit;

namespace galtanex.KeepMyDesktopClean.Tests
{
    public class CheckerTests
    {
        [Fact]
        public void PeriodicCheckWarnsWithCountAndSizeInMegabytes()
        {
            Ui.Reset(11);
            // 2 * 1024 * 1024 is 2,097,152 bytes, which the second assertion expects to be
            // reported as 2MB and within the size limit.
            File.WriteAllBytes(Path.Combine(Ui.Desktop, "large.bin"), new byte[2 * 1024 * 1024]);
            var option = new Option();
            Status.Instance.Option = option;
            var checker = new DesktopChecker(option);
            string[] items = null;
            // The list is copied before the recheck button is pressed, so the asserted lines are
            // those the periodic check produced. Close is pressed only after the recheck, because
            // WarningCannotBeClosedUntilRecheckClearsTheLimits shows that Close is refused until a
            // recheck clears the limits.
            Ui.WhenShown<NotifyWarningForm>(form =>
            {
                items = Ui.Get<ListBox>(form, "_ListBox").Items.Cast<string>().ToArray();
                Ui.Reset(0);
                Ui.Get<Button>(form, "_ButtonReExamination").PerformClick();
                Ui.Get<Button>(form, "_ButtonClose").PerformClick();
            });
            checker.IsRunning = true;
            // The wait ends only when the handler has run and Status no longer holds a shown
            // warning form, that is, after the form is closed.
            Ui.Pump(() => items != null && Status.Instance.ShowedNotifyWarningForm == null);
            checker.IsRunning = false;

            // Assert.Contains lets the list hold other lines in any order; only these two must be
            // present, the count line expecting 12 files against a limit of 10.
            Assert.Contains("現在のファイル個数(12個)が上限(10個)を超えています。", items);
            Assert.Contains("現在のファイルサイズ(2MB)は正常です。", items);
        }

        [Fact]
        public void StoppingWhileTheWarningIsOpenKeepsTheTimerOff()
        {
            Ui.Reset(12);
            var option = new Option();
            Status.Instance.Option = option;
            var checker = new DesktopChecker(option);
            var shown = false;
            Ui.WhenShown<NotifyWarningForm>(form =>
            {
                shown = true;
                // Monitoring is turned off while the warning is still open. The assertion below
                // requires that closing the warning afterwards leaves _CheckingTimer disabled
                // rather than turning it back on.
                checker.IsRunning = false;
                Ui.Reset(0);
                Ui.Get<Button>(form, "_ButtonReExamination").PerformClick();
                Ui.Get<Button>(form, "_ButtonClose").PerformClick();
            });
            checker.IsRunning = true;
            Ui.Pump(() => shown && Status.Instance.ShowedNotifyWarningForm == null);
            Assert.False(Ui.Get<Timer>(checker, "_CheckingTimer").Enabled);
        }

        [Fact]
        public void RepeatedAsyncCountSkipsNestedLinks()
        {
            Ui.Reset(2);
            var inner = Path.Combine(Ui.Desktop, "sub", "inner");
            Directory.CreateDirectory(inner);
            File.WriteAllText(Path.Combine(inner, "a.txt"), "x");
            var linked = Directory.CreateDirectory(Path.Combine(Ui.Home, "linked")).FullName;
            File.WriteAllText(Path.Combine(linked, "b.txt"), "x");
            // Creates, with the ln command, a symbolic link inside the inner folder to the folder
            // holding b.txt, so the test needs a system that has ln. WaitForExit makes sure the
            // link exists before counting starts.
            Process.Start("ln", "-s " + linked + " " + Path.Combine(inner, "link")).WaitForExit();
            var counter = new DesktopFileCounter(new Option { IsExcludeSubFolder = false, CountFolderAsFile = false }) { IsAsync = true };
            var runs = 0;
            counter.RunWorkerCompletedEvent += (s, e) => runs++;
            // Execute runs twice on the same counter, and the total is checked only after the
            // second completion, where it must still be 3.
            counter.Execute();
            Ui.Pump(() => runs == 1);
            counter.Execute();
            Ui.Pump(() => runs >= 2);
            Assert.Equal(3, counter.TotalFileCount);
        }

        [Fact]
        public void WithDialogOffTheCheckOnlyPlaysTheAlarm()
        {
            Ui.Reset(12);
            var option = new Option { IsWarningShowDialog = false };
            Status.Instance.Option = option;
            // The player is stopped first, so IsPlaying turning true can only come from this
            // check.
            Status.Instance.MusicPlayer.Stop();
            var checker = new DesktopChecker(option);
            checker.IsRunning = true;
            Ui.Pump(() => Status.Instance.MusicPlayer.IsPlaying);
            checker.IsRunning = false;
            // The alarm is stopped again so it is not left playing after this test.
            Status.Instance.MusicPlayer.Stop();
            Assert.Null(Status.Instance.ShowedNotifyWarningForm);
        }

        [Fact]
        public void WarningCannotBeClosedUntilRecheckClearsTheLimits()
        {
            Ui.Reset(12);
            var option = new Option();
            Status.Instance.Option = option;
            bool playingAtShow = false, openAfterClose = false, closeEnabled = false, playingAfterRecheck = true;
            // The form is built directly with TotalFileCount 12 rather than through
            // DesktopChecker.
            using (var form = new NotifyWarningForm(option) { TotalFileCount = 12 })
            {
                // Shown runs inside ShowDialog's modal loop, so every check here happens while the
                // form is open, and only the last Close lets ShowDialog return.
                form.Shown += (s, e) =>
                {
                    playingAtShow = Status.Instance.MusicPlayer.IsPlaying;
                    // Close before a recheck must leave the form visible and still held in
                    // Status.Instance.ShowedNotifyWarningForm.
                    form.Close();
                    openAfterClose = form.Visible && Status.Instance.ShowedNotifyWarningForm == form;
                    Ui.Reset(0);
                    // After the recheck, Close must be enabled and the alarm stopped; the final
                    // Close must then also clear the form from Status.
                    Ui.Get<Button>(form, "_ButtonReExamination").PerformClick();
                    closeEnabled = Ui.Get<Button>(form, "_ButtonClose").Enabled;
                    playingAfterRecheck = Status.Instance.MusicPlayer.IsPlaying;
                    form.Close();
                };
                form.ShowDialog();
            }
            Assert.True(playingAtShow);
            Assert.True(openAfterClose);
            Assert.True(closeEnabled);
            Assert.False(playingAfterRecheck);
            Assert.Null(Status.Instance.ShowedNotifyWarningForm);
        }

        [Fact]
        public void CountWritesSeenFilesToTheLog()
        {
            Ui.Reset(2);
            // The log is deleted first, so the assertions only see lines written by this test's
            // counts.
            var log = Path.Combine(Ui.Config, "Desktop.txt");
            if (File.Exists(log)) File.Delete(log);
            var counter = new DesktopFileCounter(new Option { OutputLogFile = true });
            counter.Execute();
            Assert.Equal(2, counter.TotalFileCount);
            // Each counted file is logged as "file: " followed by its full path.
            Assert.Contains("file: " + Path.Combine(Ui.Desktop, "file1.txt"), File.ReadAllText(log));

            var async = new DesktopFileCounter(new Option { OutputLogFile = true }) { IsAsync = true };
            var done = false;
            async.RunWorkerCompletedEvent += (s, e) => done = true;
            async.Execute();
            Ui.Pump(() => done);
            // The asynchronous run must leave the "=End=" line and a newline as the last text in
            // the file.
            Assert.EndsWith("=End======================================" + Environment.NewLine, File.ReadAllText(log));

            // LogFile is static. A relative FileName makes it write in the current directory, and
            // the file is deleted at the end.
            LogFile.FileName = "LogFile.log";
            LogFile.WriteLine("bare");
            LogFile.EndLog();
            Assert.Contains("bare", File.ReadAllText("LogFile.log"));
            File.Delete("LogFile.log");
        }
    }
}
