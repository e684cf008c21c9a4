/*
 * Keeps two parallel tables of monthly figures, Cost_Web and Cost_Hand, loaded into
 * robo_DB1DataSet, and shows their combined totals for one month. The constructor fills both
 * tables. On load the form warns about old data, adds a block of rows for the current month if it
 * has none, makes the two tables agree on IDs, and fills the month combo box, whose text change
 * redraws the figures. Each menu item hides the form, opens a dialog or a CSV step, and on OK
 * reloads both tables and repeats the check and the combo fill. YYMM_Change sets the shared parts
 * array, which add_Cost_Web and add_Cost_Hand then read, so it must run before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace cost {
    public partial class F_main : Form {

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Current month text: the year, "年", the month as two digits, then "月". It must match the
        /// 月 column exactly, because every month lookup filters on that column by string equality.
        /// </summary>
        string      yymm = "";              //入力期間
        /// <summary>
        /// Supplies the part array of 分類 values used in the filters and in new rows. The
        /// row-building loops also read the static counts MALL_COUNT and intCT from const_1.
        /// </summary>
        const_1     cst_1 = new const_1(); //定値クラス

        //--- 定義 ここから ---
        public F_main() {
            // Creates the designer controls, including the table adapters and the combo box used
            // below.
            InitializeComponent();
            // Carries user settings over from an earlier install of the application, on the first
            // start only, so that later changes are not overwritten by the old values.
            if (Properties.Settings.Default.UpgradeRequired) {
                // Upgrade copies the saved values from the previous installation's settings into
                // the current ones.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpgradeRequired = false;
                // Saving the flag as false keeps Upgrade from running again on later starts.
                Properties.Settings.Default.Save();
            }
            //データーベースから読み込み
            cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);
            cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);
        }
        //--- 定義 ここまで ---

        private void F_main_Load(object sender, EventArgs e) {
            // Runs before any data check, so the display is switched before a dialog or message
            // box can appear.
            Display_Change();

            // Nyymm holds today's date, and yymm is built from it with the month padded by "00",
            // so month 7 becomes "07". That matches the zero-padded 月 text written by add_Cost_Web
            // and add_Cost_Hand.
            Nyymm = DateTime.Today;
            yymm = Nyymm.Year.ToString() + "年" + Nyymm.Month.ToString("00") + "月";

            //2年以前の情報確認
            string oldYear = (Nyymm.Year - 2).ToString();
            // Reads the part[0] rows of Cost_Hand in int_yymm order and looks for the year two
            // before the current one as a substring of 月. Only that exact year is matched. The
            // warning is shown at most once because of the break.
            DataRow[] oldRow = robo_DB1DataSet.Cost_Hand.Select("分類 = '" + cst_1.part[0] + "'", "int_yymm");
            for (int i = 0; i < oldRow.Length; i++) {
                // IndexOf on the whole 月 text, so any row whose month text contains the year
                // digits counts.
                if (oldRow[i]["月"].ToString().IndexOf(oldYear) >= 0) {
                    MessageBox.Show(
                        "2年以前のDATAが存在しますので、[メニュー]-[情報削除] にて削除してください。\n削除しないと処理が遅くなります。",
                        "注意",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }
            }

            //当月情報確認
            DataRow[] searchRow = robo_DB1DataSet.Cost_Web.Select("月='"+ yymm +"'");
            //データ確認
            if (searchRow.Length == 0) {
                // Runs only when Cost_Web has no row of any 分類 for the current month. New_Line
                // then adds and saves one block of rows in each table.
                New_Line();
            }
            //エラーのDB処理確認
            ErrorTB_Check();
            // Runs after the ID repair so the repaired rows are listed. Setting the selected month
            // can raise mm_combo1_TextChanged, which draws the figures.
            Period_set(yymm);

        }

        //--- < MainMenu > ここから ---
        //閉じる
        private void F_main_FormClosing(object sender, FormClosingEventArgs e) {
            // Writes every pending row change in the dataset back to the database as the form
            // closes, including edits made since the last explicit save.
            tableAdapterManager.UpdateAll(robo_DB1DataSet);
        }
        //入力欄設定処理
        private void SettingToolStripMenuItem_Click(object sender, EventArgs e) {
            // The settings dialog gets the current month and this form. No reload follows, so
            // changes it makes to the dataset show only through this shared form.
            F_set setForm = new F_set(yymm, this);
            this.Hide();
            // ShowDialog blocks until the dialog closes, and only then is the main form shown
            // again.
            setForm.ShowDialog();
            this.Show();
        }
        //数値設定
        private void ValueSetToolStripMenuItem_Click(object sender, EventArgs e) {
            F_ValueSet setForm = new F_ValueSet(yymm, this);
            this.Hide();
            // Only an OK result reloads the tables, because the dialog may have written to the
            // database directly. Cancel leaves the in-memory rows as they were.
            if (setForm.ShowDialog() == DialogResult.OK) {
                cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);
                cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);
                // The reload can bring in rows that exist in one table only, so the ID repair runs
                // again before the combo is rebuilt.
                ErrorTB_Check();
                Period_set(yymm);
            }
            this.Show();
        }
        //データ取得処理呼出し
        private void WebGetToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same pattern as the value dialog: on OK it reloads both tables, repairs mismatched
            // IDs, and refreshes the month list.
            F_WebGet getForm = new F_WebGet(yymm, this);
            this.Hide();
            if (getForm.ShowDialog() == DialogResult.OK) {
                cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);
                cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);
                ErrorTB_Check();
                Period_set(yymm);
            }
            this.Show();
        }
        //CSVファイル取得
        private void PaymentCSVToolStripMenuItem_Click(object sender, EventArgs e) {
            // The imported CSV result goes straight to SetDataTable. Neither table is reloaded and
            // no ID check runs after it.
            CSV_Input setCSV = new CSV_Input();
            this.Hide();
            SetDataTable(setCSV.Intput());
            this.Show();
        }
        //データベース削除処理呼出
        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e) {
            // The delete dialog gets no month. After OK the current month may have been removed,
            // so it is checked again below.
            F_DeleteDB deleteForm = new F_DeleteDB(this);
            this.Hide();
            if (deleteForm.ShowDialog() == DialogResult.OK) {
                cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);
                cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);
                //当月情報確認
                DataRow[] searchRow = robo_DB1DataSet.Cost_Hand.Select("月='" + yymm + "' AND 分類 = '" + cst_1.part[0] + "'");
                //データ確認
                if (searchRow.Length == 0) {
                    // Unlike the load handler, this check looks in Cost_Hand and only at the
                    // part[0] row of the current month, then recreates the block in both tables.
                    New_Line();
                }
                ErrorTB_Check();
                Period_set(yymm);
            }
            this.Show();
        }
        //CSV出力処理（サーバー用）
        private void CSV化ToolStripMenuItem1_Click(object sender, EventArgs e) {
            // The export takes the month text currently shown in the combo box, not yymm, so it
            // follows the month the user picked.
            CSV_Output csvO = new CSV_Output(mm_combo1.SelectedItem.ToString());
            this.Hide();
            csvO.Output();
            this.Show();
        }
        //グラフ集計画面
        private void グラフ表示ToolStripMenuItem_Click(object sender, EventArgs e) {
            // The graph form gets yymm, the current month, whatever month the combo box shows.
            F_Graph graphForm = new F_Graph(yymm,this);
            this.Hide();
            graphForm.ShowDialog();
            this.Show();
        }
        //--- < MainMenu > ここまで ---

        //--- エラー点検 ここから ---
        //SQL No and New ID チエック
        private void ErrorTB_Check() {
            // Repairs the two tables when their total row counts differ. From the larger table it
            // takes the part[0] rows, sorted by ID, whose ID has no row in the other table. For
            // each of them it adds a full block of MALL_COUNT rows to the smaller table, starting
            // at that ID and with that row's month, then saves only that table. For example, if
            // Cost_Web holds blocks starting at IDs 1 and 1+MALL_COUNT and Cost_Hand holds only
            // the first, the second block is copied over. Equal counts skip all of it, even if the
            // IDs differ.
            int setID;
            int setPeriod;
            int ct_web = robo_DB1DataSet.Cost_Web.Rows.Count;
            int ct_hand = robo_DB1DataSet.Cost_Hand.Rows.Count;
                
            try {
                //レコード数が異なれば
                if (ct_web != ct_hand) {
                    //遅IDの調査
                    DataRow[] orderW = robo_DB1DataSet.Cost_Web.Select("分類 = '" + cst_1.part[0] + "'", "ID");
                    DataRow[] orderH = robo_DB1DataSet.Cost_Hand.Select("分類 = '" + cst_1.part[0] + "'", "ID");
                    // list and listP are parallel: list holds the ID and listP holds the month
                    // text of the same row, at the same index.
                    List<string> list = new List<string>();
                    List<string> listP = new List<string>();
                    //w_Saveが多い場合
                    if (ct_web > ct_hand) {
                        for (int i = 0; i < orderW.Length; i++) {
                            // Looks for the same ID in the other table. A missing ID means that
                            // block was never written there.
                            DataRow[] searchRow = robo_DB1DataSet.Cost_Hand.Select("ID= '" + orderW[i]["ID"] + "'");
                            if (searchRow.Length == 0) {
                                list.Add(orderW[i]["ID"].ToString());
                                listP.Add(orderW[i]["月"].ToString());
                            }
                        }
                        for (int i = 0; i < list.Count; i++) {
                            setID = int.Parse(list[i]);
                            // Besides returning the integer month, YYMM_Change sets parts, which
                            // add_Cost_Hand uses for the 月 text of the new rows, so this call must
                            // stay right before it.
                            setPeriod = YYMM_Change(listP[i]);
                            add_Cost_Hand(setID, setPeriod);
                        }
                        // Only Cost_Hand is written here. Cost_Web had no changes in this branch.
                        cost_HandTableAdapter.Update(robo_DB1DataSet.Cost_Hand);
                    }
                    //MoneySaveが多い場合
                    else {
                        for (int i = 0; i < orderH.Length; i++) {
                            // Mirror of the branch above: Cost_Hand is the larger table, so the
                            // missing blocks go into Cost_Web.
                            DataRow[] searchRow = robo_DB1DataSet.Cost_Web.Select("ID= '" + orderH[i]["ID"] + "'");
                            if (searchRow.Length == 0) {
                                list.Add(orderH[i]["ID"].ToString());
                                listP.Add(orderH[i]["月"].ToString());
                            }
                        }
                        for (int i = 0; i < list.Count; i++) {
                            setID = int.Parse(list[i]);
                            setPeriod = YYMM_Change(listP[i]);
                            add_Cost_Web(setID, setPeriod);
                        }
                        // Saves just the rows added to Cost_Web in this branch.
                        cost_WebTableAdapter.Update(robo_DB1DataSet.Cost_Web);
                    }
                }
            }
            catch (Exception eline) {
                // Any failure, such as a month text that YYMM_Change cannot parse, is reported,
                // and the rows already added stay unsaved in memory.
                MessageBox.Show(
                    "エラーが発生しました。" + "\n" +
                    "\n----<詳細>----\n" + eline.Message,
                    "レコード不正処理エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //--- エラー点検 終り ---

        //--- < 標準処理 > ここから ---
        //--- 新規処理 ---
        private void New_Line() {
            // Adds one block of rows for yymm to each table with the same starting ID, then saves
            // the whole dataset. The starting ID is the highest ID in Cost_Web plus one, or 1 when
            // the table is empty. Sharing the starting ID keeps the two tables aligned, which
            // ErrorTB_Check relies on.
            try {
                int setID;
                int setPeriod;
                DataRow[] orderW;
                //---- データ作成処理 ----
                int ct_web = robo_DB1DataSet.Cost_Web.Rows.Count;
                // An empty filter returns all rows, and the sort by ID puts the highest ID at the
                // last index.
                orderW = robo_DB1DataSet.Cost_Web.Select("", "ID");
                if (ct_web == 0) {
                    setID = 0;
                } else {
                    // Uses the row count as the array length. If the highest ID is 8, the new
                    // block starts at ID 9.
                    setID = int.Parse(orderW[ct_web - 1]["ID"].ToString());
                }
                setID++;
                // Must come before both add calls, because they read the parts array that this
                // call fills from yymm.
                setPeriod = YYMM_Change(yymm);
                add_Cost_Web(setID, setPeriod);
                add_Cost_Hand(setID, setPeriod);
                // Saves at once, so the new month exists in the database even if the form later
                // closes abnormally.
                tableAdapterManager.UpdateAll(robo_DB1DataSet);
            }
            catch (Exception eline) {
                MessageBox.Show(
                    "エラーが発生しました。" + "\n" +
                    "\n----<詳細>----\n" + eline.Message,
                    "新規レコード追加エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //文字列整理
        private int YYMM_Change(string YM) {
            // Splits the month text on 年 and 月 and drops empty pieces, leaving the year in
            // parts[0] and the month in parts[1]. The array is stored in a field, so it outlives
            // the call and is read by the row-adding methods.
            parts = YM.Split(new string[] { "年", "月" },
                StringSplitOptions.RemoveEmptyEntries);
            // Pads a single-digit month so the integer sorts in time order. A month of 7 gives
            // "07", so the result is the year times 100 plus 7.
            if (parts[1].Length == 1) parts[1] = "0" + parts[1];
            // Text without both markers, or with non-digits, makes the indexing or int.Parse
            // throw. The callers catch that.
            return int.Parse(parts[0] + parts[1]);
        }
        //--- Row ADD ---

        //---費用

        //レコード追加
        private void add_Cost_Web(int IDset, int strPeriod) {
            //テーブル
            for (int i = 0; i < const_1.MALL_COUNT; i++){
                // Builds one row for each index from 0 to MALL_COUNT-1 and gives each the next ID.
                // With IDset 5 and a MALL_COUNT of 2, this makes IDs 5 and 6, with 分類 part[0] and
                // part[1].
                DataRow r = robo_DB1DataSet.Cost_Web.NewRow();
                r["ID"] = IDset;
                // The month text comes from parts, the array left by the last YYMM_Change call,
                // not from strPeriod, so it carries the zero-padded month.
                r["月"] = parts[0] + "年" + parts[1] + "月";
                r["int_yymm"] = strPeriod;
                for (int k = 2; k <= const_1.intCT; k++) {
                    // Zeroes columns 2 through intCT by position, leaving columns 0 and 1 alone.
                    // 分類 is set after this loop, so its value wins even if its position falls in
                    // that range.
                    r[k] = 0;
                }
                r["分類"] = cst_1.part[i];
                robo_DB1DataSet.Cost_Web.Rows.Add(r);
                // IDs in a block are consecutive. The next block from New_Line starts after the
                // last one because it reads the highest ID again.
                IDset++;
            }
        }

        //レコード追加
        private void add_Cost_Hand(int IDset, int strPeriod) {
            //テーブル
            for (int i = 0; i < const_1.MALL_COUNT; i++){
                // Builds the same block layout as add_Cost_Web, for Cost_Hand. The two tables must
                // be given the same IDset so their rows pair by ID.
                DataRow r = robo_DB1DataSet.Cost_Hand.NewRow();
                r["ID"] = IDset;
                r["月"] = parts[0] + "年" + parts[1] + "月";
                r["int_yymm"] = strPeriod;
                for (int k = 2; k <= const_1.intCT; k++) {
                    r[k] = 0;
                }
                r["分類"] = cst_1.part[i];
                robo_DB1DataSet.Cost_Hand.Rows.Add(r);
                // Increments per row, as in add_Cost_Web, so block IDs match between the two
                // tables.
                IDset++;
        }
        }

        //------
        //レコード追加
        public void add_Ads(int IDset, int i) {
            //テーブル
            DataRow r = robo_DB1DataSet.w_Ads.NewRow();
            // Adds one row with the given ID and no increment. The caller chooses both the ID and
            // the part index. Nothing is saved here; the row waits for a later Update or
            // UpdateAll.
            r["ID"] = IDset;
            for (int k = 1; k <= 4; k++) {
                // Zeroes columns 1 to 4 by position. Column 0, the ID, was set just above.
                r[k] = 0;
            }
            r["分類"] = cst_1.part[i];
            robo_DB1DataSet.w_Ads.Rows.Add(r);
        }

        //レコード追加
        public void add_AdsSearch(int IDset, int i) {
            //テーブル
            DataRow r = robo_DB1DataSet.w_Ads_Search.NewRow();
            // Same single-row layout as add_Ads, for the w_Ads_Search table.
            r["ID"] = IDset;
            for (int k = 1; k <= 4; k++) {
                r[k] = 0;
            }
            r["分類"] = cst_1.part[i];
            robo_DB1DataSet.w_Ads_Search.Rows.Add(r);
        }

        //レコード追加
        public void add_Coupon(int IDset, int i) {
            //テーブル
            DataRow r = robo_DB1DataSet.w_Coupon.NewRow();
            // Same single-row layout as add_Ads, for the w_Coupon table.
            r["ID"] = IDset;
            for (int k = 1; k <= 4; k++) {
                r[k] = 0;
            }
            r["分類"] = cst_1.part[i];
            robo_DB1DataSet.w_Coupon.Rows.Add(r);
        }

        //レコード追加
        public void add_Point(int IDset, int i) {
            //テーブル
            DataRow r = robo_DB1DataSet.w_Point.NewRow();
            // Unlike the other three, this table has its value columns set by name: Subject and
            // Money.
            r["ID"] = IDset;
            r["Subject"] = 0;
            r["Money"] = 0;
            r["分類"] = cst_1.part[i];
            robo_DB1DataSet.w_Point.Rows.Add(r);
        }
        //--- 新規処理 終り ---

        //コンボボックス項目作成
        //年月を設定
        private void Period_set(string ym) {
            // Rebuilds the month list from the part[0] rows of Cost_Web only, so every month with
            // a block appears once.
            mm_combo1.Items.Clear();
            // Sorts by int_yymm because the integer sorts in time order.
            DataRow[] searchRow = robo_DB1DataSet.Cost_Web.Select("分類 = '" + cst_1.part[0] + "'", "int_yymm");
            // Walks the sorted rows backwards so the newest month is listed first.
            for (int i = searchRow.Length; i > 0; i--) {
                mm_combo1.Items.Add(searchRow[i-1]["月"].ToString());
            }
            // Selecting the month changes the shown text, and that change redraws the figures
            // through mm_combo1_TextChanged.
            mm_combo1.SelectedItem = ym;
        }

        //月の設定
        private void mm_combo1_TextChanged(object sender, EventArgs e) {
            // Every change of the shown month redraws all three figure groups.
            SetInputPage();
        }
        
        //Tableから出力
        public void SetInputPage() {
            //当月数値
            SetData_NowData();
            //支払方法
            SetData_Pay();
            //受注売上/原価
            SetData_uriage();
        }

        //当月数値
        //Sum数値
        public void SetData_NowData() {
            // Reads four rows for the selected month: Cost_Web and Cost_Hand for part[0], which
            // feed the R labels, and for part[1], which feed the Y labels. Every figure is the Web
            // value plus the Hand value, and each sum label adds the R and Y figures. If a row is
            // missing, indexing [0] throws. A non-integer cell also throws. The catch then shows
            // one error, and the labels already set keep their new values.
            try {
                int SumR, SumY;
                SumR = 0;
                SumY = 0;
                int temp_R;
                int temp_Y;
                temp_R = 0;
                temp_Y = 0;
                DataRow[] orderW;
                orderW = robo_DB1DataSet.Cost_Web.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                DataRow[] orderH;
                orderH = robo_DB1DataSet.Cost_Hand.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[0] + "'");
                DataRow[] orderW_Y;
                orderW_Y = robo_DB1DataSet.Cost_Web.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[1] + "'");
                DataRow[] orderH_Y;
                orderH_Y = robo_DB1DataSet.Cost_Hand.Select("月='" + mm_combo1.SelectedItem.ToString() + "' AND 分類='" + cst_1.part[1] + "'");

                //受注売上
                temp_R = int.Parse(orderW[0][2].ToString()) + int.Parse(orderH[0][2].ToString());
                temp_Y = int.Parse(orderW_Y[0][2].ToString()) + int.Parse(orderH_Y[0][2].ToString());
                SumR = temp_R;
                SumY = temp_Y;
                //該当月受注売上
                R_label2.Text = temp_R.ToString("#,0");
                Y_label2.Text = temp_Y.ToString("#,0");
                sum2.Text = (temp_R + temp_Y).ToString("#,0");

                //Coupon
                temp_R = int.Parse(orderW[0]["Coupon利用額"].ToString()) + int.Parse(orderH[0]["Coupon利用額"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["Coupon利用額"].ToString()) + int.Parse(orderH_Y[0]["Coupon利用額"].ToString());
                //該当月Coupon利用額
                R_label3.Text = temp_R.ToString("#,0");
                Y_label3.Text = temp_Y.ToString("#,0");
                sum3.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;

                //Point
                temp_R = int.Parse(orderW[0]["Point_付与額"].ToString()) + int.Parse(orderH[0]["Point_付与額"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["Point_付与額"].ToString()) + int.Parse(orderH_Y[0]["Point_付与額"].ToString());
                //該当月Point付与額
                R_label4.Text = temp_R.ToString("#,0");
                Y_label4.Text = temp_Y.ToString("#,0");
                sum4.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;

                //広告費_固定
                temp_R = int.Parse(orderW[0]["広告費_固定"].ToString()) + int.Parse(orderH[0]["広告費_固定"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["広告費_固定"].ToString()) + int.Parse(orderH_Y[0]["広告費_固定"].ToString());
                //該当月広告費_固定
                R_label5.Text = temp_R.ToString("#,0");
                Y_label5.Text = temp_Y.ToString("#,0");
                sum5.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;
                                
                //広告費_CPC
                temp_R = int.Parse(orderW[0]["広告費_CPC"].ToString()) + int.Parse(orderH[0]["広告費_CPC"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["広告費_CPC"].ToString()) + int.Parse(orderH_Y[0]["広告費_CPC"].ToString());
                //該当月広告費_CPC
                R_label6.Text = temp_R.ToString("#,0");
                Y_label6.Text = temp_Y.ToString("#,0");
                sum6.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;

                //0_Pay
                temp_R = int.Parse(orderW[0]["0_Pay"].ToString()) + int.Parse(orderH[0]["0_Pay"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["0_Pay"].ToString()) + int.Parse(orderH_Y[0]["0_Pay"].ToString());
                //該当月0Pay
                R_label7.Text = temp_R.ToString("#,0");
                Y_label7.Text = temp_Y.ToString("#,0");
                sum7.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;

                //1_Pay
                temp_R = int.Parse(orderW[0]["1_Pay"].ToString()) + int.Parse(orderH[0]["1_Pay"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["1_Pay"].ToString()) + int.Parse(orderH_Y[0]["1_Pay"].ToString());
                //該当月1Pay
                R_label8.Text = temp_R.ToString("#,0");
                Y_label8.Text =temp_Y.ToString("#,0");
                sum8.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;
                                
                //2_Pay
                temp_R = int.Parse(orderW[0]["2_Pay"].ToString()) + int.Parse(orderH[0]["2_Pay"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["2_Pay"].ToString()) + int.Parse(orderH_Y[0]["2_Pay"].ToString());
                //該当月2Pay
                R_label9.Text = temp_R.ToString("#,0");
                Y_label9.Text = temp_Y.ToString("#,0");
                sum9.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;
                                
                //3_Pay
                temp_R = int.Parse(orderW[0]["3_Pay"].ToString()) + int.Parse(orderH[0]["3_Pay"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["3_Pay"].ToString()) + int.Parse(orderH_Y[0]["3_Pay"].ToString());
                //該当月3Pay
                R_label10.Text = temp_R.ToString("#,0");
                Y_label10.Text = temp_Y.ToString("#,0");
                sum10.Text = (temp_R + temp_Y).ToString("#,0");
                //---算出
                SumR -= temp_R;
                SumY -= temp_Y;


                //小計
                R_label_1Subtotal.Text = SumR.ToString("#,0");
                Y_label_1Subtotal.Text = SumY.ToString("#,0");
                sum__1Subtotal.Text = (SumR + SumY).ToString("#,0");
                //合計項
                R_Total_label.Text = R_label_1Subtotal.Text;
                Y_Total_label.Text = Y_label_1Subtotal.Text;
                all_Total_label.Text  = sum__1Subtotal.Text;

                //---合計---
                SumR = 0;
                SumY = 0;
                //クレジット
                temp_R = int.Parse(orderW[0]["クレジット"].ToString()) + int.Parse(orderH[0]["クレジット"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["クレジット"].ToString()) + int.Parse(orderH_Y[0]["クレジット"].ToString());
                R_label11.Text = temp_R.ToString("#,0");
                Y_label11.Text = temp_Y.ToString("#,0");
                sum11.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;

                //銀行
                temp_R = int.Parse(orderW[0]["銀行"].ToString()) + int.Parse(orderH[0]["銀行"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["銀行"].ToString()) + int.Parse(orderH_Y[0]["銀行"].ToString());
                R_label12.Text = temp_R.ToString("#,0");
                Y_label12.Text = temp_Y.ToString("#,0");
                sum12.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;
                                
                //郵便局
                temp_R = int.Parse(orderW[0]["郵便局"].ToString()) + int.Parse(orderH[0]["郵便局"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["郵便局"].ToString()) + int.Parse(orderH_Y[0]["郵便局"].ToString());
                R_label13.Text = temp_R.ToString("#,0");
                Y_label13.Text = temp_Y.ToString("#,0");
                sum13.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;

                //代引き
                temp_R = int.Parse(orderW[0]["代引き"].ToString()) + int.Parse(orderH[0]["代引き"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["代引き"].ToString()) + int.Parse(orderH_Y[0]["代引き"].ToString());
                R_label14.Text = temp_R.ToString("#,0");
                Y_label14.Text = temp_Y.ToString("#,0");
                sum14.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;
                //---
                temp_R = int.Parse(orderW[0]["後払い"].ToString()) + int.Parse(orderH[0]["後払い"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["後払い"].ToString()) + int.Parse(orderH_Y[0]["後払い"].ToString());
                R_label15.Text = temp_R.ToString("#,0");
                Y_label15.Text = temp_Y.ToString("#,0");
                sum15.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;

                //---
                temp_R = int.Parse(orderW[0]["コンビニ"].ToString()) + int.Parse(orderH[0]["コンビニ"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["コンビニ"].ToString()) + int.Parse(orderH_Y[0]["コンビニ"].ToString());
                R_label16.Text = temp_R.ToString("#,0");
                Y_label16.Text = temp_Y.ToString("#,0");
                sum16.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;

                //Point/利用額
                temp_R = int.Parse(orderW[0]["Point利用額"].ToString()) + int.Parse(orderH[0]["Point利用額"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["Point利用額"].ToString()) + int.Parse(orderH_Y[0]["Point利用額"].ToString());
                R_label17.Text = temp_R.ToString("#,0");
                Y_label17.Text = temp_Y.ToString("#,0");
                sum17.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;
                
                //その他
                temp_R = int.Parse(orderW[0]["その他"].ToString()) + int.Parse(orderH[0]["その他"].ToString());
                temp_Y = int.Parse(orderW_Y[0]["その他"].ToString()) + int.Parse(orderH_Y[0]["その他"].ToString());
                R_label18.Text = temp_R.ToString("#,0");
                Y_label18.Text = temp_Y.ToString("#,0");
                sum18.Text = (temp_R + temp_Y).ToString("#,0");
                SumR += temp_R;
                SumY += temp_Y;

                //小計
                R_label_2Subtotal.Text = SumR.ToString("#,0");
                Y_label_2Subtotal.Text = SumY.ToString("#,0");
                sum__2Subtotal.Text = (SumR + SumY).ToString("#,0");

                // The memo comes only from the Cost_Hand row. Cost_Web memos are not shown.
                R_memo_hand.Text = orderH[0]["memo"].ToString();
                Y_memo_hand.Text = orderH_Y[0]["memo"].ToString();
            }
            catch (Exception eline) {
                // Labels written before the failing cell keep their new values, so the screen can
                // mix two months until the next good redraw.
                MessageBox.Show(
                    "エラーが発生しました。" + "\n" +
                    "\n----<詳細>----\n" + eline.Message,
                    "該当月計算エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //--- < 標準処理 > ここまで ---

    }
}
