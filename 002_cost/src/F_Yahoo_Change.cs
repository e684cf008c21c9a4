/*
 * Lets the user reassign Yahoo ad rows in w_Ads to the target month, the month before it, or back
 * to unassigned, then recomputes the fixed ad cost in Cost_Web and saves all three tables. On load
 * it fills Cost_Hand, w_Ads and Cost_Web. If pending rows exist, it computes the previous month,
 * creating zeroed Cost_Web and Cost_Hand rows when that month is missing, then shows one dialog
 * per ad row. The shared parts field carries the split year and month from B_yymm_set into
 * add_Cost_Web and add_Cost_Hand. Nothing reaches the database until Save_TBL at the end of
 * Change_Start.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace cost {
    public partial class F_Yahoo_Change : Form {
        #region パラメータ初期セット

        private const_1 cst_1 = new const_1();

        /// <summary>
        /// yymm is the target month text containing 年 and 月; B_yymm is the month before it, rebuilt
        /// by B_yymm_set as year + "年" + two-digit month + "月".
        /// </summary>
        private string yymm = "";
        private string B_yymm = "";

        //2012/08/20 Yahoo!Adgraphy対応用
        private DataTable dtAdgraphy = new DataTable();
        #endregion

        #region 起動時処理
        public F_Yahoo_Change(string yymm_a) {
            InitializeComponent();
            yymm = yymm_a;
            this.Hide();
        }

        /// <summary>
        /// The tables are filled before Data_check because every later Select, New_Line and
        /// Again_Calculation works on these in-memory copies.
        /// </summary>
        private void F_Yahoo_Change_Load(object sender, EventArgs e) {
            this.cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);
            this.w_AdsTableAdapter.Fill(this.robo_DB1DataSet.w_Ads);
            this.cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);

            //処理対象の月のみを取り出し
            Data_check();
        }

        private void Save_TBL() {
            this.cost_HandTableAdapter.Update(this.robo_DB1DataSet.Cost_Hand);
            this.cost_WebTableAdapter.Update(this.robo_DB1DataSet.Cost_Web);
            this.w_AdsTableAdapter.Update(this.robo_DB1DataSet.w_Ads);
        }

        private void Data_check() {
            // Rows with an empty in_flg count as pending too; with no pending rows the form closes
            // with Cancel and nothing is saved.
            DataRow[] DTWeb = robo_DB1DataSet.w_Ads.Select("in_flg='" + yymm + "' OR in_flg='' ");
            if (DTWeb.Length == 0) {
                MessageBox.Show("処理するDATAがありません。情報を取得ボタンを押してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.Cancel;
                this.Close();

            } else {
                //前月分の月をセット
                B_yymm_set(yymm);

                // This must run before Change_Start, because koukoku_Change calls
                // dtAdgraphy.NewRow, which needs these columns.
                GetAdgraphy(); //2012/08/21 Adgraphy用情報再取得

                //広告情報を順番に画面に出し、対象月を変更してもらう
                Change_Start();
            }
        }

        /// <summary>
        /// Sets parts and B_yymm to the month before yymm_a, adding Cost_Web and Cost_Hand rows for
        /// that month if Cost_Web has none.
        /// </summary>
        private void B_yymm_set(string yymm_a) {
            //2012/05/08 年月処理追加
            parts = yymm_a.Split(new string[] { "年", "月" }, StringSplitOptions.RemoveEmptyEntries);
            int BMonth = int.Parse(parts[1]); //処理対象年月取得(月)

            // January wraps to December of the year before: "2013年01月" splits to "2013","01",
            // becomes "2012","12", so Before is 201212 and B_yymm is "2012年12月".
            if (BMonth == 1) {
                parts[0] = (int.Parse(parts[0]) - 1).ToString(); //処理対象年取得
                parts[1] = "12"; //処理対象年月取得(月)
            } else {
                parts[1] = (BMonth - 1).ToString(); //処理対象年月取得(月)
            }

            //先月の値を記録
            if (parts[1].Length == 1) parts[1] = "0" + parts[1];
            // Zero-padding keeps the number six digits, e.g. "2012" + "07" gives 201207 rather
            // than 20127, to match int_yymm.
            int Before = int.Parse(parts[0] + parts[1]); //int型のyymm
            DataRow[] DTWeb = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + Before + "'");
            // parts already holds the previous month here, and New_Line's add methods read it to
            // fill the 月 column.
            if (DTWeb.Length == 0) {
                //前月の値がなかったら、新規に作る
                New_Line(Before);
            }
            B_yymm = parts[0] + "年" + parts[1] + "月";
        }

        //2012/08/20 Yahoo!Adgraphy情報用DataTableセット
        private void GetAdgraphy() {
            // Only the column schema is used; rows made from it are passed to the dialog and never
            // added to the table.
            dtAdgraphy = new DataTable();
            dtAdgraphy.Columns.Add("IO", System.Type.GetType("System.String"));
            dtAdgraphy.Columns.Add("商品名", System.Type.GetType("System.String"));
            dtAdgraphy.Columns.Add("期間", System.Type.GetType("System.String"));
            dtAdgraphy.Columns.Add("価格", System.Type.GetType("System.String"));
            dtAdgraphy.Columns.Add("分類", System.Type.GetType("System.Int32"));

        }
        #endregion

        #region 処理開始

        #region 情報変更処理

        private void Change_Start() {
            //対象月のみを処理開始
            koukoku_Change(yymm);

            //前月にも未指定の情報が合った場合は、続けての処理を行う
            DataRow[] DTWeb = robo_DB1DataSet.w_Ads.Select("in_flg='" + B_yymm + "' OR in_flg='' ");
            if (DTWeb.Length != 0) {
                if (MessageBox.Show("前月の情報も変更しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // B_yymm_T keeps the previous month while B_yymm_set moves B_yymm one more
                    // month back, so answer "1" in koukoku_Change tags rows with the month before
                    // that; the later B_yymm_set(yymm) restores B_yymm.
                    string B_yymm_T = B_yymm;
                    B_yymm_set(B_yymm); //年月処理を前月分にずらす

                    koukoku_Change(B_yymm_T);

                    //対象月だけ再計算を行う
                    Again_Calculation(B_yymm); //月
                    B_yymm_set(yymm);
                }
            }

            //広告費の固定枠の再計算(対象月)
            Again_Calculation(yymm); //月
            // After the restore, B_yymm is again the month directly before yymm, so both months
            // touched by choices "0" and "1" are recalculated.
            Again_Calculation(B_yymm); //月

            // This is the only place changes are written back to the database.
            Save_TBL();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //月毎の情報変更
        private void koukoku_Change(string yymm_b) {
            DataRow[] DTWeb = robo_DB1DataSet.w_Ads.Select("in_flg='" + yymm_b + "' OR in_flg='' ");

            //2012/08/20 YahooAdgraphy対応
            parts = yymm.Split(new char[] { '年' });
            foreach (DataRow dr in DTWeb) {
                DataRow dr1 = dtAdgraphy.NewRow();
                dr1["商品名"] = dr["Subject"].ToString();
                dr1["期間"] = dr["S_term"].ToString() + " ～ " + dr["E_term"].ToString();
                // Money must parse as an int; "#,0" adds group separators, e.g. 1234567 becomes
                // "1,234,567".
                dr1["価格"] = int.Parse(dr["Money"].ToString()).ToString("#,0");

                // A new dialog is created for each ad row and disposed after its answer is
                // applied.
                F_AdgraphyMessage frmMSG  = new F_AdgraphyMessage(dr1, yymm_b);
                frmMSG.Text = "AdgraphyMessage";
                if (frmMSG.ShowDialog() == DialogResult.OK) {
                    // After an OK result the choice is read from the dialog's Text: "0" is this
                    // month, "1" is B_yymm, "3" is unassigned; any other text, or a non-OK result,
                    // leaves in_flg unchanged.
                    switch (frmMSG.Text) {
                        case "0":
                            dr["in_flg"] = yymm_b; //今月に変更
                            break;
                        case "1":
                            dr["in_flg"] = B_yymm; //前月に変更
                            break;
                        case "3":
                            dr["in_flg"] = "" ; //未処理に変更
                            break;
                    }
                }
                frmMSG.Dispose();

            }
        }
        #endregion

        #region 再計算処理
        //広告費の固定枠の再計算
        private void Again_Calculation(string yymm_c) {
            int Siryou02 = 0;

            // Only rows tagged exactly with yymm_c are summed; unassigned rows add nothing.
            DataRow[] DTWeb = robo_DB1DataSet.w_Ads.Select("in_flg='" + yymm_c + "'");
            foreach (DataRow dr in DTWeb) {
                Siryou02 = Siryou02 + int.Parse(dr["Money"].ToString());
            }

            // A Cost_Web row for this month with category cst_1.part[1] must already exist, since
            // dr1[0] is indexed directly.
            DataRow[] dr1 = robo_DB1DataSet.Cost_Web.Select("月='" + yymm_c + "' AND 分類='" + cst_1.part[1] + "'");
            dr1[0]["広告費_固定"] = Siryou02;
        }

        //未指定の月の情報が入っていなかったら、新規にデータを作成し、次の処理に回す
        private void New_Line(int strPeriod) {
            try {
            #region 作った月があるかどうか判定
                int Line1 = robo_DB1DataSet.Cost_Web.Rows.Count;
                // Sorting by ID puts the highest ID last, so IDset becomes that ID plus one, e.g.
                // 24 gives 25; an empty table gives 1.
                DataRow[] drCom = robo_DB1DataSet.Cost_Web.Select("", "ID");

                int IDset;
                if (Line1 == 0) {
                    IDset = 0;
                } else {
                    IDset = int.Parse(drCom[Line1 - 1]["ID"].ToString());
                }
                IDset = IDset + 1;
                #endregion

                // Cost_Hand rows start from the same ID, which is derived from Cost_Web only.
                add_Cost_Web(strPeriod, Line1, IDset); //Webコスト

                add_Cost_Hand(strPeriod, Line1, IDset); //手数料コスト

            } catch (Exception ex) {
                // Errors are only shown, so B_yymm_set still sets B_yymm afterwards.
                MessageBox.Show("エラーが発生しました。\n\n----<詳細>----\n" + ex.Message, "DB追加エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds const_1.MALL_COUNT rows for one month, one per category in cst_1.part, with
        /// consecutive IDs starting at IDset.
        /// </summary>
        private void add_Cost_Web(int strPeriod, int Line1, int IDset) {
            //2012/03/22追加
            for (int x = 0; x < const_1.MALL_COUNT; x++) {
                DataRow drCom1;
                drCom1 = robo_DB1DataSet.Cost_Web.NewRow();
                drCom1["ID"] = IDset;
                drCom1["月"] = parts[0] + "年" + parts[1] + "月"; //2012/05/19変更
                drCom1["int_yymm"] = strPeriod;
                // Columns 2 through const_1.intCT are zeroed by index; 分類 is assigned after this
                // loop, so it keeps its value.
                for (int intCOUNT = 2; intCOUNT <= const_1.intCT; intCOUNT++) {
                    drCom1[intCOUNT] = 0;
                }
                drCom1["分類"] = cst_1.part[x];
                robo_DB1DataSet.Cost_Web.Rows.Add(drCom1);
                IDset = IDset + 1;
            }
        }

        /// <summary>
        /// Mirrors add_Cost_Web for Cost_Hand, using the same ID start and categories.
        /// </summary>
        private void add_Cost_Hand(int strPeriod, int Line1, int IDset) {
            //2012/03/22追加
            for (int x = 0; x < const_1.MALL_COUNT; x++) {
                DataRow drCom1;
                drCom1 = robo_DB1DataSet.Cost_Hand.NewRow();
                drCom1["ID"] = IDset;
                drCom1["月"] = parts[0] + "年" + parts[1] + "月"; //2012/05/19変更
                drCom1["int_yymm"] = strPeriod;
                for (int intCOUNT = 2; intCOUNT <= const_1.intCT; intCOUNT++) {
                    drCom1[intCOUNT] = 0;
                }
                drCom1["分類"] = cst_1.part[x];
                robo_DB1DataSet.Cost_Hand.Rows.Add(drCom1);
                IDset = IDset + 1;
            }
        }
        #endregion
        #endregion
    }
}
