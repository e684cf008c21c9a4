using System.Collections.Generic;
using System.Windows.Forms;
using cost;
using Xunit;

namespace CostTests {
    public class DialogTests {
        [Fact]
        public void DeleteDB_RemovesEverythingUpToTheChosenMonth() {
            using (TestDb db = new TestDb()) {
                db.AddMonth(202609, 1, 100, 10);
                db.AddMonth(202610, 3, 100, 10);
                db.AddMonth(202611, 5, 100, 10);
                string[] flags = { "2026年9月", "2026年10月", "202610", "2026年11月", "202611", "" };
                for (int i = 0; i < flags.Length; i++)
                    db.Exec("INSERT INTO w_Ads (ID, Money, in_flg) VALUES (@p0, 1, @p1)", "Y_" + i, flags[i]);

                using (Form owner = new Form())
                using (F_DeleteDB form = new F_DeleteDB(owner)) {
                    owner.Show();
                    form.Show();
                    ComboBox months = Ui.Field<ComboBox>(form, "mm_combo1");
                    Assert.Equal(new object[] { "", "2026年09月", "2026年10月", "2026年11月" }, new List<object>(ToArray(months.Items)));
                    months.SelectedItem = "2026年10月";
                    Ui.Click(form, "btnDelete");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(0L, db.Int("SELECT COUNT(*) FROM Cost_Web WHERE int_yymm <= 202610"));
                Assert.Equal(0L, db.Int("SELECT COUNT(*) FROM Cost_Hand WHERE int_yymm <= 202610"));
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web WHERE int_yymm = 202611"));
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Hand WHERE int_yymm = 202611"));
                Assert.Equal("Y_3,Y_4,Y_5", db.Scalar("SELECT group_concat(ID) FROM (SELECT ID FROM w_Ads ORDER BY ID)"));
            }
        }

        [Fact]
        public void DeleteDB_WithNoMonthChosen_DeletesNothing() {
            using (TestDb db = new TestDb()) {
                db.AddMonth(202610, 1, 100, 10);
                List<string> shown = new List<string>();
                using (Form owner = new Form())
                using (F_DeleteDB form = new F_DeleteDB(owner)) {
                    owner.Show();
                    form.Show();
                    Timer t = Ui.AnswerMessageBoxes(shown);
                    Ui.Click(form, "btnDelete");
                    t.Stop();
                }
                Assert.Contains(shown, s => s.Contains("データを削除する月を選択してください。"));
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web"));
            }
        }

        private static object[] ToArray(ComboBox.ObjectCollection items) {
            object[] a = new object[items.Count];
            items.CopyTo(a, 0);
            return a;
        }
    }
}
