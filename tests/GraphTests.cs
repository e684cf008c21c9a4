/*
 * Opens the graph window from the menu, draws one chart, narrows the range to three months and
 * draws the ad chart. It checks the status line after each step and the labels and values that
 * were drawn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using cost;
using Xunit;
using static CostTests.MainFormTests;

namespace CostTests {
    public class GraphTests {
        [Fact]
        public void Graph_DrawsTheChosenRangeOfBothShops() {
            using (TestDb db = new TestDb()) {
                // Six months ending this month, each with different figures, so a wrong month
                // changes the sums.
                for (int m = 0; m < 6; m++) db.AddMonth(Yymm(m - 5), 1 + 2 * m, 10000 * (m + 1), 300 * m);
                const_1 messages = new const_1();
                List<string> status = new List<string>();
                string[] labels = null;
                long[,] values = null;
                F_main form = Open(status);
                Timer graph = Ui.OnEachForm("cost.F_Graph", f => {
                    ToolStripStatusLabel line = Ui.Field<ToolStripStatusLabel>(f, "toolStripStatusLabel1");
                    status.Add(line.Text);
                    Ui.Click(f, "btn_Access");
                    status.Add(line.Text);
                    Ui.Field<ComboBox>(f, "mm_combo1").SelectedItem = Label(Yymm(-3));
                    Ui.Field<ComboBox>(f, "mm_combo2").SelectedItem = Label(Yymm(-1));
                    status.Add(line.Text);
                    Ui.Click(f, "btn_Ads");
                    status.Add(line.Text);
                    labels = Ui.Field<string[]>(f, "g_labels");
                    values = Ui.Field<long[,]>(f, "g_values");
                    f.Close();
                });
                Ui.Menu(form, "グラフ表示ToolStripMenuItem");
                graph.Stop();
                form.Close();

                // The status line reads the start message, then the enlarge hint after drawing,
                // then the change hint once the range moves, and the enlarge hint again after
                // redrawing.
                Assert.Equal(new[] { messages.MS_Start, messages.MS_Max, messages.MS_Change, messages.MS_Max }, status.ToArray());
                // The labels cover the chosen range, both ends included.
                Assert.Equal(new[] { Label(Yymm(-3)), Label(Yymm(-2)), Label(Yymm(-1)) }, labels);
                for (int m = 0; m < 3; m++)
                    for (int shop = 0; shop < 2; shop++)
                        Assert.Equal(Sum(db, "[広告費_固定]+[広告費_CPC]", Yymm(m - 3), (shop + 1).ToString()), values[shop, m]);
            }
        }
    }
}
