/*
 * Holds the string constants for code lookups. The first region gives code-kind identifiers such
 * as "CZ006" or "CA006", and the second lists, kind by kind, the values a code of that kind may
 * take. Every value is a string, so any equality test compares text: "01" and "1" differ, and
 * letter values "A" to "J" sit beside digits in the same kind. Kinds with the same subject use
 * different value schemes; car type is two-digit under CZ007 but one-digit under CA007 and CJ001.
 * Because these are const fields, each value is copied into every assembly that uses it at compile
 * time, so a change takes effect only after those assemblies are rebuilt.
 */
namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const
{
    /// <summary>
    /// Has only const members and no state, so it never needs an instance. Values are grouped by
    /// #region, and some region titles repeat for different prefixes (車種区分, 用途区分, プレート大小区分). The
    /// prefix, not the region title, tells which kind a value belongs to.
    /// </summary>
    public class CodeConst
    {
        #region コード値を定義する定数一覧

        /// <summary> プレート大小区分 </summary>
        public const string CZ006 = "CZ006";

        /// <summary> 車種区分 </summary>
        public const string CZ007 = "CZ007";

        /// <summary> 車種区分 </summary>
        public const string CZ008 = "CZ008";

        /// <summary> 用途区分 </summary>
        public const string CZ009 = "CZ009";

        /// <summary>
        /// Kind identifier for the CZ010_ values below, whose region is titled 印刷中区分. Those values
        /// run "1" to "6" and then "A" to "J", the same strings as the CZ280_ and CZ298_ sets. A
        /// value read under any of these kinds therefore equals the like-named constant of the
        /// others.
        /// </summary>
        public const string CZ010 = "CZ010";

        /// <summary> 判定フラグ </summary>
        public const string CZ012 = "CZ012";

        /// <summary>
        /// Kind identifier for the CZ014_ values, whose region has no title. They run from "0" (なし)
        /// to "6" in pairs of large, middle and small sizes. CZ006_NO_TARGET is also "0", so the
        /// kind must travel with the value to tell the two apart.
        /// </summary>
        public const string CZ014 = "CZ014";

        /// <summary>区分</summary>
        public const string CZ076 = "CZ076";

        /// <summary> OSS有無区分 </summary>
        public const string CZ111 = "CZ111";

        /// <summary> 図柄種別2 </summary>
        public const string CZ280 = "CZ280";

        /// <summary>デフォルト寄附対象1</summary>
        public const string CZ288 = "CZ288";

        /// <summary>デフォルト寄附対象2</summary>
        public const string CZ290 = "CZ290";

        /// <summary>再交付理由</summary>
        public const string CZ292 = "CZ292";

        /// <summary>交付手数料判定フラグ</summary>
        public const string CZ296 = "CZ296";

        /// <summary>デフォルト寄附対象3</summary>
        public const string CZ298 = "CZ298";

        /// <summary> 申込方法 </summary>
        public const string CA006 = "CA006";

        /// <summary> 車種区分 </summary>
        public const string CA007 = "CA007";

        /// <summary> 車種区分（４輪以上） </summary>
        public const string CA008 = "CA008";

        /// <summary> 用途区分 </summary>
        public const string CA009 = "CA009";

        /// <summary> 希望ナンバー表結果送信フラグ </summary>
        public const string CA010 = "CA010";

        /// <summary> 再交付申込書結果送信フラグ </summary>
        public const string CA011 = "CA011";

        /// <summary> 車種区分 </summary>
        public const string CJ001 = "CJ001";

        /// <summary> 車種区分（４輪以上車） </summary>
        public const string CJ002 = "CJ002";

        /// <summary> 用途区分 </summary>
        public const string CJ003 = "CJ003";

        /// <summary> プレート大小区分 </summary>
        public const string CJ004 = "CJ004";

        /// <summary> 亡失の情状区分 </summary>
        public const string CJ005 = "CJ005";

        #endregion コード値を定義する定数一覧

        #region コード値に設定する、値を定義する定数一覧

        # region プレート大小区分

        /// <summary> プレート大小区分（なし） </summary>
        public const string CZ006_NO_TARGET = "0";

        /// <summary> プレート大小区分（登録車（大型）） </summary>
        public const string CZ006_REG_PLATE = "1";

        /// <summary> プレート大小区分（軽自動車（中型）） </summary>
        public const string CZ006_CAR_PLATE = "2";

        /// <summary> プレート大小区分（小型二輪） </summary>
        public const string CZ006_BIKE_PLATE = "3";

        /// <summary> プレート大小区分（原動付自転車（小型）） </summary>
        public const string CZ006_LIGHTBIKE_PLATE = "4";

        #endregion プレート大小区分

        #region 車種区分

        /// <summary> 車種区分（普通貨物自動車） </summary>
        public const string CZ007_NORMAL_FREIGHT = "01";

        /// <summary> 車種区分（普通乗合自動車） </summary>
        public const string CZ007_NORMAL_BUS = "02";

        /// <summary> 車種区分（普通乗用自動車） </summary>
        public const string CZ007_NORMAL_RIDE = "03";

        /// <summary> 車種区分（小型貨物自動車） </summary>
        public const string CZ007_SMALL_FREIGHT = "04";

        /// <summary> 車種区分（小型乗用自動車） </summary>
        public const string CZ007_SMALL_RIDE = "05";

        /// <summary> 車種区分（小型特殊自動車）（貨物のもの） </summary>
        public const string CZ007_SMALL_FREIGHT6 = "06";

        /// <summary> 車種区分（小型特殊自動車）（乗用のもの） </summary>
        public const string CZ007_SMALL_RIDE7 = "07";

        /// <summary> 車種区分（特殊用途自動車） </summary>
        public const string CZ007_SPCIAL = "08";

        /// <summary> 車種区分（大型特殊自動車） </summary>
        public const string CZ007_BIG_SPECIAL = "09";

        /// <summary> 車種区分（建設用自動車） </summary>
        public const string CZ007_CONSTRUCT = "10";

        #endregion 車種区分

        #region 車種区分（４輪以上車）


        /// <summary> 車種区分（特殊用途自動車） </summary>
        public const string CZ008_SPECIAL = "00";

        /// <summary> 車種区分（乗用（四輪車）） </summary>
        public const string CZ008_RIDE_4WHEEL = "01";

        /// <summary> 車種区分（貨物（四輪車）） </summary>
        public const string CZ008_FREIGHT_4WHEEL = "02";

        /// <summary> 車種区分（乗用（三輪車）） </summary>
        public const string CZ008_RIDE_3WHEEL = "03";

        /// <summary> 車種区分（貨物（三輪車）） </summary>
        public const string CZ008_FREIGHT_3WHEEL = "04";

        /// <summary> 車種区分（特殊（三輪車）） </summary>
        public const string CZ008_SPECIAL_KIND = "05";

        /// <summary> 車種区分（軽自動車） </summary>
        public const string CZ008_LIGHTBIKE_PLATE = "06";

        /// <summary> 車種区分（小型二輪自動車） </summary>
        public const string CZ008_BIKE_PLATE = "07";

        /// <summary> 車種区分（小型/小型特殊自動車）（乗用のもの） </summary>
        public const string CZ008_RIDE7 = "08";

        /// <summary> 車種区分（小型/小型特殊自動車）（貨物のもの） </summary>
        public const string CZ008_FREIGHT6 = "09";

        #endregion 車種区分（４輪以上車）

        #region 用途区分

        /// <summary> 用途区分（自家用） </summary>
        public const string CZ009_MYCAR = "1";

        /// <summary> 用途区分（事業用） </summary>
        public const string CZ009_BUSINESS = "2";

        /// <summary> 用途区分（レンタカー） </summary>
        public const string CZ009_RENTAL = "3";

        /// <summary> 用途区分（自衛隊用） </summary>
        public const string CZ009_ARMY = "4";

        #endregion 用途区分

        #region   印刷中区分

        /// <summary>  印刷中区分（割印） </summary>
        public const string CZ010_PAINT = "1";

        /// <summary> 印刷中区分（光沢） </summary>
        public const string CZ010_LIGHT = "2";

        /// <summary> 印刷中区分（ラグビー日本代表デザイン） </summary>
        public const string CZ010_RUGBY_CO = "3";

        /// <summary> 印刷中区分（ラグビー日本代表デザイン以外） </summary>
        public const string CZ010_RUGBY_NOT_CO = "4";

        /// <summary> 印刷中区分（東京2020オリンピック・パラリンピック競技大会オフィシャルライセンス商品） </summary>
        public const string CZ010_OLYPARA_CO = "5";

        /// <summary> 印刷中区分（東京2020オリンピック・パラリンピック競技大会オフィシャルライセンス商品以外） </summary>
        public const string CZ010_OLYPARA_NOT_CO = "6";

        /// <summary> 印刷中区分（東京2020オリンピック競技大会オフィシャルライセンス商品） </summary>
        public const string CZ010_OLYMPIC_CO = "A";

        /// <summary> 印刷中区分（東京2020オリンピック競技大会オフィシャルライセンス商品以外） </summary>
        public const string CZ010_OLYMPIC_NOT_CO = "B";

        /// <summary> 印刷中区分（東京2020パラリンピック競技大会オフィシャルライセンス商品） </summary>
        public const string CZ010_PARALYMPIC_CO = "C";

        /// <summary> 印刷中区分（東京2020パラリンピック競技大会オフィシャルライセンス商品以外） </summary>
        public const string CZ010_PARALYMPIC_NOT_CO = "D";

        /// <summary> 印刷中区分（地方版図柄） </summary>
        public const string CZ010_DISTRICT_CO = "E";

        /// <summary> 印刷中区分（地方版図柄以外） </summary>
        public const string CZ010_DISTRICT_NOT_CO = "F";

        /// <summary> 印刷中区分（フラワーデザイン） </summary>
        public const string CZ010_FLOWER_CO = "G";

        /// <summary> 印刷中区分（フラワーデザイン以外） </summary>
        public const string CZ010_FLOWER_NOT_CO = "H";

        /// <summary> 印刷中区分（大阪・関西万博（ミャクミャク）） </summary>
        public const string CZ010_EXPO2025_CO = "I";

        /// <summary> 印刷中区分（大阪・関西万博（ミャクミャク）以外） </summary>
        public const string CZ010_EXPO2025_NOT_CO = "J";

        #endregion 印刷中区分

        # region 判定フラグ

        /// <summary> 判定フラグ（自家用） </summary>
        public const string CZ012_MYCAR = "1";

        /// <summary> 判定フラグ（事業用） </summary>
        public const string CZ012_BUSINESS = "2";

        /// <summary> 判定フラグ（レンタカー） </summary>
        public const string CZ012_RENTAL = "3";

        /// <summary> 判定フラグ（自衛隊用（亡失）） </summary>
        public const string CZ012_ARMY_LOSS = "4";

        /// <summary> 判定フラグ（自衛隊用（自車番「AB」）） </summary>
        public const string CZ012_ARMY_AB = "5";

        /// <summary> 判定フラグ（自衛隊用（自車番「EHKM」）） </summary>
        public const string CZ012_ARMY_EHKM = "6";

        /// <summary> 判定フラグ（自衛隊用（自車番「Y」）） </summary>
        public const string CZ012_ARMY_Y = "7";

        /// <summary> 判定フラグ（レンタカー） </summary>
        public const string CZ012_RENTAL_WA = "8";

        /// <summary> 判定フラグ（レンタカー） </summary>
        public const string CZ012_RENTAL_RE = "9";

        # endregion 判定フラグ

        #region

        /// <summary> （なし） </summary>
        public const string CZ014_NO_TARGET = "0";

        /// <summary>   （大型（１））（原動車付自転車を除く） </summary>
        public const string CZ014_LARGE1 = "1";

        /// <summary> （大型（２））（原動車付自転車を除く） </summary>
        public const string CZ014_LARGE2 = "2";

        /// <summary>   （（中）（原動車付自転車を除く）） </summary>
        public const string CZ014_MIDDLE1 = "3";

        /// <summary> （中型（２））（原動車付自転車を除く） </summary>
        public const string CZ014_MIDDLE2 = "4";

        /// <summary> （小型（１））（大型自動二輪を除く） </summary>
        public const string CZ014_SMALL1 = "5";

        /// <summary> （小型（２））（大型自動二輪を除く） </summary>
        public const string CZ014_SMALL2 = "6";

        #endregion

        #region   

        /// <summary>登録車</summary>
        public const string CZ076_REG = "1";

        /// <summary>軽自動車</summary>
        public const string CZ076_CAR = "2";

        #endregion

        #region プレート大小区分

        /// <summary> （登録車（大型）） </summary>
        public const string CZ089_REG_PLATE = "1";

        /// <summary> （軽自動車（中型）） </summary>
        public const string CZ089_CAR_PLATE = "2";

        /// <summary> （小型二輪） </summary>
        public const string CZ089_BIKE_PLATE = "3";

        /// <summary> （原動付自転車（小型）） </summary>
        public const string CZ089_LIGHTBIKE_PLATE = "4";

        #endregion プレート大小区分

        #region OSS有無区分

        /// <summary>有無なし </summary>
        public const string CZ111_NOTHING = "0";

        /// <summary>有 </summary>
        public const string CZ111_OSS = "1";

        #endregion OSS有無区分

        #region 図柄種別2

        /// <summary> 図柄種別2（割印） </summary>
        public const string CZ280_PAINT = "1";

        /// <summary> 図柄種別2（光沢） </summary>
        public const string CZ280_LIGHT = "2";

        /// <summary> 図柄種別2（ラグビー日本代表デザイン） </summary>
        public const string CZ280_RUGBY_CO = "3";

        /// <summary> 図柄種別2（ラグビー日本代表デザイン以外） </summary>
        public const string CZ280_RUGBY_NOT_CO = "4";

        /// <summary> 図柄種別2（東京2020オリンピック・パラリンピック競技大会オフィシャルライセンス商品） </summary>
        public const string CZ280_OLYPARA_CO = "5";

        /// <summary> 図柄種別2（東京2020オリンピック・パラリンピック競技大会オフィシャルライセンス商品以外） </summary>
        public const string CZ280_OLYPARA_NOT_CO = "6";

        /// <summary> 図柄種別2（東京2020オリンピック競技大会オフィシャルライセンス商品） </summary>
        public const string CZ280_OLYMPIC_CO = "A";

        /// <summary> 図柄種別2（東京2020オリンピック競技大会オフィシャルライセンス商品以外） </summary>
        public const string CZ280_OLYMPIC_NOT_CO = "B";

        /// <summary> 図柄種別2（東京2020パラリンピック競技大会オフィシャルライセンス商品） </summary>
        public const string CZ280_PARALYMPIC_CO = "C";

        /// <summary> 図柄種別2（東京2020パラリンピック競技大会オフィシャルライセンス商品以外） </summary>
        public const string CZ280_PARALYMPIC_NOT_CO = "D";

        /// <summary> 図柄種別2（地方版図柄） </summary>
        public const string CZ280_DISTRICT_CO = "E";

        /// <summary> 図柄種別2（地方版図柄以外） </summary>
        public const string CZ280_DISTRICT_NOT_CO = "F";

        /// <summary> 図柄種別2（フラワーデザイン） </summary>
        public const string CZ280_FLOWER_CO = "G";

        /// <summary> 図柄種別2（フラワーデザイン以外） </summary>
        public const string CZ280_FLOWER_NOT_CO = "H";

        /// <summary> 図柄種別2（大阪・関西万博（ミャクミャク）） </summary>
        public const string CZ280_EXPO2025_CO = "I";

        /// <summary> 図柄種別2（大阪・関西万博（ミャクミャク）以外） </summary>
        public const string CZ280_EXPO2025_NOT_CO = "J";

        #endregion 図柄種別２

        #region デフォルト寄附対象1

        /// <summary>寄附なし</summary>
        public const string CZ288_NOT_CONTRIBUTION = "0";

        /// <summary>ラグビー日本代表</summary>
        public const string CZ288_RUGBY = "1";

        /// <summary>東京2020オリンピック・パラリンピック競技大会</summary>
        public const string CZ288_OLYPARA = "2";

        /// <summary>地方版図柄</summary>
        public const string CZ288_DISTRICT = "3";

        /// <summary>フラワーデザイン</summary>
        public const string CZ288_FLOWER = "4";

        /// <summary>大阪・関西万博（ミャクミャク）</summary>
        public const string CZ288_EXPO2025 = "5";

        #endregion デフォルト寄付対象

        #region デフォルト寄附対象2

        /// <summary>寄附なし</summary>
        public const string CZ290_NOT_CONTRIBUTION = "0";

        /// <summary>ラグビー日本代表</summary>
        public const string CZ290_RUGBY = "1";

        /// <summary>東京2020オリンピック・パラリンピック競技大会</summary>
        public const string CZ290_OLYPARA = "2";

        /// <summary>地方版図柄</summary>
        public const string CZ290_DISTRICT = "3";

        /// <summary>フラワーデザイン</summary>
        public const string CZ290_FLOWER = "4";

        /// <summary>大阪・関西万博（ミャクミャク）</summary>
        public const string CZ290_EXPO2025 = "5";

        #endregion デフォルト寄付対象

        #region 再交付理由

        /// <summary>長期記憶選択希望</summary>
        public const string CZ292_CHOOSE = "1";

        /// <summary>長期記憶指定希望</summary>
        public const string CZ292_SERIAL = "2";

        /// <summary>返納</summary>
        public const string CZ292_REDELIVER = "3";

        /// <summary>換板</summary>
        public const string CZ292_EXCHANGE = "4";

        #endregion 再交付理由

        #region 交付手数料判定フラグ

        /// <summary>手数料処理の必要なし</summary>
        public const string CZ296_NOPROBLEM = "01";

        /// <summary>寄附の確認ありエラー</summary>
        public const string CZ296_CONTRIBUTION_REQUIRED_ERROR = "02";

        /// <summary>寄附の確認なしエラー</summary>
        public const string CZ296_CONTRIBUTION_NO_ERROR = "03";

        /// <summary>寄附者が公用指定と同じエラー</summary>
        public const string CZ296_CONTRIBUTION_OFFICIAL_VEHICLE_ERROR = "04";

        /// <summary>寄附者の名称が未入力エラー</summary>
        public const string CZ296_CONTRIBUTION_NAME_ERROR = "05";

        /// <summary>寄附者の住所が未入力エラー</summary>
        public const string CZ296_CONTRIBUTION_ADDR_ERROR = "06";

        /// <summary>寄附者の団体区分未選択エラー</summary>
        public const string CZ296_CONTRIBUTION_GROUP_ERROR = "07";

        /// <summary>寄附者が復帰の場合、公用指定と同じエラー</summary>
        public const string CZ296_CONTRIBUTION_NO_OFFICIAL_VEHICLE_ERROR = "08";

        /// <summary>寄附者の名称が未入力エラー</summary>
        public const string CZ296_CONTRIBUTION_NO_NAME_ERROR = "09";

        /// <summary>寄附者の郵便番号が未入力エラー</summary>
        public const string CZ296_CONTRIBUTION_NO_ZIP_ERROR = "10";

        /// <summary>寄附者の住所が未入力エラー</summary>
        public const string CZ296_CONTRIBUTION_NO_ADDR_ERROR = "11";

        /// <summary>寄附者の団体区分未選択エラー</summary>
        public const string CZ296_CONTRIBUTION_NO_GROUP_ERROR = "12";

        /// <summary>寄附者が復帰の場合、寄附者が公用指定と同じエラー</summary>
        public const string CZ296_CONTRIBUTION_NO_ANY_ERROR = "13";

        /// <summary>公用指定者の名称が未入力エラー</summary>
        public const string CZ296_OFFICIAL_VEHICLE_NAME_ERROR = "14";

        /// <summary>公用指定者の郵便番号が未入力エラー</summary>
        public const string CZ296_OFFICIAL_VEHICLE_ZIP_ERROR = "15";

        /// <summary>公用指定者の住所が未入力エラー</summary>
        public const string CZ296_OFFICIAL_VEHICLE_ADDR_ERROR = "16";

        /// <summary>公用指定者の団体区分未選択エラー</summary>
        public const string CZ296_OFFICIAL_VEHICLE_GROUP_ERROR = "17";

        /// <summary>公用指定者が寄附者が復帰の場合と同じエラー</summary>
        public const string CZ296_OFFICIAL_VEHICLE_ANY_ERROR = "18";

        /// <summary>寄附金が最大値超過エラー</summary>
        public const string CZ296_CONTRIBUTION_MAX_ERROR = "19";

        /// <summary>寄附金が最小値未満エラー</summary>
        public const string CZ296_CONTRIBUTION_MIN_ERROR = "20";

        /// <summary>寄附金の金額が単位と不一致エラー</summary>
        public const string CZ296_CONTRIBUTION_UNIT_ERROR = "21";

        /// <summary>
        /// Value "22" of the CZ296 fee-check flag, grouped with "24" and "25", whose summaries
        /// describe the case where the contributor is restored. The flag runs "01" to "27" without
        /// gaps, and only "01" means no fee problem; every other value stands for an error.
        /// </summary>
        public const string CZ296_CONTRIBUTION_ANY_NAME_ERROR = "22";

        /// <summary>
        /// Value "23", between the name error "22" and the address error "24" of the same group.
        /// The values carry a leading zero below ten. An integer 3 written back as text gives "3",
        /// which does not equal CZ296_CONTRIBUTION_NO_ERROR "03", while two-digit values such as
        /// this one survive that round trip unchanged.
        /// </summary>
        public const string CZ296_CONTRIBUTION_ANY_ZIP_ERROR = "23";

        /// <summary>寄附者が復帰の場合、寄附者の住所が未入力エラー</summary>
        public const string CZ296_CONTRIBUTION_ANY_ADDR_ERROR = "24";

        /// <summary>寄附者が復帰の場合、寄附者の団体区分未選択エラー</summary>
        public const string CZ296_CONTRIBUTION_ANY_GROUP_ERROR = "25";

        /// <summary>寄附対象のプレートが戯画かつ図柄区分が類推不可(プレートが小型二輪または原付のみ)の場合エラー</summary>
        public const string CZ296_CONTRIBUTION_TARGET_PKIND_ERROR = "26";

        /// <summary>プレート交付場所と同じエラー</summary>
        public const string CZ296_CONTRIBUTION_PLATEPLACE_ERROR = "27";


        #endregion 交付手数料判定フラグ

        #region デフォルト寄附対象3

        /// <summary>
        /// Value "1" of the CZ298 set (デフォルト寄附対象3), the same text as CZ280_PAINT and CZ010_PAINT.
        /// In CZ288 and CZ290, "1" is the rugby target instead, because those kinds count targets
        /// while CZ298 keeps the 1–6, A–J layout of the design kinds. The same "1" therefore means
        /// different things across the three 寄附対象 kinds.
        /// </summary>
        public const string CZ298_PAINT = "1";

        /// <summary>
        /// Value "2", the counterpart of CZ280_LIGHT and CZ010_LIGHT; in CZ288 and CZ290 the same
        /// "2" is the Tokyo 2020 target.
        /// </summary>
        public const string CZ298_LIGHT = "2";

        /// <summary>ラグビー日本代表</summary>
        public const string CZ298_RUGBY_CO = "3";

        /// <summary>ラグビー日本代表以外</summary>
        public const string CZ298_RUGBY_NOT_CO = "4";

        /// <summary>東京2020オリンピック・パラリンピック競技大会</summary>
        public const string CZ298_OLYPARA_CO = "5";

        /// <summary>東京2020オリンピック・パラリンピック競技大会以外</summary>
        public const string CZ298_OLYPARA_NOT_CO = "6";

        /// <summary>
        /// First letter value. After "6" the set switches to letters instead of going on to "7", so
        /// a list sorted as text puts every letter after the digits ("6" sorts before "A").
        /// </summary>
        public const string CZ298_OLYMPIC_CO = "A";

        /// <summary>
        /// Pairs with "A" as its NOT_CO member, following the same CO/NOT_CO pairing as "3"/"4" and
        /// "5"/"6".
        /// </summary>
        public const string CZ298_OLYMPIC_NOT_CO = "B";

        /// <summary>
        /// Opens the Paralympic pair; "C" and "D" match CZ280_PARALYMPIC_CO and
        /// CZ280_PARALYMPIC_NOT_CO exactly.
        /// </summary>
        public const string CZ298_PARALYMPIC_CO = "C";

        /// <summary>
        /// Closes the pair that "C" opened; the district pair follows as "E"/"F".
        /// </summary>
        public const string CZ298_PARALYMPIC_NOT_CO = "D";

        /// <summary>地方版図柄</summary>
        public const string CZ298_DISTRICT_CO = "E";

        /// <summary>地方版図柄以外</summary>
        public const string CZ298_DISTRICT_NOT_CO = "F";

        /// <summary>フラワーデザイン</summary>
        public const string CZ298_FLOWER_CO = "G";

        /// <summary>フラワーデザイン以外</summary>
        public const string CZ298_FLOWER_NOT_CO = "H";

        /// <summary>大阪・関西万博（ミャクミャク）</summary>
        public const string CZ298_EXPO2025_CO = "I";

        /// <summary>大阪・関西万博（ミャクミャク）以外</summary>
        public const string CZ298_EXPO2025_NOT_CO = "J";

        #endregion デフォルト寄付対象3

        #region 申込方法

        /// <summary>選択記憶A１１（タブレット）希望ナンバー新規申込</summary>
        public const string CA006_CHOOSE_APPL_FORM_TABLET = "A11";

        /// <summary>選択記憶A１２（タブレット）Web予約希望ナンバー新規申込</summary>
        public const string CA006_WEB_RESERVE_APPL_FORM_TABLET = "A12";

        /// <summary>選択記憶A１３（タブレット）希望ナンバー訂正申込</summary>
        public const string CA006_CHOOSE_CORRECT_FORM_TABLET = "A13";

        /// <summary>選択記憶A２１（申込ツール（紙））希望ナンバー新規申込</summary>
        public const string CA006_CHOOSE_APPL_FORM_TOOL = "A21";

        /// <summary>選択記憶A３２（Web）希望ナンバー新規申込</summary>
        public const string CA006_WEB_RESERVE_APPL_FORM = "A32";

        /// <summary>選択記憶A４１（USB）希望ナンバー新規申込</summary>
        public const string CA006_USB_APPL = "A41";

        /// <summary>選択記憶A５５（OCR）希望ナンバー再申込</summary>
        public const string CA006_LOT_RE_APPL = "A55";

        /// <summary>選択記憶A５６（レジストリエラー一括再テンキー）複製申込</summary>
        public const string CA006_CHOOSE_RESERVE = "A56";

        /// <summary>選択記憶A６３（プレート・OSS市区町村変更）希望ナンバー新規申込</summary>
        public const string CA006_PKIND_CHANGE = "A63";

        /// <summary>選択記憶A７２（Web予約）希望ナンバー新規申込</summary>
        public const string CA006_MOBILE_RESERVE_APPL_FORM = "A72";

        /// <summary>交付記憶B１１（申込ツール（OCR））再交付申込書申込</summary>
        public const string CA006_REDELIVER_APPL_FORM = "B11";

        /// <summary>交付記憶B１２（申込ツール（タブレット記入））再交付申込書申込</summary>
        public const string CA006_REDELIVER_APPL_FORM_TOOL = "B12";

        /// <summary>交付記憶B２１（タブレット（受付記入））再交付申込書申込</summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_TABLET_RECEIPT = "B21";

        /// <summary>交付記憶B２２（タブレット（一括記入））再交付申込書申込</summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_TABLET_BUNDLE = "B22";

        /// <summary>交付記憶B２３（Web（受付記入））再交付申込書申込</summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_WEB_RECEIPT = "B23";

        /// <summary>書式一括（Ｗｅｂ（一括記入））再交付申込書申込 </summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_WEB_BUNDLE = "B24";

        /// <summary>選択記憶C１１（申込ツール（OCR））寄附金申込書</summary>
        public const string CA006_CONTRIBUTION_FORM = "C11";

        #endregion 申込方法

        #region 車種区分

        /// <summary>
        /// CA007 car-type values are one character long and match the CJ001 set value for value
        /// ("1" to "5", "8", "9", "0"). CZ007 writes the same kinds with two digits:
        /// CZ007_NORMAL_FREIGHT is "01", so a text comparison with this "1" is false.
        /// </summary>
        public const string CA007_NORMAL_FREIGHT = "1";

        /// <summary>
        /// Same text as CJ001_NORMAL_BUS; the CZ007 constant for this kind is "02".
        /// </summary>
        public const string CA007_NORMAL_BUS = "2";

        /// <summary>
        /// The text "3" also appears as CZ009_RENTAL and CA009_RENTAL, so a bare "3" has no meaning
        /// without its kind.
        /// </summary>
        public const string CA007_NORMAL_RIDE = "3";

        /// <summary>
        /// CA008_RIDE_4WHEEL is also "4". The two can share the text only because they are read
        /// under different kinds.
        /// </summary>
        public const string CA007_SMALL_FREIGHT = "4";

        /// <summary>
        /// Last of the consecutive values. CA007 has no "6" or "7", while CZ007 has "06" and "07"
        /// for the small special vehicles, so those two CZ007 kinds have no like-named CA007
        /// constant.
        /// </summary>
        public const string CA007_SMALL_RIDE = "5";

        /// <summary>
        /// Jumps from "5" to "8", as CJ001_SPECIAL does; CA008_SPECIAL_KIND is also "8" under its
        /// own kind.
        /// </summary>
        public const string CA007_SPECIAL = "8";

        /// <summary>
        /// Same text as CJ001_BIG_SPECIAL; the CZ007 constant for this kind is "09".
        /// </summary>
        public const string CA007_BIG_SPECIAL = "9";

        /// <summary>
        /// Construction vehicles take "0" here, not "10" as in CZ007_CONSTRUCT, which keeps every
        /// CA007 value one character long. When sorted as text, this kind comes first here ("0"
        /// before "1") but last in CZ007 ("10" after "09").
        /// </summary>
        public const string CA007_CONSTRUCT = "0";

        #endregion 車種区分

        #region 車種区分（４輪以上車）

        /// <summary>乗用（四輪車）</summary>
        public const string CA008_RIDE_4WHEEL = "4";

        /// <summary>貨物（四輪以上車）</summary>
        public const string CA008_FREIGHT_4WHEEL = "5";

        /// <summary>特殊（三輪車）</summary>
        public const string CA008_SPECIAL_KIND = "8";

        #endregion 車種区分（４輪以上車）

        #region 用途区分

        /// <summary>自家用</summary>
        public const string CA009_PRIVATE = "1";

        /// <summary>事業用</summary>
        public const string CA009_BUSINESS = "2";

        /// <summary>レンタカー</summary>
        public const string CA009_RENTAL = "3";

        /// <summary>自衛隊用** 【車番が「AB」～「Z」の場合】**</summary>
        public const string CA009_YO = "4";

        /// <summary>自衛隊用** 【車番が「AAA」～「Z」の場合】** </summary>
        public const string CA009_EHKM = "6";

        /// <summary>自衛隊用** 【上記以外】** </summary>
        public const string CA009_Y = "7";

        #endregion 用途区分

        #region 希望ナンバー表結果送信フラグ

        /// <summary> 【未取込】 </summary>
        public const string CA010_UNSETTLED = "0";

        /// <summary> 【未取込（Win版システム障害）】 </summary>
        public const string CA010_UNSETTLED_ERR = "1";

        /// <summary> 【未取込（処理結果不正）】 </summary>
        public const string CA010_UNSETTLED_WARN = "2";

        /// <summary> 【取込済（訂正不要）】 </summary>
        public const string CA010_FINISH_PROCESS_CORRECT = "7";

        /// <summary> 【取込済（処理結果不正）】 </summary>
        public const string CA010_FINISH_PROCESS_WARN = "8";

        /// <summary> 【取込済】 </summary>
        public const string CA010_FINISH_PROCESS = "9";

        #endregion 希望ナンバー表結果送信フラグ

        #region 再交付申込書結果送信フラグ

        /// <summary> 【未取込】 </summary>
        public const string CA011_UNSETTLED = "0";

        /// <summary> 【取込済】 </summary>
        public const string CA011_FINISH_TAKE = "1";

        /// <summary> 【処理中】 </summary>
        public const string CA011_PROCESSING = "2";

        /// <summary> 【取込済】 </summary>
        public const string CA011_FINISH_PROCESS = "9";

        #endregion 再交付申込書結果送信フラグ

        #region 車種区分

        /// <summary>普通貨物自動車</summary>
        public const string CJ001_NORMAL_FREIGHT = "1";

        /// <summary>普通乗合自動車</summary>
        public const string CJ001_NORMAL_BUS = "2";

        /// <summary>普通乗用自動車</summary>
        public const string CJ001_NORMAL_RIDE = "3";

        /// <summary>小型貨物自動車</summary>
        public const string CJ001_SMALL_FREIGHT = "4";

        /// <summary>小型乗用自動車</summary>
        public const string CJ001_SMALL_RIDE = "5";

        /// <summary>特殊用途自動車</summary>
        public const string CJ001_SPECIAL = "8";

        /// <summary>大型特殊自動車</summary>
        public const string CJ001_BIG_SPECIAL = "9";

        /// <summary>建設用自動車</summary>
        public const string CJ001_CONSTRUCT = "0";

        #endregion 車種区分

        #region 車種区分（４輪以上車）

        /// <summary>乗用（四輪車）</summary>
        public const string CJ002_RIDE_4WHEEL = "4";

        /// <summary>貨物（四輪以上車）</summary>
        public const string CJ002_FREIGHT_4WHEEL = "5";

        /// <summary>特殊（三輪車）</summary>
        public const string CJ002_RIDE_3WHEEL = "8";

        #endregion 車種区分（４輪以上車）

        #region 用途区分

        /// <summary>自家用</summary>
        public const string CJ003_MYCAR = "1";

        /// <summary>事業用</summary>
        public const string CJ003_BUSINESS = "2";

        /// <summary>レンタカー用</summary>
        public const string CJ003_RENTAL = "3";

        /// <summary>自衛隊用*【亡失の場合】*</summary>
        public const string CJ003_ARMY_LOSS = "4";

        /// <summary>自衛隊用*【車番が「AAA」～「Z」の場合】*</summary>
        public const string CJ003_ARMY_EHKM = "6";

        /// <summary>自衛隊用*【上記以外】*</summary>
        public const string CJ003_ARMY_Y = "7";

        #endregion 用途区分

        #region プレート大小区分

        /// <summary>登録車（大型）</summary>
        public const string CJ004_REG = "1";

        /// <summary>軽自動車（中型）</summary>
        public const string CJ004_CAR = "2";

        /// <summary>小型二輪</summary>
        public const string CJ004_BIKE_PLATE = "3";

        /// <summary>原動付自転車（小型）</summary>
        public const string CJ004_LIGHTBIKE_PLATE = "4";

        #endregion プレート大小区分

        #region 亡失の情状区分

        /// <summary>ナンバープレートの盗難、破損、汚れ等</summary>
        public const string CJ005_DAMAGE = "1";

        /// <summary>ナンバープレートの見栄えを良くしたい</summary>
        public const string CJ005_DIRT = "2";

        #endregion 亡失の情状区分

        #endregion コード値に設定する、値を定義する定数一覧

    }
}
