/*
 * AES helpers: one encrypts a string into bytes, the other decrypts a file into another file. Both
 * get their cipher from CreateAes, which derives the key from the key string, so encryption and
 * decryption only need to agree on that string.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 暗号化・復号化（AES-256 ECB、PKCS7 パディング、鍵はキー文字列の UTF-8 の SHA-256）
    /// </summary>
    public class CryptoUtil
    {
        private CryptoUtil() { }

        /// <summary>
        /// 文字列（UTF-8）を暗号化する
        /// </summary>
        /// <param name="key">キー文字列</param>
        /// <param name="text">平文</param>
        /// <returns>暗号文</returns>
        public static byte[] EncryptAesEcb(string key, string text)
        {
            byte[] plain = Encoding.UTF8.GetBytes(text);
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                // PKCS7 padding rounds the output up to the next multiple of 16 bytes: 5 input
                // bytes give 16, and 16 input bytes give 32.
                return encryptor.TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        /// <summary>
        /// 暗号化ファイルを復号化してファイルに書き出す
        /// </summary>
        /// <param name="key">キー文字列</param>
        /// <param name="inFile">暗号化ファイル</param>
        /// <param name="outFile">復号化ファイル</param>
        /// <returns>true：正常　false：復号化できない</returns>
        public static bool DecriptAesEcb(string key, string inFile, string outFile)
        {
            // Any exception ends up as a false result with a logged message, whether from a
            // missing input file, a write failure, or padding that does not check out after
            // decryption.
            try
            {
                byte[] cipher = File.ReadAllBytes(inFile);
                using (Aes aes = CreateAes(key))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // The data is fully decrypted before anything is written, so a failed
                    // decryption leaves outFile untouched.
                    File.WriteAllBytes(outFile, decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// AES（ECB、PKCS7）を用意する
        /// </summary>
        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha256 = SHA256.Create())
            {
                // SHA-256 always yields 32 bytes, so the key is 256 bits whatever the length of
                // the key string.
                aes.Key = sha256.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            // ECB uses no IV, so the key string is the only value the two sides need to share.
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }
}
