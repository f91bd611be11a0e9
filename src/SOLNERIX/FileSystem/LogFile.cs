/*
 * Writes a log in append mode, active only while Enable is true. The writer is opened on the first
 * WriteLine and writes a Begin marker. Each line is stamped with DateTime.Now and flushed at once.
 * EndLog writes an End marker, disposes the writer and clears it, so a later WriteLine opens a new
 * Begin section in the same file.
 */
using System;
using System.IO;
using System.Text;

namespace SOLNERIX.FileSystem
{
    /// <summary>
    /// ログ出力ファイルを作る。
    /// </summary>
    /// <example>
    /// LogFile.WriteLine("=Pass=================================");
    /// LogFile.WriteLine(directory.FullName);
    /// 
    /// // コメントの分割
    /// LogFile.Separater();
    /// 
    /// LogFile.EndLog();
    /// </example>
    internal static class LogFile
    {
        /// <summary>
        /// ログファイル名
        /// </summary>
        public static string FileName = "LogFile.log";

        /// <summary>
        /// Null until the first WriteLine, and again after EndLog.
        /// </summary>
        private static StreamWriter _Writer;

        /// <summary>
        /// ログのON/OFF
        /// </summary>
        public static bool Enable { get; set; }

        /// <summary>
        /// ログを出力する。
        /// </summary>
        public static void WriteLine(string log)
        {
            if (!Enable) return;

            if (_Writer == null)
            {
                CreateWriter();
            }

            // Stays null when CreateWriter gets no directory name, and then nothing is written.
            if (_Writer != null)
            {
                _Writer.WriteLine(DateTime.Now + ": " + log);
            }
        }

        /// <summary>
        /// 区切り文字を出力する。
        /// </summary>
        public static void Separater()
        {
            if (!Enable) return;

            // Never opens the writer, so before the first WriteLine nothing is written.
            if (_Writer != null)
            {
                _Writer.WriteLine("----------------------------------------");
            }
        }

        /// <summary>
        /// ログ出力の終了処理を行う。
        /// </summary>
        public static void EndLog()
        {
            // Does not check Enable, so a log opened earlier is still closed after logging is
            // switched off.
            if (_Writer != null)
            {
                _Writer.WriteLine("=End======================================");

                // 最後にはフラッシュと破棄を行う。
                _Writer.Flush();
                _Writer.Dispose();
                _Writer = null;
            }
        }

        /// <summary>
        /// Writer オブジェクトを作る。
        /// </summary>
        private static void CreateWriter()
        {
            // 書き込むファイル名を取得
            var logFileName = FileName;

            // ディレクトリを作る
            var directoryName = Path.GetDirectoryName(logFileName);
            // Path.GetDirectoryName returns null for a root or null path, and then no writer is
            // opened. A bare file name gives an empty name and is written in the working folder.
            if (directoryName != null)
            {
                if (directoryName != string.Empty) Directory.CreateDirectory(directoryName);

                // 追加モードにしている
                _Writer = new StreamWriter(logFileName, true, Encoding.UTF8);

                // 最後に自動的にフラッシュする設定
                _Writer.AutoFlush = true;

                // Written each time the writer is opened, marking a new section in the appended
                // file.
                _Writer.WriteLine("=Begin=====================================");
            }
        }
    }
}
