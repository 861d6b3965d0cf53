namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// ログ設定値格納クラス
    /// </summary>
    public class LogSetting
    {
        /// <summary>ログ出力基本フォルダ</summary>
        public string logOutputPath;

        /// <summary>ログレベル</summary>
        public Logger.LogLevel logLevel;

        /// <summary>ログファイル名プリフィックス</summary>
        public string logPrefix;

        /// <summary>ログファイルサイズの上限(MB)</summary>
        public int logFileSize;

        /// <summary>ログファイル世代数</summary>
        public int logRotate;
    }
}
