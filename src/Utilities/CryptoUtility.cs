/*
 * Encrypts strings into Base64 text and decrypts them back, using Rijndael with a 256-bit key and
 * a 128-bit block in CBC mode. Both public methods build their cipher through
 * CreateRijndaelManaged. That method derives the key and IV from the password alone, so the same
 * password decrypts what it encrypted, and the same text and password always give the same output.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ReportTool.Utilities
{
    public class CryptoUtility
    {
        /// <summary>
        /// 暗号化したテキストを取得
        /// </summary>
        /// <param name="plain">暗号化する文字列</param>
        /// <param name="password">暗号鍵</param>
        /// <returns>暗号文字列</returns>
        public static string EncryptText(string plain, string password)
        {
            // A null or empty input returns an empty string without encrypting, and DecryptText
            // maps empty back to empty, so the pair round-trips that case.
            if (string.IsNullOrEmpty(plain)) { return string.Empty; }

            using (RijndaelManaged rm = CreateRijndaelManaged(password))
            using (ICryptoTransform st = rm.CreateEncryptor())
            {
                var data = Encoding.ASCII.GetBytes(plain);
                return Convert.ToBase64String(st.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 復号化したテキストを取得
        /// </summary>
        /// <param name="cipher">複合化する暗号文字列</param>
        /// <param name="password">暗号鍵</param>
        /// <returns>複合文字列</returns>
        public static string DecryptText(string cipher, string password)
        {
            if (string.IsNullOrEmpty(cipher)) { return string.Empty; }

            using (RijndaelManaged rm = CreateRijndaelManaged(password))
            using (ICryptoTransform st = rm.CreateDecryptor())
            {
                // Input that is not valid Base64 throws FormatException here, before any
                // decryption.
                var data = Convert.FromBase64String(cipher);
                return Encoding.ASCII.GetString(st.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// RijndaelManagedオブジェクトを作成する
        /// </summary>
        /// <param name="password">暗号化/複合化に使用するパスワード</param>
        /// <returns>RijndaelManagedオブジェクト</returns>
        private static RijndaelManaged CreateRijndaelManaged(string password)
        {
            RijndaelManaged rm = new RijndaelManaged();
            rm.KeySize = 256;
            rm.BlockSize = 128;
            rm.FeedbackSize = 128;
            rm.Mode = CipherMode.CBC;
            rm.Padding = PaddingMode.PKCS7;
            // The salt is the password padded with spaces to at least 8 characters, the minimum
            // salt length Rfc2898DeriveBytes accepts; for example "abc" gives "abc     ". A null
            // password throws NullReferenceException at PadRight.
            using (Rfc2898DeriveBytes rdb = new Rfc2898DeriveBytes(password,
                                                Encoding.ASCII.GetBytes(password.PadRight(8))) { IterationCount = 1000 })
            {
                // The 32-byte key and then the 16-byte IV are read in this order from one
                // derivation stream, so swapping or resizing them changes both values and existing
                // cipher text no longer decrypts.
                rm.Key = rdb.GetBytes(rm.KeySize / 8);
                rm.IV = rdb.GetBytes(rm.BlockSize / 8);
            }

            return rm;
        }
    }
}
