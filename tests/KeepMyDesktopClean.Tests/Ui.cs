/*
 * テストの共通部分: 出力フォルダの下の home をホームにし（デスクトップと設定の置き場所）、
 * フォームの非公開メンバーを読み、モーダル ダイアログが開いたら操作する。
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace galtanex.KeepMyDesktopClean.Tests
{
    /// <summary>
    /// Test helper that moves the home, desktop and config folders into a "home" folder under the
    /// working directory. It resets that state for each test, reads and calls non-public form
    /// members by reflection, and operates modal dialogs. The static constructor runs once, before
    /// any member is first used. Tests call Reset first, then set up WhenShown or WhenMessage
    /// before the action that opens a dialog, then Pump until a condition holds. Parallel test runs
    /// are disabled for the assembly because all tests share these folders and environment
    /// variables.
    /// </summary>
    internal static class Ui
    {
        public static readonly string Home = Path.GetFullPath("home");
        public static readonly string Desktop = Path.Combine(Home, "Desktop");
        public static readonly string Config = Path.Combine(Home, ".config", "nao4u", "KeepMyDesktopClean");
        public static readonly string SettingXml = Path.Combine(Config, "setting.xml");
        public static readonly string AlarmFile = Path.GetFullPath("C:/WINDOWS/Media/alarm.wav");
        public const string StartupShortcut = "/KeepMyDesktopClean.lnk";

        static Ui()
        {
            // Deleting first keeps files left by an earlier run out of this run.
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            // Mono はこれらの変数からデスクトップとアプリケーション データのフォルダを決める。
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Desktop);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, ".local", "share"));
            // Option が警告音を探す C:\WINDOWS\Media の代わり
            Directory.CreateDirectory(Path.GetDirectoryName(AlarmFile));
            // The file is empty, so it only makes the path exist.
            File.WriteAllBytes(AlarmFile, new byte[0]);
        }

        /// <summary>
        /// デスクトップを count 個のファイルだけにし、設定ファイルを消す。
        /// </summary>
        public static void Reset(int count)
        {
            // Recreating the folder makes the desktop hold exactly count files; Reset(3) leaves
            // file0.txt, file1.txt and file2.txt.
            if (Directory.Exists(Desktop)) Directory.Delete(Desktop, true);
            Directory.CreateDirectory(Desktop);
            for (var i = 0; i < count; i++) File.WriteAllText(Path.Combine(Desktop, "file" + i + ".txt"), "x");
            Directory.CreateDirectory(Config);
            // Removing setting.xml keeps settings saved by one test from reaching the next.
            if (File.Exists(SettingXml)) File.Delete(SettingXml);
            // Work posted to this context runs on the test thread when Pump processes messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// 空白のアイコンは色だけが違う。
        /// </summary>
        public static System.Drawing.Color Color(System.Drawing.Icon icon)
        {
            return icon.ToBitmap().GetPixel(8, 8);
        }

        public static T Get<T>(object target, string field)
        {
            // Only non-public instance fields are found; a wrong name makes GetField return null,
            // so GetValue then throws NullReferenceException.
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            // As in Get, a wrong name or a public method gives null and then
            // NullReferenceException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// 次に開いたフォームのうち match に合うものに act を行う。タイマーはモーダル ループの中でも動く。
        /// </summary>
        public static Timer WhenShown<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a form created but not yet shown is matched on a
                // later tick.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null) return;
                // Disposing before act stops further ticks, so act runs at most once even if it
                // enters its own modal loop.
                timer.Dispose();
                act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// 次に出たメッセージ ボックスの文を messages に加えて閉じる。
        /// </summary>
        public static void WhenMessage(System.Collections.Generic.List<string> messages)
        {
            WhenShown<Form>(f =>
            {
                messages.Add(Get<string>(f, "msgbox_text"));
                f.Close();
            }, f => f.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// メッセージを処理しながら done になるまで待つ。
        /// </summary>
        public static void Pump(Func<bool> done, int timeoutMs = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                // The deadline is checked before each round of messages, so a condition that stays
                // false fails the test after timeoutMs.
                Assert.True(DateTime.Now < end, "時間内に終わりませんでした。");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
