/*
 * The start. Only one copy runs: a copy started while another runs notifies it through
 * InterprocessCommunication and exits, and the running copy brings itself forward.
 */
using System;
using System.Windows.Forms;
using SOLNERIX.System;

namespace galtanex.KeepMyDesktopClean
{
    internal static class Program
    {
        /// <summary>
        /// 多重起動を知らせるウィンドウメッセージ（WM_APP の範囲の固定値）
        /// </summary>
        public const int MessageId = 0x8000 + 0x2B1D;

        [STAThread]
        private static void Main()
        {
            using (var multipleRun = new MultipleRun("galtanex.KeepMyDesktopClean"))
            {
                if (!multipleRun.Check())
                {
                    // 起動中のインスタンスに知らせて終了する
                    InterprocessCommunication.SendToAnotherInstance(MessageId);
                    return;
                }
                Application.Run(new MainInvisibleForm());
            }
        }
    }
}
