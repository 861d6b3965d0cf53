/*
 * Static file logger. InitLogger takes the settings object from AppLauncher and creates the output
 * folder; until it runs, every log call is silently dropped. Each call goes through Write, which
 * filters by level, formats one tab-separated line and appends it under a lock. Before appending,
 * Write rotates the file into numbered generations once it has grown past the size limit.
 */
using System;
using System.IO;
using System.Text;

using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// ログ出力（static）
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// ログレベル
        /// </summary>
        public enum LogLevel
        {
            /// <summary>デバッグ</summary>
            Debug = 0,
            /// <summary>情報</summary>
            Info = 1,
            /// <summary>警告</summary>
            Warn = 2,
            /// <summary>エラー</summary>
            Error = 3
        }

        /// <summary>ログ設定値（InitLogger で取り込む）</summary>
        private static LogSetting setting = null;

        /// <summary>排他用オブジェクト</summary>
        private static readonly object lockObj = new object();

        /// <summary>
        /// The private constructor prevents instances; the class is used only through its static
        /// members.
        /// </summary>
        private Logger() { }

        /// <summary>
        /// ログを初期化する（AppLauncher のログ設定値を取り込み、出力フォルダを作成する）
        /// </summary>
        public static void InitLogger()
        {
            // This keeps a reference to the same LogSetting object, not a copy of it.
            setting = AppLauncher.ClsLogSetting;
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(setting.logOutputPath);
        }

        /// <summary>デバッグログを出力する</summary>
        public static void Debug(string className, string methodName, string message)
        {
            // Every public overload forwards to Write. A null detail leaves off the final
            // tab-separated column.
            Write(LogLevel.Debug, className, methodName, message, null);
        }

        /// <summary>デバッグログを出力する</summary>
        public static void Debug(string className, string methodName, string message, string detail)
        {
            Write(LogLevel.Debug, className, methodName, message, detail);
        }

        /// <summary>情報ログを出力する</summary>
        public static void Info(string className, string methodName, string message)
        {
            Write(LogLevel.Info, className, methodName, message, null);
        }

        /// <summary>情報ログを出力する</summary>
        public static void Info(string className, string methodName, string message, string detail)
        {
            Write(LogLevel.Info, className, methodName, message, detail);
        }

        /// <summary>警告ログを出力する</summary>
        public static void Warn(string className, string methodName, string message, string detail)
        {
            Write(LogLevel.Warn, className, methodName, message, detail);
        }

        /// <summary>エラーログを出力する</summary>
        public static void Error(string className, string methodName, string message)
        {
            Write(LogLevel.Error, className, methodName, message, null);
        }

        /// <summary>エラーログを出力する</summary>
        public static void Error(string className, string methodName, string message, string detail)
        {
            Write(LogLevel.Error, className, methodName, message, detail);
        }

        /// <summary>
        /// 設定レベル以上のログを１行書き込む。ファイルサイズが上限を超えたら世代を送る。
        /// </summary>
        private static void Write(LogLevel level, string className, string methodName, string message, string detail)
        {
            // 初期化前、または設定レベル未満は出力しない
            if (setting == null || level < setting.logLevel)
            {
                // Levels compare by their numbers: with logLevel set to Info (1), Debug (0)
                // messages are dropped.
                return;
            }
            // The level prints as its enum name, giving a line such as
            // "<timestamp>\tInfo\tSomeClass\tSomeMethod\tMethodStart".
            string line = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "\t" + level + "\t"
                + className + "\t" + methodName + "\t" + message + (detail == null ? "" : "\t" + detail);
            // The lock keeps the size check, the rotation and the append together, so two threads
            // cannot rotate or write the file at the same time.
            lock (lockObj)
            {
                // The parts are joined without a separator, so logOutputPath must end with one:
                // "logs\\" and "apply" give "logs\\apply.log".
                string logFile = setting.logOutputPath + setting.logPrefix + ".log";
                // The cast to long keeps the MB-to-byte product from overflowing int. Because the
                // size is checked before appending, a file can exceed the limit by one line.
                if (File.Exists(logFile) && new FileInfo(logFile).Length > (long)setting.logFileSize * 1024 * 1024)
                {
                    Rotate(logFile);
                }
                File.AppendAllText(logFile, line + Environment.NewLine, Encoding.UTF8);
            }
        }

        /// <summary>
        /// ログファイルの世代を送る（.1 が最新、logRotate 世代まで保持する）
        /// </summary>
        private static void Rotate(string logFile)
        {
            // File.Delete does not throw when the oldest generation does not exist.
            File.Delete(logFile + "." + setting.logRotate);
            // Generations move from the oldest down so that none is overwritten: with logRotate 3,
            // .3 is deleted, then .2 becomes .3, .1 becomes .2, and the current file becomes .1.
            for (int generation = setting.logRotate - 1; generation >= 1; generation--)
            {
                if (File.Exists(logFile + "." + generation))
                {
                    File.Move(logFile + "." + generation, logFile + "." + (generation + 1));
                }
            }
            // With zero generations kept, the current file is simply deleted and logging starts a
            // new one.
            if (setting.logRotate > 0)
            {
                File.Move(logFile, logFile + ".1");
            }
            else
            {
                File.Delete(logFile);
            }
        }
    }
}
