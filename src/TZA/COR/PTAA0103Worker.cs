/*
 * Fills a print form from a parameter table. Each item is read from the Hashtable by its PTAA0103
 * key, turned into a string and written to the form. The QR code text is partly encrypted with a
 * constant key and Base64-encoded before printing. A second QR code is printed only when one is
 * supplied; otherwise PrintUtil.SetLayer is applied to the form instead.
 */
using Hos.CnDraw;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
    /// <summary>
    /// Has no state; DoEdit is static and takes all of its input through its arguments.
    /// </summary>
    public class PTAA0103Worker
    {

        /// <summary>
        /// 印刷データ編集中処理
        /// </summary>
        /// <param name="paramHash"></param>
        public static void DoEdit(CnForm cnForm, Hashtable paramHash)
        {
            // A missing key gives null from the Hashtable, and Convert.ToString turns that into an
            // empty string, so an absent item prints blank instead of throwing.
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_PRINT_YMD, Convert.ToString(paramHash[PTAA0103.ITEM_PRINT_YMD]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_PTYPE_DIV, Convert.ToString(paramHash[PTAA0103.ITEM_PTYPE_DIV]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_CARTYPE_CD, Convert.ToString(paramHash[PTAA0103.ITEM_CARTYPE_CD]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_USE_DIV, Convert.ToString(paramHash[PTAA0103.ITEM_USE_DIV]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_PKIND_DIV, Convert.ToString(paramHash[PTAA0103.ITEM_PKIND_DIV]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_PLATE_SIZE_DIV, Convert.ToString(paramHash[PTAA0103.ITEM_PLATE_SIZE_DIV]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_SERIAL_SPEC_NO, Convert.ToString(paramHash[PTAA0103.ITEM_SERIAL_SPEC_NO]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_CHASSIS_NO, Convert.ToString(paramHash[PTAA0103.ITEM_CHASSIS_NO]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_USER_NAME, Convert.ToString(paramHash[PTAA0103.ITEM_USER_NAME]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_PLATENO, Convert.ToString(paramHash[PTAA0103.ITEM_PLATENO]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_PLATEPLACE_NAME, Convert.ToString(paramHash[PTAA0103.ITEM_PLATEPLACE_NAME]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_USE_POSITION_BASES, Convert.ToString(paramHash[PTAA0103.ITEM_USE_POSITION_BASES]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_CONTRIBUTION_GROUP_DIV, Convert.ToString(paramHash[PTAA0103.ITEM_CONTRIBUTION_GROUP_DIV]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_CONTRIBUTION, Convert.ToString(paramHash[PTAA0103.ITEM_CONTRIBUTION]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_APPL_NAME, Convert.ToString(paramHash[PTAA0103.ITEM_APPL_NAME]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_CONTACT_TELNO, Convert.ToString(paramHash[PTAA0103.ITEM_CONTACT_TELNO]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_MAIL_ADDRESS, Convert.ToString(paramHash[PTAA0103.ITEM_MAIL_ADDRESS]));
            // The table key and the form field name differ from here to the CONTRIBUTION_ADDR2
            // line.
            PrintUtil.SetParams(cnForm, "CONTRIBUTION_NAME", Convert.ToString(paramHash[PTAA0103.ITEM_CONTRIBUTOR]));
            PrintUtil.SetParams(cnForm, "CONTRIBUTION_ADDR1", Convert.ToString(paramHash[PTAA0103.ITEM_CONTRIBUTOR_ADDRESS1]));
            PrintUtil.SetParams(cnForm, "CONTRIBUTION_ADDR2", Convert.ToString(paramHash[PTAA0103.ITEM_CONTRIBUTOR_ADDRESS2]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_CONTRIBUTION_CERTIFICATE_NO, Convert.ToString(paramHash[PTAA0103.ITEM_CONTRIBUTION_CERTIFICATE_NO]));
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_DEALER_CD, Convert.ToString(paramHash[PTAA0103.ITEM_DEALER_CD]));
            String qrCode = Convert.ToString(paramHash[PTAA0103.ITEM_QR_CODE]);
            String qrCode2 = Convert.ToString(paramHash[PTAA0103.ITEM_QR_CODE2]);
            // The first six characters stay plain and only the rest is encrypted. A code shorter
            // than six characters, including an empty or missing one, makes Substring throw
            // ArgumentOutOfRangeException.
            String barcodeInfo = Convert.ToBase64String(CryptoUtil.EncryptAesEcb(KibouConst.C_CHOOSE_APPL_FORM_CONTRIBUTOR_BARCODE_CRYPTO_PASSWORD, qrCode.Substring(6)));
            // Example: "ABCDEF123" prints as "ABCDEF" followed by the Base64 text of the encrypted
            // bytes of "123".
            PrintUtil.SetParams(cnForm, PTAA0103.ITEM_QR_CODE, qrCode.Substring(0, 6) + barcodeInfo);
            // Only an exactly empty string skips the second code; a non-empty value then goes
            // through the same six-character split as the first one.
            if (!qrCode2.Equals(string.Empty))
            {
                String barcodeInfo2 = Convert.ToBase64String(CryptoUtil.EncryptAesEcb(KibouConst.C_CHOOSE_APPL_FORM_CONTRIBUTOR_BARCODE_CRYPTO_PASSWORD, qrCode2.Substring(6)));
                PrintUtil.SetParams(cnForm, PTAA0103.ITEM_QR_CODE2, qrCode2.Substring(0, 6) + barcodeInfo2);
            }
            else
            {
                // Runs only when no second QR code was given.
                PrintUtil.SetLayer(cnForm);
            }
        }
    }
}
