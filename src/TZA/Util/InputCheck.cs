/*
 * Checks the contribution fields of one application and returns a CZ296 code: either the first
 * problem found or CZ296_NOPROBLEM. The plate kind decides which recipient a contribution is for,
 * and that choice leads into one of three branches: no contribution expected, a receipt
 * certificate number given, or a cash contribution. Every string argument must be non-null,
 * because each one is read through Length.
 */
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Properties = Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Properties;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 入力チェック
    /// </summary>
    public class InputCheck
    {
        /// <summary>
        /// 寄附金情報チェック
        /// </summary>
        /// <param name="checkDiv">チェック区分</param>
        /// <param name="pkind">標板種類（CZ010）</param>
        /// <param name="contribution">寄附金</param>
        /// <param name="contributor">寄附者の氏名又は名称</param>
        /// <param name="zip">寄附者の郵便番号</param>
        /// <param name="address">寄附者の住所</param>
        /// <param name="groupDiv">寄附先（CZ288）</param>
        /// <param name="certificateNo">寄附金受領証明書番号</param>
        /// <returns>交付手数料判定フラグ（CZ296）</returns>
        public string ContributionCheck(string checkDiv, string pkind, string contribution, string contributor,
            string zip, string address, string groupDiv, string certificateNo)
        {
            // 寄附の対象となる標板の種類と、その寄附先
            string ownGroup = null;
            // Only these three plate kinds have a recipient. For any other kind ownGroup stays
            // null.
            if (pkind.Equals(CodeConst.CZ010_DISTRICT_CO))
                ownGroup = CodeConst.CZ288_DISTRICT;
            else if (pkind.Equals(CodeConst.CZ010_FLOWER_CO))
                ownGroup = CodeConst.CZ288_FLOWER;
            else if (pkind.Equals(CodeConst.CZ010_EXPO2025_CO))
                ownGroup = CodeConst.CZ288_EXPO2025;

            // Here any filled contribution field is an error, and the order of the checks decides
            // which code is returned: a certificate number together with an amount gives
            // CZ296_CONTRIBUTION_NO_ANY_ERROR.
            if (ownGroup == null)
            {
                // 寄附が不要な申込
                if (certificateNo.Length > 0) return CodeConst.CZ296_CONTRIBUTION_NO_ANY_ERROR;
                if (contribution.Length > 0) return CodeConst.CZ296_CONTRIBUTION_REQUIRED_ERROR;
                if (contributor.Length > 0) return CodeConst.CZ296_CONTRIBUTION_ANY_NAME_ERROR;
                if (zip.Length > 0) return CodeConst.CZ296_CONTRIBUTION_ANY_ZIP_ERROR;
                if (address.Length > 0) return CodeConst.CZ296_CONTRIBUTION_ANY_ADDR_ERROR;
                if (groupDiv.Length > 0) return CodeConst.CZ296_CONTRIBUTION_ANY_GROUP_ERROR;
            }
            else if (certificateNo.Length > 0)
            {
                // 寄附金受領証明書番号あり
                if (contribution.Length > 0) return CodeConst.CZ296_CONTRIBUTION_REQUIRED_ERROR;
                // With a certificate number, the contributor name is required, while the amount,
                // zip, address and recipient must be empty.
                if (contributor.Length == 0) return CodeConst.CZ296_CONTRIBUTION_NO_NAME_ERROR;
                if (zip.Length > 0) return CodeConst.CZ296_CONTRIBUTION_NO_ZIP_ERROR;
                if (address.Length > 0) return CodeConst.CZ296_CONTRIBUTION_NO_ADDR_ERROR;
                if (groupDiv.Length > 0) return CodeConst.CZ296_CONTRIBUTION_NO_GROUP_ERROR;
            }
            else
            {
                // 寄附金受領証明書番号なし
                if (contribution.Length == 0) return CodeConst.CZ296_CONTRIBUTION_NO_ERROR;
                // long.Parse throws on non-digits or on values beyond the long range, so the
                // amount must already be numeric when it reaches this point.
                long amount = long.Parse(contribution);
                // The limits are read from the resources on each call, and both bounds are
                // inclusive: an amount equal to the maximum or the minimum passes.
                if (amount > long.Parse(Properties.Resources.CONTRIBUTION_MAX)) return CodeConst.CZ296_CONTRIBUTION_MAX_ERROR;
                if (amount < long.Parse(Properties.Resources.CONTRIBUTION_MIN)) return CodeConst.CZ296_CONTRIBUTION_MIN_ERROR;
                // With a unit of 1000, an amount of 2500 leaves 500 and returns the unit error.
                if (amount % long.Parse(Properties.Resources.CONTRIBUTION_UNIT) != 0) return CodeConst.CZ296_CONTRIBUTION_UNIT_ERROR;
                // In this branch the zip code is not required.
                if (contributor.Length == 0) return CodeConst.CZ296_CONTRIBUTION_NAME_ERROR;
                if (address.Length == 0) return CodeConst.CZ296_CONTRIBUTION_ADDR_ERROR;
                if (groupDiv.Length == 0) return CodeConst.CZ296_CONTRIBUTION_GROUP_ERROR;
                // The recipient must be the one matched to the plate kind above.
                if (!groupDiv.Equals(ownGroup)) return CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR;
            }
            // This is reached only when no check fired, including the no-contribution branch with
            // every field empty.
            return CodeConst.CZ296_NOPROBLEM;
        }
    }
}
