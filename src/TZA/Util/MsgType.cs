namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// メッセージ種別
    /// </summary>
    public enum MsgType
    {
        /// <summary>情報</summary>
        Info,
        /// <summary>警告</summary>
        Warn,
        /// <summary>エラー</summary>
        Error,
        /// <summary>警告確認</summary>
        WarnQuestion,
        /// <summary>確認</summary>
        Question,
        /// <summary>継続確認</summary>
        QuestionContinue,
        /// <summary>ファイル取込時確認</summary>
        QuestionTakeIn,
        /// <summary>確認（既定ボタンがはい）</summary>
        QuestionDefaultYes
    }
}
