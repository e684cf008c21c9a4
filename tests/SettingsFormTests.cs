/*
 * Opens the settings window twice from the menu. The first visit types a login ID and a password,
 * picks rBtn_select and saves; the second types other values and cancels. Reloading the stored
 * settings after each visit shows that the save persists and the cancel stores nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonSettings;
using cost;
using Xunit;
using static CostTests.MainFormTests;

namespace CostTests {
    public class SettingsFormTests {
        [Fact]
        public void SetForm_SavesWhatWasTyped_AndCancelStoresNothing() {
            using (TestDb db = new TestDb()) {
                db.AddMonth(Yymm(0), 1, 100, 10);
                List<string> seen = new List<string>();
                F_main form = Open(seen);
                bool cancel = false;
                Timer set = Ui.OnEachForm("cost.F_set", f => {
                    // Records what the window shows on opening, so the second visit proves that
                    // the first save is loaded back.
                    seen.Add(Ui.Text(f, "yah_IDPassTextBox") + "|" + Ui.Field<RadioButton>(f, "rBtn_select").Checked);
                    Ui.Field<TextBox>(f, "r_Login_ID1TextBox").Text = cancel ? "changed" : "rakuten-id";
                    Ui.Field<TextBox>(f, "yah_IDPassTextBox").Text = "ヤフー pass";
                    Ui.Field<RadioButton>(f, cancel ? "rBtn_S" : "rBtn_select").Checked = true;
                    Ui.Click(f, cancel ? "btnCancel" : "btnSave");
                });
                Ui.Menu(form, "SettingToolStripMenuItem");
                // Reload rereads the stored settings, so the check sees what was saved rather than
                // the in-memory value; picking rBtn_select stores "3".
                cost.Properties.Settings.Default.Reload();
                Assert.Equal("3", cost.Properties.Settings.Default.Y_ads_select);
                Assert.Equal("rakuten-id", new CommonSetting().R_login_id);

                cancel = true;
                Ui.Menu(form, "SettingToolStripMenuItem");
                set.Stop();
                form.Close();
                Assert.Equal(new[] { "|False", "ヤフー pass|True" }, seen.ToArray());
                cost.Properties.Settings.Default.Reload();
                Assert.Equal("3", cost.Properties.Settings.Default.Y_ads_select);
                Assert.Equal("rakuten-id", new CommonSetting().R_login_id);
                // Restores and saves "1" so that later tests start from it.
                cost.Properties.Settings.Default.Y_ads_select = "1";
                cost.Properties.Settings.Default.Save();
            }
        }
    }
}
