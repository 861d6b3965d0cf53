/*
 * Turns a code ID and a code value into a display name. InitCode parses every "ID,value=name"
 * entry of the fixed table into a shared Hashtable keyed by "ID,value", and GetValue looks names
 * up with a key built the same way. InitCode must run once before any lookup: until then every
 * lookup returns an empty string. A second call throws, because the table keeps the keys from the
 * first call.
 */
using System;
using System.Collections;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// コード制御（static）
    /// </summary>
    public class CodeUtil
    {
        /// <summary>
        /// The private constructor prevents instances; the class is used only through its static
        /// members.
        /// </summary>
        private CodeUtil() { }

        /// <summary>
        /// コード用のハッシュテーブル（キーは「コードID,コード値」）
        /// </summary>
        private static Hashtable codeHash = new Hashtable();

        /// <summary>
        /// コードテーブル（「コードID,コード値=名称」）
        /// </summary>
        private static string[] toolCodes
            = new string[] {
           "CZ010,1=割印",
           "CZ010,2=光沢",
           "CZ010,3=ラグビー日本代表デザイン",
           "CZ010,4=ラグビー日本代表デザイン以外",
           "CZ010,5=東京2020オリンピック・パラリンピック競技大会オフィシャルライセンス商品",
           "CZ010,6=東京2020オリンピック・パラリンピック競技大会オフィシャルライセンス商品以外",
           "CZ010,A=東京2020オリンピック競技大会オフィシャルライセンス商品",
           "CZ010,B=東京2020オリンピック競技大会オフィシャルライセンス商品以外",
           "CZ010,C=東京2020パラリンピック競技大会オフィシャルライセンス商品",
           "CZ010,D=東京2020パラリンピック競技大会オフィシャルライセンス商品以外",
           "CZ010,E=地方版図柄",
           "CZ010,F=地方版図柄以外",
           "CZ010,G=フラワーデザイン",
           "CZ010,H=フラワーデザイン以外",
           "CZ010,I=大阪・関西万博（ミャクミャク）",
           "CZ010,J=大阪・関西万博（ミャクミャク）以外",
           "CZ014,0=なし",
           "CZ014,1=大型（１）（原動車付自転車を除く）",
           "CZ014,2=大型（２）（原動車付自転車を除く）",
           "CZ014,3=中（原動車付自転車を除く）",
           "CZ014,4=中型（２）（原動車付自転車を除く）",
           "CZ014,5=小型（１）（大型自動二輪を除く）",
           "CZ014,6=小型（２）（大型自動二輪を除く）",
           "CZ076,1=登録車",
           "CZ076,2=軽自動車",
           "CZ111,0=有無なし",
           "CZ111,1=有",
           "CZ288,0=寄附なし",
           "CZ288,1=ラグビー日本代表",
           "CZ288,2=東京2020オリンピック・パラリンピック競技大会",
           "CZ288,3=地方版図柄",
           "CZ288,4=フラワーデザイン",
           "CZ288,5=大阪・関西万博（ミャクミャク）",
           "CA010,0=未取込",
           "CA010,1=未取込（Win版システム障害）",
           "CA010,2=未取込（処理結果不正）",
           "CA010,7=取込済（訂正不要）",
           "CA010,8=取込済（処理結果不正）",
           "CA010,9=取込済",
           "CJ001,1=普通貨物自動車",
           "CJ001,2=普通乗合自動車",
           "CJ001,3=普通乗用自動車",
           "CJ001,4=小型貨物自動車",
           "CJ001,5=小型乗用自動車",
           "CJ001,8=特殊用途自動車",
           "CJ001,9=大型特殊自動車",
           "CJ001,0=建設用自動車",
           "CJ002,4=乗用（四輪車）",
           "CJ002,5=貨物（四輪以上車）",
           "CJ002,8=特殊（三輪車）",
           "CJ003,1=自家用",
           "CJ003,2=事業用",
           "CJ003,3=レンタカー用",
           "CJ003,4=自衛隊用【亡失の場合】",
           "CJ003,6=自衛隊用【車番が「AAA」～「Z」の場合】",
           "CJ003,7=自衛隊用【上記以外】"};

        /// <summary>
        /// コードを用意する
        /// </summary>
        public static void InitCode()
        {
            Logger.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                "start");

            // Each entry is split at '='. "CZ076,2=軽自動車" gives the key "CZ076,2" and the name
            // after the '='. An entry without '=' would have no record[1] and would throw.
            foreach (string codeLine in toolCodes)
            {
                string[] record = codeLine.Split('=');
                // A duplicate key is reported with the key in the message. It is also what a
                // repeated InitCode call hits on its very first entry.
                if (codeHash.ContainsKey(record[0]))
                {
                    throw new ArgumentException("既にコードが存在する：" + record[0]);
                }
                codeHash.Add(record[0], record[1]);
            }

            Logger.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
               System.Reflection.MethodBase.GetCurrentMethod().Name,
               "end ok");
        }

        /// <summary>
        /// コード値の名称を取得する
        /// </summary>
        /// <param name="codeId">コードID</param>
        /// <param name="value">コード値</param>
        /// <returns>名称（テーブルにない場合は空文字）</returns>
        public static string GetValue(string codeId, string value)
        {
            // GetValue("CJ003", "2") looks up "CJ003,2". A missing key makes the indexer return
            // null, and the null is mapped to an empty string.
            string name = codeHash[codeId + "," + value] as string;
            return name ?? string.Empty;
        }
    }
}
