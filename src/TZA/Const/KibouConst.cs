/*
 * Holds shared string constants: the encryption keys for the application file, the reissue form
 * and the form barcodes, and the latest QR version numbers for three form types.
 */
namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const
{
    /// <summary>
    /// Has only const fields. PTAA0103Worker passes
    /// C_CHOOSE_APPL_FORM_CONTRIBUTOR_BARCODE_CRYPTO_PASSWORD to CryptoUtil.EncryptAesEcb, so
    /// changing that key changes the encrypted part of every QR code it prints.
    /// </summary>
    public class KibouConst
    {
        #region キー値

        /// <summary>名前空間</summary>
        public const string NAME_SPACE = "Jp.Co.Belvario.Trans.Kibou.Client.";

        /// <summary>申込情報ファイル暗号化キー</summary>
        public const string KIBOUAPPL_CRYPTO_PASSWORD = "<KIBOUAPPL_CRYPTO_KEY>";

        /// <summary>再交付申込書暗号化キー</summary>
        public const string REDELIVER_APPL_CRYPTO_PASSWORD = "<REDELIVER_APPL_CRYPTO_KEY>";

        /// <summary>選択記憶希望ナンバー申込書暗号化キー</summary>
        public const string C_CHOOSE_APPL_FORM_BARCODE_CRYPTO_PASSWORD = "<CHOOSE_APPL_FORM_BARCODE_KEY>";

        /// <summary>選択記憶希望ナンバー申込書寄附者暗号化キー</summary>
        public const string C_CHOOSE_APPL_FORM_CONTRIBUTOR_BARCODE_CRYPTO_PASSWORD = "<CHOOSE_APPL_FORM_BARCODE_KEY>";

        /// <summary>最新QRバージョン</summary>
        public const string C_CHOOSE_APPL_LATEST_QR_VERSION = "4";
       
        /// <summary>選択記憶再交付申込書（申込ツール）最新QRバージョン</summary>
        public const string C_REDELIVER_APPL_LATEST_QR_VERSION = "5";

        /// <summary>寄附金申込書の最新QRバージョン</summary>
        public const string C_CONTRIBUTION_LATEST_QR_VERSION = "3";
        
        #endregion キー値

    }
}
