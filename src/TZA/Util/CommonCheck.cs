namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 共通チェック（static）
    /// </summary>
    public class CommonCheck
    {
        /// <summary>
        /// 全角半角区分
        /// </summary>
        public enum FullHalfFlg
        {
            /// <summary>全角</summary>
            Full,
            /// <summary>半角</summary>
            Half
        }

        private CommonCheck() { }

        /// <summary>
        /// 指定した幅（全角／半角）の文字が１文字でも含まれているか判定する。
        /// 半角は U+0020～U+007E と半角カタカナ U+FF61～U+FF9F、それ以外は全角とする。
        /// </summary>
        /// <param name="text">対象文字列</param>
        /// <param name="flg">全角半角区分</param>
        /// <returns>true：含まれている　false：含まれていない</returns>
        public static bool CheckWidthIncluded(string text, FullHalfFlg flg)
        {
            foreach (char c in text)
            {
                bool half = (c >= '\u0020' && c <= '\u007E') || (c >= '\uFF61' && c <= '\uFF9F');
                if (half == (flg == FullHalfFlg.Half))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
