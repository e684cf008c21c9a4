/*
 * Validates a signed one-line license and registers one on first run. Check verifies the saved
 * license file if one exists; otherwise it prompts for a license, verifies it, writes it to disk
 * and sets flgReboot so the caller knows a restart is needed. Verify is static and shared: it
 * splits the text into three pipe-separated fields, parses the date, and checks an RSA SHA256
 * signature over the first two fields against the embedded public key. MarkKeyControl reuses the
 * same path and Verify, and also requires the expiry to be today or later, which Check never
 * tests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace cost
{
    /// <summary>
    /// ライセンスファイルの確認と登録
    /// ライセンスは「ライセンス先|有効期限(yyyy-MM-dd)|署名(Base64)」の1行。
    /// 署名は "ライセンス先\n有効期限" の SHA256 に対する販売元の秘密鍵での署名で、
    /// ここでは公開鍵で検証するだけ（秘密鍵はどこにも持たない）。
    /// </summary>
    internal class LicenseCheck : IDisposable
    {
        /// <summary>
        /// ライセンスを登録したので再起動が必要
        /// </summary>
        internal bool flgReboot = false;

        /// <summary>
        /// 販売元の公開鍵
        /// </summary>
        private const string PUBLIC_KEY =
            "<RSAKeyValue><Modulus>p6fzaCQ8msnx2atTBtM9HVqFsHIBLz9+EYPVxdGGn/y+NKOyIMXla72Lym5T94ApuXJQ7+JajvxuKPgrBi8urU3owbfiuHSoVNwoD0uISrmJYeY7969DqNC2yyE/6yM9vXC+cTuUa26QLaL3xQOZxbrlQmNdu4Mv2ZO/njuGPih3x+1IyAqGwNs3+4iyFruYt/thZQiBTUEO9ziXZTQp7ldUXq/NPjAV+0vNDmUsgUdOpJOqzNpOkmsqJsaUWF17V/UkK7f0RTXS3Tdflt4NTZWirNdzRDPdmiySdAkSu+35fqBL9vcgnUSnrA5vqmdBvkRZ2s9OtSWUpDWY6aaapw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// ライセンスファイル保存パス（CommonSetting の設定ファイルと同じフォルダ）
        /// </summary>
        internal static string filepath
        {
            // The path ends with a backslash, so filepath + filename forms the full file path;
            // Check creates the folder when it is missing.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\JIVE\\"; }
        }

        /// <summary>
        /// ライセンスファイル名
        /// </summary>
        internal const string filename = "license";

        internal LicenseCheck()
        {
        }

        /// <summary>
        /// ライセンス確認。未登録ならライセンスを入力させ、正しければ保存して再起動させる
        /// </summary>
        internal bool Check()
        {
            // Reset here so that a call which finds an existing file reports no pending restart.
            flgReboot = false;

            if (File.Exists(filepath + filename))
            {
                DateTime expiry;
                // Only format and signature are checked here, so a correctly signed but expired
                // license still returns true.
                if (Verify(File.ReadAllText(filepath + filename), out expiry)) return true;

                MessageBox.Show("ライセンスファイルが不正です。", "キー不正", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //未登録
            MessageBox.Show("このプログラムは未登録です。\nライセンスを入力してください。", "未登録",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

            // InputBox returns an empty string when cancelled, so cancelling is handled by the
            // empty check below.
            string key = Microsoft.VisualBasic.Interaction.InputBox(
                "ライセンスを入力してください。\n（ライセンス先|有効期限|署名）", "ライセンス登録", "").Trim();

            if (key == "")
            {
                MessageBox.Show("ライセンスが入力されていません。", "キー不正", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DateTime dt;
            if (!Verify(key, out dt))
            {
                MessageBox.Show("ライセンスが正しくありません。", "キー不正", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!Directory.Exists(filepath)) Directory.CreateDirectory(filepath);
            // The trimmed input is saved as typed and overwrites any existing file.
            File.WriteAllText(filepath + filename, key);

            flgReboot = true;
            return true;
        }

        /// <summary>
        /// ライセンスの署名を検証し、有効期限を返す（両クラス共通）
        /// </summary>
        internal static bool Verify(string text, out DateTime expiry)
        {
            // If the date parses but the signature fails, the method returns false with expiry
            // still holding the parsed date.
            expiry = DateTime.MinValue;

            string[] part = text.Trim().Split('|');
            // For example, "Name|2030-01-31|sig" splits into three parts, but a licensee name
            // containing a pipe produces four parts and fails.
            if (part.Length != 3 || part[0] == "") return false;

            if (!DateTime.TryParseExact(part[1], "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out expiry)) return false;

            try
            {
                // The signed bytes must match exactly: the licensee, a line feed and the date as
                // written, in UTF-8.
                byte[] data = Encoding.UTF8.GetBytes(part[0] + "\n" + part[1]);
                byte[] sign = Convert.FromBase64String(part[2]);

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    // Keeps the imported public key out of any persisted key container.
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(PUBLIC_KEY);
                    return rsa.VerifyData(data, "SHA256", sign);
                }
            }
            catch (FormatException)
            {
                // Bad Base64 in the signature field ends up here.
                return false;
            }
            catch (CryptographicException)
            {
                // Malformed key XML or other provider failures are reported as an invalid license
                // instead of being thrown.
                return false;
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// 保存済みライセンスの有効期限確認
    /// </summary>
    internal class MarkKeyControl
    {
        /// <summary>
        /// 保存済みライセンスが正しく、有効期限が今日以降なら true
        /// </summary>
        internal bool MarkCodeRead()
        {
            string path = LicenseCheck.filepath + LicenseCheck.filename;
            if (!File.Exists(path)) return false;

            DateTime expiry;
            if (!LicenseCheck.Verify(File.ReadAllText(path), out expiry)) return false;

            // The parsed expiry is midnight, so a license dated today still passes for the whole
            // of today.
            return expiry >= DateTime.Today;
        }
    }
}
