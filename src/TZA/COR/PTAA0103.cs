/*
 * Collects the item keys for one printed sheet as string constants. PTAA0103Worker.DoEdit reads
 * each value from its parameter Hashtable under these keys and, for most of them, writes the
 * result to the print form under the same name. The contributor name and the two address items are
 * read under these keys but written to fields named CONTRIBUTION_NAME, CONTRIBUTION_ADDR1 and
 * CONTRIBUTION_ADDR2. The two QR items keep their names, but their values are partly encrypted
 * before they are written.
 */
using Hos.CnDraw;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
    /// <summary>
    /// Holds only const strings. Where DoEdit reuses a key as the form field name, the text has to
    /// match both the key the caller puts into the Hashtable and the field on the print form.
    /// Renaming such a value therefore means changing both sides together.
    /// </summary>
    public class PTAA0103
    {
        #region データ移送用定数定義関連
        /// <summary>受付No</summary>
        public const string ITEM_SHEET_ID = "SHEET_ID";

        /// <summary>発行年月日</summary>
        public const string ITEM_PRINT_YMD = "PRINT_YMD";

        /// <summary>手続区分</summary>
        public const string ITEM_PTYPE_DIV = "PTYPE_DIV";

        /// <summary>車種</summary>
        public const string ITEM_CARTYPE_CD = "CARTYPE_CD";

        /// <summary>用途区分</summary>
        public const string ITEM_USE_DIV = "USE_DIV";

        /// <summary>分類</summary>
        public const string ITEM_PKIND_DIV = "PKIND_DIV";

        /// <summary>車両区分</summary>
        public const string ITEM_PLATE_SIZE_DIV = "PLATE_SIZE_DIV";

        /// <summary>型式(指定)</summary>
        public const string ITEM_SERIAL_SPEC_NO = "SERIAL_SPEC_NO";

        /// <summary>車台番号</summary>
        public const string ITEM_CHASSIS_NO = "CHASSIS_NO";

        /// <summary>使用者の氏名名称</summary>
        public const string ITEM_USER_NAME = "USER_NAME";

        /// <summary>番号</summary>
        public const string ITEM_PLATENO = "PLATENO";

        /// <summary>封印位置</summary>
        public const string ITEM_PLATEPLACE_NAME = "PLATEPLACE_NAME";

        /// <summary>使用の本拠の位置</summary>
        public const string ITEM_USE_POSITION_BASES = "USE_POSITION_BASES";

        /// <summary>寄附対象</summary>
        public const string ITEM_CONTRIBUTION = "CONTRIBUTION";

        /// <summary>申込者名前</summary>
        public const string ITEM_APPL_NAME = "APPL_NAME";

        /// <summary>連絡先電話番号</summary>
        public const string ITEM_CONTACT_TELNO = "CONTACT_TELNO";

        /// <summary>メールアドレス</summary>
        public const string ITEM_MAIL_ADDRESS = "MAIL_ADDRESS";

        /// <summary>寄附者の氏名名称</summary>
        public const string ITEM_CONTRIBUTOR = "CONTRIBUTOR";

        /// <summary>寄附者の住所１</summary>
        public const string ITEM_CONTRIBUTOR_ADDRESS1 = "CONTRIBUTOR_ADDRESS1";

        /// <summary>寄附者の住所２</summary>
        public const string ITEM_CONTRIBUTOR_ADDRESS2 = "CONTRIBUTOR_ADDRESS2";

        /// <summary>団体区分</summary>
        public const string ITEM_CONTRIBUTION_GROUP_DIV = "CONTRIBUTION_GROUP_DIV";

        /// <summary>公用証明者の職氏名</summary>
        public const string ITEM_CONTRIBUTION_CERTIFICATE_NO = "CONTRIBUTION_CERTIFICATE_NO";

        /// <summary>申込年月日</summary>
        public const string ITEM_APPL_YMD = "APPL_YMD";

        /// <summary>販売店コード</summary>
        public const string ITEM_DEALER_CD = "DEALER_CD";

        /// <summary>QRコード</summary>
        public const string ITEM_QR_CODE = "QR_CODE";

        /// <summary>QRコード2</summary>
        public const string ITEM_QR_CODE2 = "QR_CODE2";

        #endregion // データ移送用定数定義関連	 
    }
}
