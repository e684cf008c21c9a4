/*
 * Drives three items of the main window's menu end to end: the value-entry grid, the web-fetch
 * window's shop buttons, and the ad booking started from that same window. Each test seeds a fresh
 * database with TestDb.AddMonth and starts Ui timers that answer the windows the item opens. It
 * then clicks the item, and the click returns once those timers have closed every modal window.
 * Finally it stops the timers and checks the database and the main window's labels.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using cost;
using Xunit;
using static CostTests.MainFormTests;

namespace CostTests {
    public class MenuDialogTests {
        [Fact]
        public void ValueSet_SavesEachShopsFigure_AndRefusesALetter() {
            using (TestDb db = new TestDb()) {
                int m = Yymm(0);
                // Seeds shop rows ID 1 and 2. 売上額 is column k = 2, so Cost_Web holds 502 and 1502,
                // while Cost_Hand, with hand 0, holds 0 in every figure.
                db.AddMonth(m, 1, 500, 0);
                List<string> shown = new List<string>();
                F_main form = Open(shown);
                // The timers must be running before Ui.Menu, because the menu's modal window
                // blocks that call until a timer's action closes it.
                Timer boxes = Ui.AnswerMessageBoxes(shown);
                Timer dialog = Ui.OnEachForm("cost.F_ValueSet", f => {
                    DataGridView grid = Ui.Field<DataGridView>(f, "dataGridView1");
                    grid.CurrentCell = grid.Rows[0].Cells["売上額"];
                    grid.BeginEdit(true);
                    // The letter O makes the text fail as an integer, so this save must show the
                    // input-error box and leave ID 1 at 0, as the next check confirms.
                    grid.EditingControl.Text = "1O0";
                    Ui.Click(f, "btnSave");
                    Assert.Equal(0L, db.Int("SELECT [売上額] FROM Cost_Hand WHERE ID = 1"));
                    // The edit is still open after the refused save, so the corrected figure goes
                    // into the same editing control before moving to shop 2's row.
                    grid.EditingControl.Text = "1000";
                    grid.CurrentCell = grid.Rows[1].Cells["売上額"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "2000";
                    Ui.Click(f, "btnSave");
                });
                Ui.Menu(form, "ValueSetToolStripMenuItem");
                // Stopped here so that these timers do not act on windows opened by later tests.
                dialog.Stop();
                boxes.Stop();

                Assert.Equal(new[] { "入力エラー:数値欄には整数を入力してください。" }, shown.ToArray());
                Assert.Equal(1000L, db.Int("SELECT [売上額] FROM Cost_Hand WHERE ID = 1"));
                Assert.Equal(2000L, db.Int("SELECT [売上額] FROM Cost_Hand WHERE ID = 2"));
                // R_label2 adds ID 1's Cost_Web and saved Cost_Hand 売上額: 502 + 1000 = 1,502.
                // Y_label2 does the same for ID 2: 1502 + 2000 = 3,502.
                Assert.Equal("1,502", Ui.Text(form, "R_label2"));
                Assert.Equal("3,502", Ui.Text(form, "Y_label2"));
                form.Close();
            }
        }

        [Fact]
        public void WebGet_OpensTheShopWindowsWithTheNeighbourMonthFlag() {
            using (TestDb db = new TestDb()) {
                db.AddMonth(Yymm(0), 1, 100, 10);
                List<string> seen = new List<string>();
                F_main form = Open(seen);
                // Presses btnGet twice in one visit, first with R and B ticked and then with only
                // Y and L ticked. Each press opens a shop window, which the next two timers record
                // and close.
                Timer get = Ui.OnEachForm("cost.F_WebGet", f => {
                    Ui.Field<CheckBox>(f, "ckBox_R").Checked = true;
                    Ui.Field<CheckBox>(f, "ckBox_B").Checked = true;
                    Ui.Click(f, "btnGet");
                    Ui.Field<CheckBox>(f, "ckBox_R").Checked = false;
                    Ui.Field<CheckBox>(f, "ckBox_B").Checked = false;
                    Ui.Field<CheckBox>(f, "ckBox_Y").Checked = true;
                    Ui.Field<CheckBox>(f, "ckBox_L").Checked = true;
                    Ui.Click(f, "btnGet");
                    Ui.Click(f, "btnClose");
                });
                Timer rms = Ui.OnEachForm("cost.F_RMS", f => {
                    seen.Add("F_RMS " + Ui.Field<int>(f, "R_flg") + " " + Ui.Field<string>(f, "B_yymm"));
                    f.Close();
                });
                Timer yahoo = Ui.OnEachForm("cost.F_Yahoo", f => {
                    Robo_DB1DataSet ds = Ui.Field<Robo_DB1DataSet>(f, "robo_DB1DataSet");
                    seen.Add("F_Yahoo " + Ui.Field<int>(f, "Y_flg") + " " + ds.Cost_Hand.Select("月 = '" + Label(Yymm(1)) + "'").Length);
                    f.Close();
                });
                Ui.Menu(form, "WebGetToolStripMenuItem");
                get.Stop();
                rms.Stop();
                yahoo.Stop();
                form.Close();

                // R and B give F_RMS flag 1, with the month before Yymm(0) as B_yymm. Y and L give
                // F_Yahoo flag 2, with two Cost_Hand rows labelled for the month after.
                Assert.Equal(new[] { "F_RMS 1 " + Label(Yymm(-1)), "F_Yahoo 2 2" }, seen.ToArray());
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Web WHERE int_yymm = @p0", Yymm(-1)));
            }
        }

        [Fact]
        public void YahooChange_BooksEachAdToTheChosenMonth_AndRecomputesBothMonths() {
            using (TestDb db = new TestDb()) {
                string thisMonth = Label(Yymm(0)), before = Label(Yymm(-1));
                db.AddMonth(Yymm(0), 1, 100, 10);
                // A is already booked to this month and D to the month before, while B and C have
                // no month yet.
                object[][] ads = {
                    new object[] { "Y_1", "広告A", 1000, thisMonth }, new object[] { "Y_2", "広告B", 200, "" },
                    new object[] { "Y_3", "広告C", 30, "" }, new object[] { "Y_4", "広告D", 4, before } };
                foreach (object[] ad in ads)
                    db.Exec("INSERT INTO w_Ads (ID, Subject, S_term, E_term, Money, in_flg) VALUES (@p0, @p1, '', '', @p2, @p3)", ad);
                // Maps each ad's name, as its question window shows it, to the button pressed in
                // that window.
                Dictionary<string, string> choice = new Dictionary<string, string> {
                    { "広告A", "btnBefore" }, { "広告B", "btnThis" }, { "広告C", "btnNone" } };

                List<string> shown = new List<string>();
                F_main form = Open(shown);
                // The setting is shared static state, so it is set to "3" only for this run and
                // put back to "1" once the main window closes.
                cost.Properties.Settings.Default.Y_ads_select = "3";
                // No answers the closing question about also changing the month before.
                Timer boxes = Ui.AnswerMessageBoxes(shown, DialogResult.No);
                Timer message = Ui.OnEachForm("cost.F_AdgraphyMessage", f => { shown.Add("ad " + Ui.Text(f, "label_name")); Ui.Click(f, choice[Ui.Text(f, "label_name")]); });
                Timer get = Ui.OnEachForm("cost.F_WebGet", f => {
                    Ui.Click(f, "btnChange");
                    Ui.Click(f, "btnClose");
                });
                Ui.Menu(form, "WebGetToolStripMenuItem");
                get.Stop();
                message.Stop();
                boxes.Stop();
                form.Close();
                cost.Properties.Settings.Default.Y_ads_select = "1";

                // D, already booked to the month before, is never asked about. A, B and C are
                // asked in ID order, and the confirmation comes last.
                Assert.Equal(new[] { "ad 広告A", "ad 広告B", "ad 広告C", "確認:前月の情報も変更しますか？" }, shown.ToArray());
                // A moves to the month before, B to this month, C stays empty, and D is untouched.
                Assert.Equal(before + "," + thisMonth + ",," + before,
                    db.Scalar("SELECT group_concat(in_flg) FROM (SELECT in_flg FROM w_Ads ORDER BY ID)"));
                // Shop 2's fixed ad cost follows the bookings: B's 200 for this month, and A's
                // 1000 plus D's 4 = 1004 for the month before.
                Assert.Equal(200L, db.Int("SELECT [広告費_固定] FROM Cost_Web WHERE [月] = @p0 AND [分類] = '2'", thisMonth));
                Assert.Equal(1004L, db.Int("SELECT [広告費_固定] FROM Cost_Web WHERE [月] = @p0 AND [分類] = '2'", before));
                Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM Cost_Hand WHERE [月] = @p0", before));
            }
        }
    }
}
