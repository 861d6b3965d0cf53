namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 申込ツール共通情報格納クラス
    /// </summary>
    public class AplSetting
    {
        /// <summary>申込ユーザフラグ</summary>
        public string ChooseFlg { get; set; }

        /// <summary>設定ファイルのパス</summary>
        public string ConfigFilePath { get; set; }
    }
}
