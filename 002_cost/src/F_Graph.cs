/*
 * Graph window that draws one measure per shop as grouped bars over a chosen range of months. On
 * load it fills its own dataset from Cost_Web and Cost_Hand and lists the months found in Cost_Web
 * for the first category in both period combos. A graph button sums the chosen columns from both
 * tables into g_values, and Graph_draw renders that into a bitmap the size of pictureBox1.
 * Double-clicking toggles a full-window view and redraws; the context menu copies or prints the
 * last bitmap.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace cost {
    public partial class F_Graph : Form {
        private const_1 cst_1 = new const_1();
        private string yymm = "";

        //期間に選べる月 (int_yymm 昇順、mm_combo1/2 の並びと同じ)
        private DataRow[] months;
        //描画したグラフ: 題名、月ラベル、値 [店, 月] (Web + Hand の合計)
        private string g_title = null;
        /// <summary>
        /// g_values has one row per cst_1.part entry and one column per label; g_title stays null
        /// until the first graph, which gates double-click and the change message.
        /// </summary>
        private string[] g_labels;
        private long[,] g_values;

        /// <summary>
        /// Parallel arrays indexed like the rows of g_values; Graph_draw loops over
        /// shopName.Length, so it must not exceed cst_1.part.Length.
        /// </summary>
        private string[] shopName = { "楽天", "Yahoo!" };
        private Brush[] shopBrush = { Brushes.Crimson, Brushes.RoyalBlue };
        //グラフを画面いっぱいに表示中か、元の位置と大きさ
        private bool fullView = false;
        private Rectangle normalBounds;

        public F_Graph(string yymm_a, Form owner) {
            InitializeComponent();
            yymm = yymm_a;

            //最大化・最小化ボタンの表示削除
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            //親フォーム固定化
            this.Owner = owner;
        }

        private void F_Graph_Load(object sender, EventArgs e) {
            this.cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);
            this.cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);

            //起動フォームの位置に起動させる
            this.SetDesktopLocation(Owner.DesktopLocation.X, Owner.DesktopLocation.Y);

            Period_set();
            toolStripStatusLabel1.Text = cst_1.MS_Start;
        }

        //期間の選択肢 (開始は最古の月、終了は yymm)
        private void Period_set() {
            // Combo item indexes equal indexes into months, which Graph_set relies on.
            months = robo_DB1DataSet.Cost_Web.Select("分類 = '" + cst_1.part[0] + "'", "int_yymm");
            foreach (DataRow dr in months) {
                mm_combo1.Items.Add(dr["月"].ToString());
                mm_combo2.Items.Add(dr["月"].ToString());
            }
            if (months.Length == 0) return;
            mm_combo1.SelectedIndex = 0;
            // The end month defaults to yymm if it is listed, otherwise to the newest month;
            // g_title is still null here, so the change event leaves the status alone.
            mm_combo2.SelectedIndex = mm_combo2.Items.Contains(yymm) ? mm_combo2.Items.IndexOf(yymm) : months.Length - 1;
        }

        private void mm_combo_SelectedIndexChanged(object sender, EventArgs e) {
            if (g_title != null) toolStripStatusLabel1.Text = cst_1.MS_Change;
        }

        //--- グラフボタン ---
        private void btn_Sales_Click(object sender, EventArgs e) {
            Graph_set("売上額", new string[] { "売上額" });
        }

        private void btn_Ads_Click(object sender, EventArgs e) {
            Graph_set("広告費 (固定 + CPC)", new string[] { "広告費_固定", "広告費_CPC" });
        }

        private void btn_Access_Click(object sender, EventArgs e) {
            Graph_set("Access", new string[] { "Access" });
        }

        //選んだ期間の各月・各店の値を Web + Hand で合計し、グラフを描く
        private void Graph_set(string title, string[] cols) {
            if (months.Length == 0) return;
            // The combos may be picked in either order; indexes 7 and 3 give months 3 to 7, five
            // bars per shop.
            int from = Math.Min(mm_combo1.SelectedIndex, mm_combo2.SelectedIndex);
            int to = Math.Max(mm_combo1.SelectedIndex, mm_combo2.SelectedIndex);

            g_title = title;
            g_labels = new string[to - from + 1];
            g_values = new long[cst_1.part.Length, to - from + 1];
            for (int m = 0; m <= to - from; m++) {
                g_labels[m] = months[from + m]["月"].ToString();
                for (int s = 0; s < cst_1.part.Length; s++) {
                    // Every matching row from both tables adds into the same cell, and DBNull
                    // cells are skipped.
                    string where = "int_yymm = " + months[from + m]["int_yymm"] + " AND 分類 = '" + cst_1.part[s] + "'";
                    foreach (DataTable tbl in new DataTable[] { robo_DB1DataSet.Cost_Web, robo_DB1DataSet.Cost_Hand }) {
                        foreach (DataRow dr in tbl.Select(where)) {
                            foreach (string c in cols) {
                                if (dr[c] != DBNull.Value) g_values[s, m] += Convert.ToInt64(dr[c]);
                            }
                        }
                    }
                }
            }
            Graph_draw();
            toolStripStatusLabel1.Text = cst_1.MS_Max;
        }

        //g_values を棒グラフにして pictureBox1 の大きさの画像に描く
        private void Graph_draw() {
            int w = pictureBox1.ClientSize.Width, h = pictureBox1.ClientSize.Height;
            int n = g_labels.Length;
            // The margins leave 80 px left for scale labels, 40 px top for title and legend, 20 px
            // right and 50 px below for month labels.
            Rectangle area = new Rectangle(80, 40, w - 100, h - 90);

            //目盛の間隔 (1, 2, 5 × 10^k) と上限
            long max = 1;
            foreach (long v in g_values) max = Math.Max(max, v);
            double mag = Math.Pow(10, Math.Floor(Math.Log10(max / 5.0 > 1 ? max / 5.0 : 1)));
            double r = max / 5.0 / mag;
            // This aims at about five gridlines: max 2,340 gives 468, mag 100, r 4.68, step 500,
            // top 2,500; a max of 5 or less gives step 1.
            long step = (long)(mag * (r <= 1 ? 1 : r <= 2 ? 2 : r <= 5 ? 5 : 10));
            long top = (max + step - 1) / step * step;

            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(this.Font.FontFamily, 9))
            using (Font titleFont = new Font(this.Font.FontFamily, 12, FontStyle.Bold)) {
                g.Clear(Color.White);
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
                StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                g.DrawString(g_title, titleFont, Brushes.Black, w / 2, 10, center);

                //目盛線と値
                for (long v = 0; v <= top; v += step) {
                    // area.Height * v is computed as a long before dividing, so gridlines sit at
                    // exact fractions of the area.
                    int y = area.Bottom - (int)(area.Height * v / top);
                    g.DrawLine(Pens.LightGray, area.Left, y, area.Right, y);
                    g.DrawString(v.ToString("#,0"), font, Brushes.Black, area.Left - 4, y, right);
                }
                g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
                g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);

                //月ごとに店の棒を並べる (月ラベルは重ならない間隔で)
                float slot = (float)area.Width / n;
                float bar = slot * 0.8f / shopName.Length;
                // Labels are spaced at least about 50 px apart; 20 px slots give a skip of 3.
                int skip = Math.Max(1, (int)Math.Ceiling(50 / slot));
                for (int m = 0; m < n; m++) {
                    float x = area.Left + slot * m + slot * 0.1f;
                    for (int s = 0; s < shopName.Length; s++) {
                        float bh = (float)(area.Height * (double)g_values[s, m] / top);
                        g.FillRectangle(shopBrush[s], x + bar * s, area.Bottom - bh, bar, bh);
                    }
                    if (m % skip == 0) {
                        g.DrawString(g_labels[m].Replace("年", "年\n"), font, Brushes.Black, area.Left + slot * (m + 0.5f), area.Bottom + 4, center);
                    }
                }

                //凡例
                for (int s = 0; s < shopName.Length; s++) {
                    int lx = area.Right - 140 + s * 70;
                    g.FillRectangle(shopBrush[s], lx, 14, 12, 12);
                    g.DrawString(shopName[s], font, Brushes.Black, lx + 16, 13);
                }
            }
            // The copy and print items act on this bitmap.
            pictureBox1.Image = bmp;
        }

        //ダブルクリック: グラフを画面いっぱいに / 元に戻す
        private void pictureBox1_DoubleClick(object sender, EventArgs e) {
            if (g_title == null) return;
            fullView = !fullView;
            if (fullView) {
                normalBounds = pictureBox1.Bounds;
                // The picture box fills the area above the status strip, and BringToFront keeps
                // the other controls from covering it.
                pictureBox1.Bounds = new Rectangle(0, 0, ClientSize.Width, statusStrip1.Top);
                pictureBox1.BringToFront();
                toolStripStatusLabel1.Text = cst_1.MS_Mini;
            } else {
                pictureBox1.Bounds = normalBounds;
                toolStripStatusLabel1.Text = cst_1.MS_Max;
            }
            // The bitmap is rebuilt to match the new picture box size.
            Graph_draw();
        }

        //右クリックメニュー: コピー / 印刷
        private void コピーToolStripMenuItem_Click(object sender, EventArgs e) {
            if (pictureBox1.Image != null) Clipboard.SetImage(pictureBox1.Image);
        }

        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (pictureBox1.Image != null && printDialog1.ShowDialog() == DialogResult.OK) printDocument1.Print();
        }

        //用紙の余白内に縦横比を保って描く
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            Image img = pictureBox1.Image;
            // The smaller ratio keeps the whole image within the margins; 600×400 in 650×900
            // scales by about 1.08.
            float scale = Math.Min((float)e.MarginBounds.Width / img.Width, (float)e.MarginBounds.Height / img.Height);
            e.Graphics.DrawImage(img, e.MarginBounds.Left, e.MarginBounds.Top, img.Width * scale, img.Height * scale);
        }
    }
}
