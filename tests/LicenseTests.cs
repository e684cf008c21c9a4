/*
 * Writes a licence file whose signature does not verify. Both LicenseCheck.Check and
 * MarkKeyControl.MarkCodeRead must refuse it, without asking for a restart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cost;
using Xunit;

namespace CostTests {
    public class LicenseTests {
        [Fact]
        public void ALicenceWhoseSignatureDoesNotVerify_IsRefusedByBothChecks() {
            using (TestDb db = new TestDb()) {
                // Name, expiry date and Base64 signature, separated by '|'; the date lies five
                // years ahead, so only the signature can fail.
                string forged = "Test Co|" + DateTime.Today.AddYears(5).ToString("yyyy-MM-dd") + "|"
                    + Convert.ToBase64String(new byte[256]);
                Directory.CreateDirectory(LicenseCheck.filepath);
                File.WriteAllText(LicenseCheck.filepath + LicenseCheck.filename, forged);

                List<string> shown = new List<string>();
                System.Windows.Forms.Timer t = Ui.AnswerMessageBoxes(shown);
                using (LicenseCheck check = new LicenseCheck()) {
                    Assert.False(check.Check());
                    Assert.False(check.flgReboot);
                }
                t.Stop();
                // The refusal is reported in a message that starts with キー不正.
                Assert.Contains(shown, s => s.StartsWith("キー不正"));
                Assert.False(new MarkKeyControl().MarkCodeRead());
            }
        }
    }
}
