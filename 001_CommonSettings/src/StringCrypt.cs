/*
 * Encrypts strings with TripleDES under a fixed key and IV held in static fields and returns
 * Base-64 text; Decrypt reverses the steps. Null and empty input give empty output in both
 * directions.
 */
using System;
using System.Linq;
using System.Text;

namespace CommonSettings
{
    /// <summary>
    /// 文字列を暗号化するクラス
    /// </summary>
    internal class StringCrypt
    {
        //暗号化するためのキー
        private static byte[] DesKey = System.Text.Encoding.Unicode.GetBytes("PLACEHOLDER1");
        //暗号化するための初期ベクトル
        private static byte[] DesIV = System.Text.Encoding.Unicode.GetBytes("IVPH");

        /// <summary>
        /// 文字列をTripleDESで暗号化 (Base-64 でエンコードして返す）
        /// </summary>
        /// <param name="str">暗号化する文字列</param>
        /// <returns>Base-64でエンコードされた暗号化文字列</returns>
        public static string Encrypt(string str)
        {
            // Null and empty both map to an empty string, so an unset value is stored as empty
            // text rather than as an encrypted block.
            if (str == "") return "";
            if (str == null) return "";
            //バイト配列にする (Unicode)
            byte[] byteArray = System.Text.Encoding.Unicode.GetBytes(str);
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            //メモリストリームを使って暗号化
            System.IO.MemoryStream msEn = new System.IO.MemoryStream();
            // CreateEncryptor needs a 16- or 24-byte key and an 8-byte IV. Unicode encoding gives
            // two bytes per character, so the lengths of the key and IV strings decide these
            // sizes.
            System.Security.Cryptography.CryptoStream cses = new System.Security.Cryptography.CryptoStream(msEn, des.CreateEncryptor(DesKey, DesIV), System.Security.Cryptography.CryptoStreamMode.Write);
            cses.Write(byteArray, 0, byteArray.Length);
            // Closing flushes the final padded block before ToArray reads the bytes. With the
            // default PKCS7 padding, "abc" (6 bytes) becomes 8 bytes and 12 Base-64 characters,
            // and "abcd" (8 bytes) becomes 16 bytes and 24 characters.
            cses.Close();
            //byte配列を取り出す
            byte[] result = msEn.ToArray();
            msEn.Close();
            //エンコードして返す
            return System.Convert.ToBase64String(result);
        }

        /// <summary>
        /// Base-64の暗号化文字列をTripleDESで復号化
        /// </summary>
        /// <param name="str">Base-64でエンコードされた暗号化文字列</param>
        /// <returns>復号化された文字列</returns>
        public static string Decrypt(string str)
        {
            if (str == "") return "";
            if (str == null) return "";
            //Base-64文字列をデコードしてバイト配列に戻す
            byte[] byteArray = System.Convert.FromBase64String(str);
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            //暗号化データが格納されたバイト配列をメモリストリームに入れて復号化
            System.IO.MemoryStream msDe = new System.IO.MemoryStream();
            // Invalid Base-64 has already thrown FormatException above. A wrong key, damaged
            // ciphertext or bad padding surfaces as a CryptographicException when cses is closed.
            System.Security.Cryptography.CryptoStream cses = new System.Security.Cryptography.CryptoStream(msDe, des.CreateDecryptor(DesKey, DesIV), System.Security.Cryptography.CryptoStreamMode.Write);
            cses.Write(byteArray, 0, byteArray.Length );
            cses.Close();
            //byte配列を取り出す (Unicode)
            byte[] result = msDe.ToArray();
            msDe.Close();
            return System.Text.Encoding.Unicode.GetString(result);
        }
    }
}
