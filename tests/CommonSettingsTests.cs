/*
 * Checks that CommonSetting values saved to the setting file come back unchanged in a new
 * instance, while the file itself holds none of them as readable text.
 */
using System.IO;
using System.Text;
using CommonSettings;
using Xunit;

namespace CostTests {
    public class CommonSettingsTests {
        [Fact]
        public void SavedValues_ComeBackFromTheFile_Encrypted() {
            using (TestDb db = new TestDb()) {
                CommonSetting set = new CommonSetting();
                set.R_login_id = "shop-login";
                set.R_login_pass = "パスワード123";
                set.Y_japan_id = "yahoo-id";
                // An empty password must come back as an empty string as well.
                set.S_pass = "";
                set.Save();

                CommonSetting again = new CommonSetting();
                Assert.Equal("shop-login", again.R_login_id);
                Assert.Equal("パスワード123", again.R_login_pass);
                Assert.Equal("yahoo-id", again.Y_japan_id);
                Assert.Equal("", again.S_pass);

                string file = Path.Combine(db.Dir, "config", "JIVE", "setting");
                byte[] raw = File.ReadAllBytes(file);
                // Decoding the same bytes three ways finds a plain copy whether it was stored as
                // ASCII, UTF-16 or UTF-8.
                string text = Encoding.ASCII.GetString(raw) + Encoding.Unicode.GetString(raw) + Encoding.UTF8.GetString(raw);
                Assert.DoesNotContain("shop-login", text);
                Assert.DoesNotContain("パスワード123", text);
            }
        }
    }
}
