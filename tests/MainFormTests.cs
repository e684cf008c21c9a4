/*
 * Checks the main window's figures against sums taken straight from the database, and checks its
 * loading and saving. Helpers turn a month offset into a yymm number and a label, sum an
 * expression over one shop's Web and Hand rows, and open the window with its message boxes
 * answered. Each test compares a shown text with N of such a sum. Covered are switching months,
 * the pay panel's earlier months across a year change, rates with zero sales, and the repair of
 * missing rows on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using cost;
using Xunit;

namespace CostTests {
    public class MainFormTests {
        private static readonly DateTime Today = DateTime.Today;

        /// <summary>
        /// Counts months from today as year*100+month; from March 2027, -3 gives 202612 because
        /// AddMonths carries the year back.
        /// </summary>
        internal static int Yymm(int monthsFromNow) {
            DateTime d = Today.AddMonths(monthsFromNow);
            return d.Year * 100 + d.Month;
        }

        /// <summary>
        /// Zero-pads the month: 202612 gives "2026年12月" and 202701 gives "2027年01月".
        /// </summary>
        internal static string Label(int yymm) {
            return (yymm / 100) + "年" + (yymm % 100).ToString("00") + "月";
        }

        /// <summary>Web + Hand of one shop's month, by the SQL expression given (the figure's rule).</summary>
        internal static long Sum(TestDb db, string expression, int yymm, string shop) {
            // UNION ALL keeps equal rows from both tables, so a figure counts once per table; the
            // WHERE applies to the combined rows.
            return db.Int("SELECT SUM(" + expression + ") FROM (SELECT * FROM Cost_Web UNION ALL SELECT * FROM Cost_Hand) "
                + "WHERE int_yymm = @p0 AND [分類] = @p1", yymm, shop);
        }

        /// <summary>
        /// Message boxes raised while loading are collected into shown, and DoEvents lets the load
        /// run before the timer stops.
        /// </summary>
        internal static F_main Open(List<string> shown) {
            F_main form = new F_main();
            Timer t = Ui.AnswerMessageBoxes(shown);
            form.Show();
            Application.DoEvents();
            t.Stop();
            return form;
        }

        private static void Choose(F_main form, string month) {
            Ui.Field<ComboBox>(form, "mm_combo1").SelectedItem = month;
        }

        private static string N(long value) {
            // Groups thousands, so 1234567 gives 1,234,567 under a culture that groups with
            // commas.
            return value.ToString("#,0");
        }

        [Fact]
        public void MainWindow_ShowsTheMonthAndRecomputesOnAnother_AndSavesOnClose() {
            using (TestDb db = new TestDb()) {
                // Four months, this one and the three before it, each with distinct IDs, sales and
                // costs.
                for (int m = 0; m < 4; m++) db.AddMonth(Yymm(-m), 1 + 2 * m, 100000 * (m + 1), 5000 + m);
                List<string> shown = new List<string>();
                F_main form = Open(shown);
                Assert.Empty(shown);
                Assert.Equal(Label(Yymm(0)), Ui.Field<ComboBox>(form, "mm_combo1").SelectedItem);
                Assert.Equal(N(Sum(db, "[売上額]", Yymm(0), "1") + Sum(db, "[売上額]", Yymm(0), "2")), Ui.Text(form, "sum2"));

                Choose(form, Label(Yymm(-1)));
                int m1 = Yymm(-1);
                Assert.Equal(N(Sum(db, "[売上額]", m1, "1") + Sum(db, "[売上額]", m1, "2")), Ui.Text(form, "sum2"));
                // Sales less coupons, points granted, both ad costs and the four _Pay columns.
                string firstSubtotal = "[売上額]-[Coupon利用額]-[Point_付与額]-[広告費_固定]-[広告費_CPC]-[0_Pay]-[1_Pay]-[2_Pay]-[3_Pay]";
                Assert.Equal(N(Sum(db, firstSubtotal, m1, "1")), Ui.Text(form, "R_label_1Subtotal"));
                Assert.Equal(N(Sum(db, firstSubtotal, m1, "2")), Ui.Text(form, "Y_Total_label"));
                Assert.Equal(N(Sum(db, "[クレジット]+[銀行]+[郵便局]+[代引き]+[後払い]+[コンビニ]+[Point利用額]+[その他]", m1, "1")),
                    Ui.Text(form, "R_label_2Subtotal"));
                Assert.Equal("Cost_Hand1", Ui.Text(form, "Y_memo_hand"));
                // 支払: sales of the month before, ads of two before, points of three before.
                Assert.Equal(N(Sum(db, "[売上額]", Yymm(-2), "1")), Ui.Text(form, "R_Pay2"));
                Assert.Equal(N(Sum(db, "[広告費_固定]", Yymm(-3), "1")), Ui.Text(form, "R_Pay5"));
                // Points come from three months before m1, which is Yymm(-4) and has no rows, so
                // the figure is 0.
                Assert.Equal("0", Ui.Text(form, "R_Pay4"));
                // 売上: net sales and rates.
                long rNet = Sum(db, "[売上額]-[Coupon利用額]", m1, "1");
                Assert.Equal(N(rNet), Ui.Text(form, "R_uriage"));
                // An integer percentage: ads*100/net truncates, so ads of 7 and a net of 300 give
                // 2%.
                Assert.Equal(Sum(db, "[広告費_固定]+[広告費_CPC]", m1, "1") * 100 / rNet + "%", Ui.Text(form, "R_ads_rate"));
                Assert.Equal(DateTime.DaysInMonth(m1 / 100, m1 % 100) + "日計算", Ui.Text(form, "label_day"));

                // The edit exists only in the data set; closing the window must write it to
                // Cost_Hand.
                Ui.Field<Robo_DB1DataSet>(form, "robo_DB1DataSet").Cost_Hand.Select("ID = 1")[0]["memo"] = "閉じる時に保存";
                form.Close();
                Assert.Equal("閉じる時に保存", db.Scalar("SELECT memo FROM Cost_Hand WHERE ID = 1"));
                Assert.Empty(shown);
            }
        }

        [Fact]
        public void PayPanel_TakesTheMonthsBeforeAcrossTheYearChange() {
            using (TestDb db = new TestDb()) {
                int[] months = { 202610, 202611, 202612, 202701, 202702, 202703 };
                for (int i = 0; i < months.Length; i++) db.AddMonth(months[i], 1 + 2 * i, 10000 * (i + 1), 100 * (i + 1));
                List<string> shown = new List<string>();
                F_main form = Open(shown);
                // Starts at the fourth month so that three earlier months exist; at 202701 they
                // are 202612, 202611 and 202610.
                for (int i = 3; i < months.Length; i++) {
                    Choose(form, Label(months[i]));
                    Assert.Equal(N(Sum(db, "[売上額]", months[i - 1], "1")), Ui.Text(form, "R_Pay2"));
                    Assert.Equal(N(Sum(db, "[広告費_固定]", months[i - 2], "1")), Ui.Text(form, "R_Pay5"));
                    Assert.Equal(N(Sum(db, "[Point_付与額]", months[i - 3], "1")), Ui.Text(form, "R_Pay4"));
                    Assert.Equal(N(Sum(db, "[3_Pay]", months[i - 3], "2")), Ui.Text(form, "Y_Pay10"));
                }
                form.Close();
                Assert.Empty(shown);
            }
        }

        [Fact]
        public void SalesPanel_ShowsZeroRatesForAShopWithoutSales() {
            using (TestDb db = new TestDb()) {
                int m = Yymm(-1);
                db.AddMonth(Yymm(0), 1, 0, 0);
                db.AddMonth(m, 3, 50000, 1000);
                // Zeroes shop 1's sales in every month of both tables, so its net is 0 and its
                // rates must show 0%.
                db.Exec("UPDATE Cost_Web SET [売上額] = 0, [Coupon利用額] = 0 WHERE [分類] = '1'");
                db.Exec("UPDATE Cost_Hand SET [売上額] = 0, [Coupon利用額] = 0 WHERE [分類] = '1'");
                List<string> shown = new List<string>();
                F_main form = Open(shown);

                Choose(form, Label(m));
                Assert.Equal("0%", Ui.Text(form, "R_ads_rate"));
                Assert.Equal("0%", Ui.Text(form, "R_hit"));
                Assert.Equal("0", Ui.Text(form, "R_man"));
                long yNet = Sum(db, "[売上額]-[Coupon利用額]", m, "2");
                long ads = Sum(db, "[広告費_固定]+[広告費_CPC]", m, "1") + Sum(db, "[広告費_固定]+[広告費_CPC]", m, "2");
                Assert.Equal(N(yNet), Ui.Text(form, "sum_uriage"));
                // With shop 1 at zero, the combined rate is both shops' ads over shop 2's net
                // alone.
                Assert.Equal(ads * 100 / yNet + "%", Ui.Text(form, "sum_rate"));

                // Neither shop sold: the combined rates are zero too.
                Choose(form, Label(Yymm(0)));
                Assert.Equal("0%", Ui.Text(form, "Y_ads_rate"));
                Assert.Equal("0%", Ui.Text(form, "sum_rate"));
                Assert.Equal("0", Ui.Text(form, "sum_day"));
                form.Close();
                Assert.Empty(shown);
            }
        }

        [Fact]
        public void Load_CreatesThisMonthAndRepairsAMismatchEitherWay() {
            // Runs twice, each time with rows 1 and 2 missing from one of the two tables.
            foreach (string lacking in new[] { "Cost_Hand", "Cost_Web" }) {
                using (TestDb db = new TestDb()) {
                    db.AddMonth(Yymm(-2), 1, 100, 10);
                    db.AddMonth(Yymm(-1), 3, 100, 10);
                    db.Exec("DELETE FROM " + lacking + " WHERE ID IN (1, 2)");
                    List<string> shown = new List<string>();
                    F_main form = Open(shown);
                    form.Close();

                    Assert.Empty(shown);
                    foreach (string table in new[] { "Cost_Web", "Cost_Hand" }) {
                        // Loading puts back IDs 1 and 2 and adds this month as 5 and 6 in both
                        // tables.
                        Assert.Equal("1,2,3,4,5,6", db.Scalar("SELECT group_concat(ID) FROM (SELECT ID FROM " + table + " ORDER BY ID)"));
                        Assert.Equal(Label(Yymm(-2)), db.Scalar("SELECT [月] FROM " + table + " WHERE ID = 2"));
                        Assert.Equal(2L, db.Int("SELECT COUNT(*) FROM " + table + " WHERE int_yymm = @p0", Yymm(0)));
                    }
                    // The re-created row carries zero sales.
                    Assert.Equal(0L, db.Int("SELECT [売上額] FROM " + lacking + " WHERE ID = 1"));
                }
            }
        }
    }
}
