/*
 * Imports a payment CSV for a month that has no rows yet through the main window's menu and checks
 * where its figures land. It then writes the CSV output of another month and compares every field
 * with sums taken from the database. Timers answer the message boxes and file dialogs; the dialog
 * answer is read through a lambda, so one variable serves first the input file and then the output
 * file.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using cost;
using Xunit;
using static CostTests.MainFormTests;

namespace CostTests {
    public class CsvTests {
        private static readonly Encoding ShiftJis = Encoding.GetEncoding("shift_jis");

        [Fact]
        public void PaymentCsv_IsImportedIntoItsMonth_AndCsvOutputHoldsTheSums() {
            using (TestDb db = new TestDb()) {
                int m1 = Yymm(-1), m2 = Yymm(-2);
                db.AddMonth(m1, 1, 100000, 5000);
                db.AddMonth(Yymm(0), 3, 200000, 6000);
                // A payment CSV for a month with no rows yet: the month in row 0, the figures of
                // both shops in rows 10 to 15 and 18, columns 2 and 3.
                StringBuilder csv = new StringBuilder(Label(m2) + ",支払明細\r\n");
                // Rows 10 to 15 and 18 get three fields; row 10, for example, becomes
                // 項目10,"1,010",10, which is a quoted number with a thousands comma followed by the
                // plain row number.
                for (int row = 1; row < 19; row++)
                    csv.Append(row >= 10 && row != 16 && row != 17 ? "項目" + row + ",\"" + (1000 + row).ToString("#,0") + "\"," + row + "\r\n" : "\r\n");
                string input = Path.Combine(db.Dir, "支払.csv");
                File.WriteAllText(input, csv.ToString(), ShiftJis);
                string output = Path.Combine(db.Dir, "出力.csv");

                List<string> shown = new List<string>();
                string answer = input;
                F_main form = Open(shown);
                Timer boxes = Ui.AnswerMessageBoxes(shown);
                Timer files = Ui.AnswerFileDialogs(() => answer);
                Ui.Menu(form, "PaymentCSVToolStripMenuItem");
                Assert.Equal(new[] { "正常終了:データを保存しました。" }, shown.ToArray());
                // After the import the main window switches to the imported month.
                Assert.Equal(Label(m2), Ui.Field<ComboBox>(form, "mm_combo1").SelectedItem);
                // Row 10's quoted "1,010" becomes shop 1's クレジット as 1010, so the comma inside the
                // quotes must not split the field.
                Assert.Equal(1010L, db.Int("SELECT [クレジット] FROM Cost_Hand WHERE int_yymm = @p0 AND [分類] = '1'", m2));
                // Row 15's third field, 15, goes to shop 2's コンビニ.
                Assert.Equal(15L, db.Int("SELECT [コンビニ] FROM Cost_Hand WHERE int_yymm = @p0 AND [分類] = '2'", m2));
                Assert.Equal(1018L, db.Int("SELECT [その他] FROM Cost_Hand WHERE int_yymm = @p0 AND [分類] = '1'", m2));
                // The import also creates both shops' Cost_Web rows for the new month.
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web WHERE int_yymm = @p0", m2));
                Assert.Equal("1,010", Ui.Text(form, "R_label11"));

                Ui.Field<ComboBox>(form, "mm_combo1").SelectedItem = Label(m1);
                // Changing answer makes the next file dialog return the output path.
                answer = output;
                Ui.Menu(form, "CSV化ToolStripMenuItem1");
                boxes.Stop();
                files.Stop();
                form.Close();

                string[] lines = File.ReadAllLines(output, ShiftJis);
                // One header line and one line per shop.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("月,分類,売上額,Coupon利用額", lines[0]);
                for (int shop = 1; shop <= 2; shop++) {
                    string[] f = lines[shop].Split(',');
                    Assert.Equal(Label(m1), f[0]);
                    Assert.Equal(shop.ToString(), f[1]);
                    for (int k = 2; k <= 21; k++)
                        Assert.Equal(Sum(db, "[" + TestDb.Columns[k] + "]", m1, shop.ToString()).ToString(), f[k]);
                }
                Assert.Single(shown);
            }
        }
    }
}
