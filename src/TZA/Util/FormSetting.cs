namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// フォーム設定値格納クラス
    /// </summary>
    public class FormSetting
    {
    }
}
