/*
 * Drives F_DeleteDB from the main window. Deleting up to a chosen month removes that month and
 * every earlier one from Cost_Web, Cost_Hand and w_Ads. Choosing this month makes the main window
 * recreate it with zero sales. With no month chosen, nothing is deleted and a message asks for
 * one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using cost;
using Xunit;
using static CostTests.MainFormTests;

namespace CostTests {
    public class DialogTests {
        [Fact]
        public void DeleteDB_RemovesEverythingUpToTheChosenMonth_AndTheMainWindowRecreatesThisMonth() {
            using (TestDb db = new TestDb()) {
                db.AddMonth(202609, 1, 100, 10);
                db.AddMonth(202610, 3, 100, 10);
                db.AddMonth(202611, 5, 100, 10);
                db.AddMonth(Yymm(0), 7, 100, 10);
                // in_flg appears both as a month label and as a yymm number. The flags up to
                // 2026年10月 must go (Y_0 to Y_2), while the later ones and the empty one stay (Y_3
                // to Y_5).
                string[] flags = { "2026年9月", "2026年10月", "202610", "2026年11月", "202611", "" };
                for (int i = 0; i < flags.Length; i++)
                    db.Exec("INSERT INTO w_Ads (ID, Money, in_flg) VALUES (@p0, 1, @p1)", "Y_" + i, flags[i]);
                List<string> shown = new List<string>();
                string month = "2026年10月";
                F_main form = Open(shown);
                Timer boxes = Ui.AnswerMessageBoxes(shown);
                // Runs on each F_DeleteDB that opens: it records the month list's count and second
                // entry, picks month, and presses delete.
                Timer delete = Ui.OnEachForm("cost.F_DeleteDB", f => {
                    ComboBox months = Ui.Field<ComboBox>(f, "mm_combo1");
                    shown.Add(months.Items.Count + " " + months.Items[1]);
                    months.SelectedItem = month;
                    Ui.Click(f, "btnDelete");
                });
                Ui.Menu(form, "DeleteToolStripMenuItem");

                Assert.Equal(0L, db.Int("SELECT COUNT(*) FROM Cost_Web WHERE int_yymm <= 202610"));
                Assert.Equal(0L, db.Int("SELECT COUNT(*) FROM Cost_Hand WHERE int_yymm <= 202610"));
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web WHERE int_yymm = 202611"));
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Hand WHERE int_yymm = 202611"));
                Assert.Equal("Y_3,Y_4,Y_5", db.Scalar("SELECT group_concat(ID) FROM (SELECT ID FROM w_Ads ORDER BY ID)"));

                // The second run deletes up to and including this month.
                month = Label(Yymm(0));
                Ui.Menu(form, "DeleteToolStripMenuItem");
                delete.Stop();
                boxes.Stop();
                form.Close();

                // After the first deletion the list drops from 5 entries to 3, and its second
                // entry moves from 2026年09月 to 2026年11月.
                Assert.Equal(new[] { "5 2026年09月", "3 2026年11月" }, shown.ToArray());
                // Only this month's two rows remain, recreated by the main window with zero sales.
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web"));
                Assert.Equal(0L, db.Int("SELECT SUM([売上額]) FROM Cost_Hand WHERE int_yymm = @p0", Yymm(0)));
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
                // Without a chosen month the form only shows the message, and both rows stay.
                Assert.Contains(shown, s => s.Contains("データを削除する月を選択してください。"));
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web"));
            }
        }
    }
}
