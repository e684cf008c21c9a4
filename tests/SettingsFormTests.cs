using System.Windows.Forms;
using CommonSettings;
using cost;
using Xunit;

namespace CostTests {
    public class SettingsFormTests {
        [Fact]
        public void SetForm_SavesWhatWasTyped_AndCancelStoresNothing() {
            using (TestDb db = new TestDb())
            using (Form owner = new Form()) {
                owner.Show();
                using (F_set form = new F_set("2026年12月", owner)) {
                    form.Show();
                    Ui.Field<TextBox>(form, "r_Login_ID1TextBox").Text = "rakuten-id";
                    Ui.Field<TextBox>(form, "yah_IDPassTextBox").Text = "ヤフー pass";
                    Ui.Field<RadioButton>(form, "rBtn_select").Checked = true;
                    Ui.Click(form, "btnSave");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                cost.Properties.Settings.Default.Reload();
                Assert.Equal("3", cost.Properties.Settings.Default.Y_ads_select);
                Assert.Equal("rakuten-id", new CommonSetting().R_login_id);

                using (F_set form = new F_set("2026年12月", owner)) {
                    form.Show();
                    Assert.Equal("ヤフー pass", Ui.Field<TextBox>(form, "yah_IDPassTextBox").Text);
                    Assert.True(Ui.Field<RadioButton>(form, "rBtn_select").Checked);
                    Ui.Field<TextBox>(form, "r_Login_ID1TextBox").Text = "changed";
                    Ui.Field<RadioButton>(form, "rBtn_S").Checked = true;
                    Ui.Click(form, "btnCancel");
                }
                cost.Properties.Settings.Default.Reload();
                Assert.Equal("3", cost.Properties.Settings.Default.Y_ads_select);
                Assert.Equal("rakuten-id", new CommonSetting().R_login_id);
                cost.Properties.Settings.Default.Y_ads_select = "1";
                cost.Properties.Settings.Default.Save();
            }
        }
    }
}
