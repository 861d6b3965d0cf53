/*
 * Shared constants for printing: folder fragments wrapped in backslashes so they can be joined
 * onto a base path, sheet IDs, padding and delimiter characters, and display labels for vehicle
 * type, the OSS flag and plate size. Being const, their values are compiled into each caller.
 */
namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// PrintConst のまとめの説明です。
	/// </summary>
	public class PrintConst
	{
        /// <summary>
        ///通知書
        /// </summary>
        public const string C_PATH_PRINTFORM = @"\cor\";  

        /// <summary>
        /// 課印刷サイト
        /// </summary>
        public const string C_PATH_QUEUE = @"\queue\";  

        ///<summary>
        ///交付票：各システム用に定義すること
        ///</summary>
        public const string SHEET_ID_USB = "PTAA0101";
        public const string SHEET_ID_USB_DETAIL = "PTAA0102";
        public const string SHEET_ID_APPL = "PAAA0101";

        /// <summary>
        /// This is the full-width space character, unlike the half-width space delimiter on the
        /// next line, so padding with it takes up full-width columns.
        /// </summary>
        public const char PADDING_CHAR_SPACE_FULL = '　';
        public const string DELIMITER_SPACE_HALF = " ";
        public const string DELIMITER_SLASH = "/";
        /// <summary>
        /// Full-width hyphen, distinct from an ASCII '-'.
        /// </summary>
        public const string DELIMITER_HYPHEN_FULL = "－";

        //車種区分文字列
        public const string PTYPE_DIV_REG = "登録";
        public const string PTYPE_DIV_CAR = "軽";

        //OSS文字列
        public const string OSS_ON = "○";

        //標板サイズ文字列
        public const string PLATE_SIZE_DIV_BIG1 = "大１";
        public const string PLATE_SIZE_DIV_BIG2 = "大２";
        public const string PLATE_SIZE_DIV_MID1 = "中１";
        public const string PLATE_SIZE_DIV_MID2 = "中２";

    }
}
