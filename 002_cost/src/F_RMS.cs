/*
 * Drives the embedded browser, which the form keeps invisible, through the site's login and report
 * pages to collect one month's cost and sales figures, and optionally those of the month before
 * and/or after, into the Cost_Web table. The constructor loads Cost_Hand and Cost_Web. Load
 * creates rows for missing neighbouring months and opens the login page. From then on,
 * webB1_DocumentCompleted acts as a state machine keyed by DocCompCondition: each completed page
 * runs one step, sets the next state and navigates or clicks, so the next completion carries on
 * the chain. A timer restarts a stalled page group, and END_Message saves both tables before the
 * final state closes the form with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonSettings;//本来はreference済みのこと

namespace cost
{
    public partial class F_RMS : Form
    {
        /// <summary>
        /// State of the page-driven flow. 1 to 5 are the login steps. For 10 to 72, the tens digit
        /// picks the report page (1 point use, 2 point grant, 3 coupon, 4 sales, 5 ads, 6
        /// affiliate, 7 access counts) and the units digit picks the sub-step for the current or a
        /// neighbouring month. 80 closes the form after the final blank page, and values with no
        /// branch, such as 0 and 81, land in the default branch.
        /// </summary>
        int DocCompCondition = 1;
        /// <summary>
        /// R_flg picks the extra months: 0 none, 1 the month before, 2 the month after, 3 both.
        /// timeout is the per-page wait in milliseconds (18 s), retry counts timer expiries, and
        /// condition is written by next_Process and read by timer_Tick. total sums access counts
        /// over device pages, while PC_flg (0 pc, 1 mobile, 2 smp) and day walk through those
        /// pages.
        /// </summary>
        int R_flg, condition = 1, retry = 0, timeout = 18000,total,PC_flg ,day;
        /// <summary>
        /// yymm is the target month label, such as "2013年04月". B_yymm and L_yymm stay empty unless
        /// R_flg asks for the month before or after. next_url carries the next page group's address
        /// from a current-month state to the neighbouring-month states that navigate there.
        /// </summary>
        private string yymm = "",B_yymm="", L_yymm="",next_url="";
        /// <summary>
        /// Shared scratch holding [year, month] strings. Line_Check, mm_New_change and mm_Change
        /// each rewrite it, so its content depends on which of them ran last.
        /// </summary>
        private string[] parts;
        /// <summary>
        /// Rows for the month being read. text_get, text_get2, text_get3 and the access states
        /// write into element 0, so it is selected again just before each read.
        /// </summary>
        DataRow[] R_select_W;
        /// <summary>
        /// Supplies the category names in part[] and the MALL_COUNT and intCT limits used when rows
        /// are created. Only part[0] is filled from the pages.
        /// </summary>
        const_1 cst_1 = new const_1();
        /// <summary>
        /// Holds the two sets of login credentials typed in states 1 and 2.
        /// </summary>
        CommonSetting set = new CommonSetting();
        /// <summary>
        /// Page watchdog. DocumentCompleted stops it on entry, and the states that expect a further
        /// page start it again.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public F_RMS(string yymm4, int flg, Form owner)
        {
            InitializeComponent();
            // The caller passes the month label and the R_flg mode; Load uses owner to place this
            // window.
            yymm = yymm4;
            R_flg = flg;
            this.Owner = owner;

            // A tick fires 18 s after the last Start unless a page completes first and stops the
            // timer.
            timer.Interval = this.timeout;
            timer.Tick += new EventHandler(this.timer_Tick);

            // Both tables are filled here, before Load, so the month lookups in Line_Check and the
            // highest-ID search in New_Line see the rows already stored.
            this.cost_HandTableAdapter.Fill(robo_DB1DataSet.Cost_Hand);
            this.cost_WebTableAdapter.Fill(robo_DB1DataSet.Cost_Web);

            //タイトル変更を使用する場合に必要。
            this.webB1.DocumentTitleChanged += new EventHandler(webB1_DocumentTitleChanged);
        }
        //WEBロード
        private void F_RMS_Load(object sender, EventArgs e)
        {
            // Places the form at the owner's top-left corner.
            this.SetDesktopLocation(this.Owner.DesktopLocation.X, this.Owner.DesktopLocation.Y);
            // Rows for the neighbouring months must exist before any page is read, because every
            // read writes into R_select_W[0] and throws into the handler's catch when the
            // selection is empty.
            Line_Check();
            // Opening the login page starts the chain; its completion runs with DocCompCondition
            // 1.
            webB1.Navigate("https://glogin.rms.rakuten.co.jp/?sp_id=1");
        }
        // A closed window must not reload pages on a later timeout.
        private void F_RMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
        }
        #region Mark別
        private void Line_Check() {
            // Splitting on both 年 and 月 with empty entries removed gives ["2013","04"] for
            // "2013年04月". add_Cost_Web reads these two parts for its 月 column.
            parts = yymm.Split(new char[] { '年', '月' }, StringSplitOptions.RemoveEmptyEntries);
            // In mode 3 the month after is handled first and the month before second, so parts
            // ends up holding the month before.
            switch (R_flg) {
                case 0:break;
                case 1:B_yymm = mm_New_change(-1);break;
                case 2:L_yymm = mm_New_change(1);break;
                case 3: L_yymm = mm_New_change(1); B_yymm = mm_New_change(-1);break;
            }
        }
        private string mm_New_change(int m1) {
            // Example: yymm "2013年04月" with m1 = -1 gives March 2013, D_q 201303 and the returned
            // label "2013年03月". With m1 = 1, "2013年12月" moves into the next year and gives 201401.
            DateTime t_yymm = DateTime.Parse(yymm);
            t_yymm = t_yymm.AddMonths(m1);
            string t_nen = t_yymm.ToString("yyyyMM");//****採番時と同じにセットすること
            // parts is overwritten so that rows created by New_Line carry the shifted month in
            // their 月 column rather than yymm.
            parts[0] = t_yymm.ToString("yyyy");
            parts[1] = t_yymm.ToString("MM");
            int D_q = int.Parse(t_nen);
            // Only Cost_Web is queried by the numeric month. When it has no row for that month,
            // New_Line adds a block to both tables.
            DataRow[] R_select = this.robo_DB1DataSet.Cost_Web.Select("int_yymm='" + D_q + "'");
            if (R_select.Length == 0) { New_Line(D_q); }
            return t_yymm.ToString("yyyy年MM月");
        }
        #endregion

        #region DB採番
        //採番
        private void New_Line(int strPeriod) {
            try {
                int IDset;
                int tc = this.robo_DB1DataSet.Cost_Web.Rows.Count;
                // The new block starts one above the highest stored ID, because Select with an
                // empty filter returns all rows sorted by ID and the last one holds the maximum.
                // For example, with IDs up to 40 and three categories, Cost_Web gets 41 to 43 and
                // Cost_Hand gets the same three IDs, since both adders start from the same IDset.
                DataRow[] R_select = this.robo_DB1DataSet.Cost_Web.Select("", "ID");
                // An empty table starts numbering at 1.
                if (tc == 0) { IDset = 0; } else { IDset = int.Parse(R_select[tc - 1]["ID"].ToString()); }
                IDset++;
                add_Cost_Web(strPeriod, IDset);
                add_Cost_Hand(strPeriod, IDset);

                // Writes the added rows back through tableAdapterManager in insert-update-delete
                // order. A failure is shown and then swallowed, so Line_Check carries on and later
                // reads find whatever rows exist.
                this.tableAdapterManager.UpdateAll(this.robo_DB1DataSet);
            } catch (Exception Ex) { MessageBox.Show("エラーが発生しました。\n" + "\n----<詳細>----\n" + Ex.Message, "DB追加エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }//エラー処理
        }
        private void add_Cost_Web(int strPeriod, int IDset) {
            // Adds one row per category in cst_1.part. Each row gets the next ID, the month label
            // from parts, the numeric int_yymm and zeros in columns 2 through intCT.
            for (int i = 0; i < const_1.MALL_COUNT; i++) {
                DataRow R_Nrow = this.robo_DB1DataSet.Cost_Web.NewRow();
                R_Nrow["ID"] = IDset;
                R_Nrow["月"] = parts[0] + "年" + parts[1] + "月";
                R_Nrow["int_yymm"] = strPeriod;
                // Columns by index 2 to intCT inclusive are zeroed so that every figure starts at
                // 0 before the pages fill the first category. 分類 is set after this loop.
                for (int j = 2; j <= const_1.intCT; j++) { R_Nrow[j] = 0; }
                R_Nrow["分類"] = cst_1.part[i];
                this.robo_DB1DataSet.Cost_Web.Rows.Add(R_Nrow);
                IDset++;
            }
        }
        private void add_Cost_Hand(int strPeriod, int IDset) {
            // Same layout and the same IDs as add_Cost_Web, written into the Cost_Hand table.
            for (int i = 0; i < const_1.MALL_COUNT; i++) {
                DataRow R_Nrow = this.robo_DB1DataSet.Cost_Hand.NewRow();
                R_Nrow["ID"] = IDset;
                R_Nrow["月"] = parts[0] + "年" + parts[1] + "月";
                R_Nrow["int_yymm"] = strPeriod;
                for (int j = 2; j <= const_1.intCT; j++) { R_Nrow[j] = 0; }
                R_Nrow["分類"] = cst_1.part[i];
                this.robo_DB1DataSet.Cost_Hand.Rows.Add(R_Nrow);
                IDset++;
            }
        }
        #endregion 


        #region 表示処理
        /// <summary>
        /// Ticks and greys out a page group's box and shows that group in the status label. The
        /// boxes have AutoCheck turned off, so only this method and next_Process change them.
        /// </summary>
        private void CheckBox_Check(int No) {
            switch (No) {
                case 10:
                    this.ckBox_10.Checked = true; this.ckBox_10.Enabled = false; R_label.Text = "ポイント利用明細 読込み中";
                    break;
                case 20:
                    this.ckBox_20.Checked = true; this.ckBox_20.Enabled = false; R_label.Text = "ポイント付与明細 読込み中";break;
                case 30:
                    this.ckBox_30.Checked = true; this.ckBox_30.Enabled = false; R_label.Text = "クーポン利用明細 読込み中";break;
                case 40:
                    this.ckBox_40.Checked = true; this.ckBox_40.Enabled = false; R_label.Text = "売り上げ・請求データ管理 読込み中";break;
                case 50:
                    this.ckBox_50.Checked = true; this.ckBox_50.Enabled = false; R_label.Text = "広告費(固定・CPC) 読込み中";break;
                case 60:
                    this.ckBox_60.Checked = true; this.ckBox_60.Enabled = false; R_label.Text = "楽天アフィリエイト 読込み中";break;
                case 70:
                    this.ckBox_70.Checked = true; this.ckBox_70.Enabled = false; R_label.Text = "売上カルテ 読込み中";break;
            }
        }
        #endregion

        #region WEB定型処理
       /// <summary>
       /// The first two timeouts load the expected page again through next_Process. retry is never
       /// reset, so it counts timeouts over the whole run. On the third timeout, the page handler
       /// is detached and the run stops with a warning.
       /// </summary>
       private void timer_Tick(object sender, EventArgs e) {
            // The timer is stopped first so that a restarted flow times the new page load from
            // zero.
            timer.Stop();
            this.retry++;
            if (this.retry < 3) {
                //ページが正常に読み込みされているか？ 
                if (this.condition == 1) {
                    this.timer.Start();//コールバック関数の中で timerを stop　しているので、３回めは完了しない
                    // Restarts the current page group from its first page; see next_Process.
                    next_Process(1);
                }
            }
            else {
                // With the handler removed, later page loads no longer advance the flow, and the
                // form just waits to be closed.
                webB1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
                MessageBox.Show("タイムアウト：回線が込みあっております。\n" + "\u3000ウインドウを閉じ、もう一度やり直してください", "警告");
            }
        }
        /// <summary>
        /// Called only from timer_Tick. It navigates back to the first page of the group the
        /// current state belongs to, ticks that group's box and resets the state to the group's
        /// base value.
        /// </summary>
        private void next_Process(int cond) {
            this.condition = cond;
            // Integer division maps every sub-step to its page group. A timeout in state 23
            // reloads the point-grant list and restarts at 20, which reads the current month
            // again. Login states 1 to 5 give 0 and states from 70 up give 7 or more; neither has
            // a case here, so a timeout there only counts a retry.
            switch (DocCompCondition / 10) {  //長い文はこちらに
                case 1: //ポイント予約サーバへ移動 10
                    ckBox_10.Enabled = false; this.ckBox_10.Checked = true;
                    this.webB1.Navigate("https://point.rms.rakuten.co.jp/rpoint-plus/?module=UsePointDetail&action=UsePointList");
                    DocCompCondition = 10;
                    break;
                case 2: //ポイント付与サーバへ移動 20
                    ckBox_20.Enabled = false; this.ckBox_20.Checked = true;
                    this.webB1.Navigate("https://point.rms.rakuten.co.jp/rpoint-plus/?module=InvestDetail&action=InvestList");
                    DocCompCondition = 20;
                    break;
                case 3:
                    ckBox_30.Enabled = false; this.ckBox_30.Checked = true;
                    this.webB1.Navigate("https://point.rms.rakuten.co.jp/rpoint-plus/?module=UseCouponDetail&action=UseCouponList");
                    DocCompCondition = 30;
                    break;
                case 4:
                    ckBox_40.Enabled = false; this.ckBox_40.Checked = true;
                    this.webB1.Navigate("https://rdatatool.rms.rakuten.co.jp/rdreport/?app=sales_data_hourly");
                    DocCompCondition = 40;
                    break;
                case 5:
                    ckBox_50.Enabled = false; this.ckBox_50.Checked = true;
                    this.webB1.Navigate("https://rd.rakuten.co.jp/c/?R2=https%3A%2F%2Fad.rms.rakuten.co.jp%2Fpr%2Findex.phtml%3Fmodule%3DRapRMS%26action%3DIndex%26mode%3Dreset&D2=343.7528.64916.0.17724135&C3=45660cbc201b1c18d606718827ee397ffef0318d");
                    DocCompCondition = 50;
                    break;
                case 6:
                    ckBox_60.Enabled = false; this.ckBox_60.Checked = true;
                    this.webB1.Navigate("https://affiliate.rms.rakuten.co.jp/me/report/");
                    DocCompCondition = 60;
                    break;

                case 8:  //ここはもう使わない
                    break;
            }
        }
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            // Each page completion first stops the watchdog; the branches that wait for another
            // page restart it.
            timer.Stop();
            try {
                switch (DocCompCondition) {
                    case 1:  //最初のRMS認証
                        // Each login field is focused before its text is set. onchange is raised
                        // on the password field before the submit button is clicked.
                        webB1.Document.All.GetElementsByName("login_id")[0].Focus();
                        webB1.Document.All.GetElementsByName("login_id")[0].InnerText = set.R_login_id;
                        webB1.Document.All.GetElementsByName("passwd")[0].Focus();
                        webB1.Document.All.GetElementsByName("passwd")[0].InnerText = set.R_login_pass;
                        webB1.Document.All.GetElementsByName("passwd")[0].RaiseEvent("onchange");
                        webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                        DocCompCondition = 2;
                        break;
                    case 2:  //楽天ログイン認証（会員名・パスワード）
                        // If the first login form is still on the page after submitting, the first
                        // credentials were refused, and the form closes with Cancel.
                        if (webB1.Document.All.GetElementsByName("login_id").Count > 0) {
                            MessageBox.Show("R-Loginの認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.Cancel;
                            Close();
                        } else {
                            // Otherwise the second login form is filled and submitted in the same
                            // way as in state 1.
                            webB1.Document.All.GetElementsByName("user_id")[0].Focus();
                            webB1.Document.All.GetElementsByName("user_id")[0].InnerText = set.R_user_id;
                            webB1.Document.All.GetElementsByName("user_passwd")[0].Focus();
                            webB1.Document.All.GetElementsByName("user_passwd")[0].InnerText = set.R_user_pass;
                            webB1.Document.All.GetElementsByName("user_passwd")[0].RaiseEvent("onchange");
                            webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                            DocCompCondition = 3;
                        }
                        break;
                    case 3:  //楽天ログイン認証　会員NOのエラーチェック
                        // A user_id field still on the page means the second login was refused.
                        if (webB1.Document.All.GetElementsByName("user_id").Count > 0) {
                            MessageBox.Show("楽天会員の認証に失敗しました。ID/パスワードをご確認ください。", "ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.Cancel;
                            Close();
                        } else {
                            webB1.Document.All.GetElementsByName("submit")[0].InvokeMember("click");
                            DocCompCondition = 4;
                        }
                        break;
                    case 4:
                        // Submits the page's first form without examining its content.
                        webB1.Document.Forms[0].InvokeMember("submit");
                        DocCompCondition = 5;
                        break;

                    case 5:
                        // The error text is checked before anything else. A match closes the form
                        // with Cancel and state 81, which no branch handles.
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生")) {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DocCompCondition = 81;
                            DialogResult = DialogResult.Cancel;
                            Close();
                        }else{
                            // Clears the body's onLoad attribute before any click on this page.
                            webB1.Document.Body.SetAttribute("onLoad", "");
                            // When the menu button is present it is clicked and the state stays 5,
                            // so the following page runs this branch again. Once no such button is
                            // found, the flow goes to the point-usage list in state 10.
                            if (PlusOnePage()) {
                            } else {
                                webB1.Navigate("https://point.rms.rakuten.co.jp/rpoint-plus/?module=UsePointDetail&action=UsePointList");
                                DocCompCondition = 10;
                            }
                        }
                        break;
                    case 9:  //使わない
                        webB1.Navigate("https://point.rms.rakuten.co.jp/rpoint-plus/?module=UsePointDetail&action=UsePointList");
                        DocCompCondition = 10;
                        break;

                    #region 1Point_DocComp
                    case 10:  //ポイント利用明細でadd()  assert() hashCheck
                        // Point-usage list for the target month. This step writes Point利用額 of the
                        // month's first-category row and ticks box 10. jump_mm then either clicks
                        // a neighbouring month's link (states 11 to 13) or moves on to the
                        // point-grant list (state 20).
                        timer.Start();
                        // The filter matches the 月 label and the first category, e.g. 月='2013年04月'
                        // AND 分類='<part[0]>'. A label not in the table leaves R_select_W empty,
                        // and the write in text_get then throws into the catch below.
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(1, yymm);
                        CheckBox_Check(10);
                        // Kept in the field as well, because states 11 to 13 navigate to it after
                        // reading the neighbouring month.
                        next_url = "https://point.rms.rakuten.co.jp/rpoint-plus/?module=InvestDetail&action=InvestList";
                        jump_mm(10, next_url);
                        break;
                    case 11:  //前月のポイント利用明細でadd を assert() へ
                        // Reached with R_flg 1 after jump_mm clicked the month-before link. It
                        // reads that month, then leaves for next_url.
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(1, B_yymm);
                        webB1.Navigate(next_url);
                        DocCompCondition = 20;
                        break;
                    case 12:  //だ音のポイント利用明細でadd を assert() へ
                        // Reached directly with R_flg 2, or from state 13 with R_flg 3 once the
                        // month before has been read.
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(1, L_yymm);

                        webB1.Navigate(next_url);
                        DocCompCondition = 20;
                        break;
                    case 13:
                        // R_flg 3 reads the month before here, then clicks the month-after link
                        // and continues in state 12. If that link is missing, it moves on. Mode 3
                        // therefore runs 10, 13, 12, 20.
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(1, B_yymm);

                        if (mm_Press(L_yymm)) DocCompCondition = 12; else {
                            webB1.Navigate(next_url);
                            DocCompCondition = 20;
                        }
                        break;
                    #endregion

                    #region 2Point_DocComp
                    case 20:  //ポイント付与明細で add() 
                        // Point-grant list: same pattern as state 10 with Mark 20. It writes
                        // Point_付与額 and moves on to the coupon list, giving 20, 23, 22, 30 in mode
                        // 3.
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(2, yymm);
                        CheckBox_Check(20);
                        next_url = "https://point.rms.rakuten.co.jp/rpoint-plus/?module=UseCouponDetail&action=UseCouponList";
                        jump_mm(20, next_url);
                        break;
                    case 21:  //ポイント付与明細
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(2, B_yymm);
                        webB1.Navigate(next_url);
                        DocCompCondition = 30;
                        break;
                    case 22:  //ポイント付与明細
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(2, L_yymm);

                        webB1.Navigate(next_url);
                        DocCompCondition = 30;
                        break;
                    case 23:  //ポイント付与明細 add() →asset()
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(2, B_yymm);

                        if (mm_Press(L_yymm)) DocCompCondition = 22; else {
                            webB1.Navigate(next_url);
                            DocCompCondition = 30;
                        }
                        break;
                    #endregion

                    #region クーポンURL・3 Coupon_DocComp
                    case 30:  //Coupon利用付与明細 から
                        // Coupon list: text_get 3 sets Coupon利用額 and adds a second amount onto
                        // Point利用額. It therefore relies on state 10 having already written that
                        // month's Point利用額.
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(3, yymm);
                        CheckBox_Check(30);
                        next_url = "https://rdatatool.rms.rakuten.co.jp/rdreport/?app=sales_data_hourly";
                        jump_mm(30, next_url);
                        break;
                    case 31:
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(3, B_yymm);

                        webB1.Navigate(next_url);
                        DocCompCondition = 40;
                        break;
                    case 32:  //今月のCoupon利用付与明細 from
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(3, L_yymm);

                        webB1.Navigate(next_url);
                        DocCompCondition = 40;
                        break;
                    case 33:  //今月のCoupon利用付与明細 from
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get(3, B_yymm);

                        if (mm_Press(L_yymm)) DocCompCondition = 32; else {
                            webB1.Navigate(next_url);
                            DocCompCondition = 40;
                        }
                        break;
                    #endregion

                    #region 4 売上_DocComp
                    case 40:  //売り上げ・請求データ操作へ移動
                        // This page is not read. Its completion only serves to navigate on to the
                        // sales data page, which is handled in state 45.
                        timer.Start();
                        webB1.Navigate("https://rdatatool.rms.rakuten.co.jp/rdreport/?app=sales_data");//操作のワイルドカードページ
                        DocCompCondition = 45;
                        break;
                    case 45:
                        timer.Start();
                        // Types the target month into the main-ym input and submits, then reads
                        // the result in state 41. If that input is missing, the sales and ad steps
                        // are skipped and the flow jumps to the affiliate page in state 60.
                        if (combox_Press_text(yymm, "main-ym")) DocCompCondition = 41; else {
                            next_url = "https://afl.rms.rakuten.co.jp/me/m_top.cgi";
                            webB1.Navigate(next_url);
                            DocCompCondition = 60;
                        }
                        break;
                    case 41:  //売り上げ・請求データ管理から　売上金額をhit()
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生")) {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DocCompCondition = 81;
                            DialogResult = DialogResult.Cancel;
                            Close();
                        }else{
                            timer.Start();
                            this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[0] + "'");
                            // Writes 売上額 and 売上件数 for the target month.
                            text_get(4, yymm);
                            CheckBox_Check(40);
                            next_url = "https://afl.rms.rakuten.co.jp/me/m_top.cgi";
                            //ここでIf文が発生
                            switch (R_flg) {
                                case 0:
                                    webB1.Navigate(next_url);
                                    DocCompCondition = 60;
                                    break;
                                case 1:
                                    if (combox_Press_text(B_yymm, "main-ym")) DocCompCondition = 42; else {
                                        webB1.Navigate(next_url);
                                        DocCompCondition = 60;
                                    }
                                    break;
                                case 2:
                                case 3:
                                    if (combox_Press_text(L_yymm, "main-ym")) DocCompCondition = 43; else {
                                        if (R_flg == 3)
                                            if (combox_Press_text(B_yymm, "main-ym")) {
                                                DocCompCondition = 42;
                                                // This break only leaves the inner switch on R_flg.
                                                // It skips the navigation below and keeps state 42.
                                                break;
                                            }
                                        webB1.Navigate(next_url);
                                        DocCompCondition = 60;
                                    }
                                    break;
                            }
                        }
                        break;

                    case 42:  //売り上げ・請求データ管理から　売上金額をhit()
                        // Reads the month before once 41 or 43 has submitted it, then leaves for
                        // the affiliate page.
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生")) {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DocCompCondition = 81;
                            DialogResult = DialogResult.Cancel;
                            Close();
                        }else{
                            timer.Start();
                            this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                            text_get(4, B_yymm);

                            webB1.Navigate(next_url);
                            DocCompCondition = 60;
                        }
                        break;
                    case 43:  //前月の売り上げ・請求データ管理から　売上金額をhit()
                        // Reads the month after. In mode 3 the month before is submitted next and
                        // is read in state 42.
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生")) {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DocCompCondition = 81;
                            DialogResult = DialogResult.Cancel;
                            Close();
                        }else{
                            timer.Start();
                            this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                            text_get(4, L_yymm);
                            if (R_flg == 3)
                                if (combox_Press_text(B_yymm, "main-ym")) {
                                    DocCompCondition = 42;
                                    // Here break leaves the switch on DocCompCondition, so the
                                    // navigation below is skipped and the submitted month-before
                                    // page arrives in state 42.
                                    break;
                                }
                            webB1.Navigate(next_url);
                            DocCompCondition = 60;
                        }
                        break;

                    #endregion

                    #region ASP6　アフィリエイト・5　広告（CPC・コスト・請求）
                    case 50:  //product 広告トップへ
                        // Does nothing on this page except start the watchdog and wait for one
                        // more page load in state 51.
                        timer.Start();
                        DocCompCondition = 51;
                        break;

                    case 51:  //広告管理画面へ移動
                        timer.Start();
                        // Clicks the first link whose text contains 購入履歴; its page arrives in
                        // state 52.
                        Web_aTag("購入履歴");
                        DocCompCondition = 52;
                        break;

                    case 52:  //広告管理画面に月選択平成24年11月　コンボBOXを配列IDでも取得できる
                        timer.Start();
                        // Selects the target month in the done_appear_from list and submits; state
                        // 54 reads the result whether or not the month was found.
                        combox_Press(yymm, 0, "done_appear_from");
                        DocCompCondition = 54;
                        break;

                    case 54://広告費,売上額をhit( 25年4月以前は 文章が見つからないため未設定)
                        if (webB1.Document.Body.InnerText.Contains("認証エラーが発生")) {
                            MessageBox.Show("RMS認証エラーです。しばらく経ってからボタンを押し直してください。", "RMS通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DocCompCondition = 81;
                            DialogResult = DialogResult.Cancel;
                            Close();
                        }else{
                            timer.Start();
                            this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[0] + "'");
                            // text_get2 writes 広告費_固定 and 広告費_CPC for the shown month. Mode 1 then
                            // reads the month before in 55, mode 2 reads the month after in 56,
                            // and mode 3 reads the month before in 57 followed by the month after
                            // in 56.
                            text_get2();
                            CheckBox_Check(50);
                            next_url = "https://afl.rms.rakuten.co.jp/me/m_main_report.cgi";
                            //ここもIf文が発生
                            switch (R_flg) {
                                case 0:
                                    webB1.Navigate(next_url);
                                    DocCompCondition = 60;
                                    break;
                                case 1:
                                    if (combox_Press(B_yymm, 0, "done_appear_from")) DocCompCondition = 55; else {
                                        webB1.Navigate(next_url);
                                        DocCompCondition = 60;
                                    }
                                    break;
                                case 2:
                                    if (combox_Press(L_yymm, 0, "done_appear_from")) DocCompCondition = 56; else {
                                        webB1.Navigate(next_url);
                                        DocCompCondition = 60;
                                    }
                                    break;
                                case 3:
                                    if (combox_Press(B_yymm, 0, "done_appear_from")) DocCompCondition = 57; else {
                                        webB1.Navigate(next_url);
                                        DocCompCondition = 60;
                                    }
                                    break;
                            }
                        }
                        break;

                    case 55://前月の広告費,売上額をhit( 25年4月以前は 文章が見つからないため未設定)
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get2();
                        webB1.Navigate(next_url);
                        DocCompCondition = 60;
                        break;
                    case 56://前々月の広告費,売上額をhit( 25年4月以前は 文章が見つからないため未設定)
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get2();
                        webB1.Navigate(next_url);
                        DocCompCondition = 60;
                        break;
                    case 57://前月・前々　合併
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get2();
                        if (combox_Press(L_yymm, 0, "done_appear_from")) DocCompCondition = 56; else {
                            webB1.Navigate(next_url);
                            DocCompCondition = 60;
                        }
                        break;
                    #endregion

                    #region 6　楽天アフィリエイト最後に各固定用語をチェック

                    case 60:  //一ヶ月分 楽天アフィリエイトから
                        // The affiliate page lists the months together, so every requested month
                        // is read from this one page without navigating. text_get3 finds each
                        // month by its "yyyy/m" label.
                        timer.Start();
                        this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[0] + "'");
                        text_get3(yymm);
                        CheckBox_Check(60);
                        switch (R_flg) {
                            case 0: break;
                            case 1: this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                                text_get3(B_yymm);
                                break;
                            case 2: this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                                text_get3(L_yymm);
                                break;
                            case 3:
                                this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                                text_get3(B_yymm);
                                this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                                text_get3(L_yymm);
                                break;
                        }
                        // Next is the access-count page, which states 70 to 72 handle.
                        next_url = "https://rdatatool.rms.rakuten.co.jp/access/?menu=pc&evt=RT_P01_01&stat=1";
                        webB1.Navigate(next_url);
                        DocCompCondition = 70;
                        break;
                    #endregion

                    #region 売上カルテ
                    case 70:  //PC日ごとのアクセス数取得
                        timer.Start();
                        this.total = 0;
                        this.PC_flg = 0;
                        // parts becomes [year, month without a leading zero], e.g. ["2013","4"],
                        // because select_mmdd uses the month as an option index.
                        parts = mm_Change(this.yymm);

                        // Days are counted down from yesterday's day-of-month to 1, based on
                        // today's date. On the 15th, days 14 down to 1 are read. On the 1st
                        // nothing is read, and next_job stores a total of 0.
                        day = System.DateTime.Today.Day; day--;  //今よりひとつ前まで
                        if (day > 0) {
                            select_mmdd(parts, day);
                            DocCompCondition = 71;
                        } else next_job();
                        break;
                    case 71:  //PC日ごとのアクセス数取得
                        // Each result page adds its count to total. Three pages are submitted per
                        // day: after the first result mobile is selected, and after the second
                        // smp. After the third, PC_flg returns to 0, pc is selected again and the
                        // previous day is requested. The state stays 71 for the whole walk.
                        total += text_get4();
                        PC_flg++;
                        switch (PC_flg) {
                            case 1:
                            case 2: select_PC(); Web_submit("日次データ表示"); break;
                            case 3:
                                // When day reaches 0 the daily walk ends, and next_job stores the
                                // total.
                                PC_flg = 0; day--;
                                if (day > 0) {
                                    select_PC();
                                    select_mmdd(parts, day);
                                } else next_job();
                                break;
                        }
                        break;

                    case 72:  //前月
                        // Monthly version for the month before. Three device pages are summed into
                        // total, which is then written to that month's Access column before the
                        // run finishes.
                        total += text_get4();
                        PC_flg++;
                        switch (PC_flg) {
                            case 1:
                            case 2: select_PC(); Web_submit("月次データ表示"); break;
                            case 3:
                                this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[0] + "'");
                                R_select_W[0]["Access"] = total;
                                END_Message(); break;
                        }
                        break;
                    #endregion

                    case 80:  //処理終了
                        // Runs when the about:blank page opened by END_Message completes.
                        MessageBox.Show("楽天 処理終了", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DialogResult = DialogResult.OK;
                        Close();
                        break;
                    default:
                        // Shown for any state without a branch, including 0 set by the catch
                        // below; the form stays open.
                        MessageBox.Show("異常終了！　申し訳ありません。もう一度やり直してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case 90:  //処理終了
                        END_Message();
                        break;

                }
            } catch (Exception ex) {
                // Any exception in a step, such as a missing element, a failed int.Parse or an
                // empty R_select_W, shows the state number and sets the state to 0. After that,
                // page loads only reach the default branch.
                MessageBox.Show(DocCompCondition + "：ページ読み込み中にエラーが発生いたしました。\n" + "\n----<詳細>----\n" + ex.Message, "ページ読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DocCompCondition = 0;
            }
        }
        #endregion
        #region Function
        /// <summary>
        /// Once the page for yymm has been read, this sends the flow either to a neighbouring month
        /// on the same page or on to the next page. A month is reached by clicking its link, and
        /// the state becomes Mark+1, +2 or +3. If the link is missing, it navigates to next_url and
        /// the state becomes Mark+10. For example, with Mark 20, R_flg 3 and a link found, the
        /// state is 23; with no link it is 30.
        /// </summary>
        private void jump_mm(int Mark, string next_url) {
            switch (R_flg) {
                case 0:
                    webB1.Navigate(next_url);
                    DocCompCondition = Mark + 10;
                    break;
                case 1:
                    if (mm_Press(B_yymm)) DocCompCondition = Mark + 1; else {
                        webB1.Navigate(next_url);
                        DocCompCondition = Mark + 10;
                    }
                    break;
                case 2:
                    if (mm_Press(L_yymm)) DocCompCondition = Mark + 2; else {
                        webB1.Navigate(next_url);
                        DocCompCondition = Mark + 10;
                    }
                    break;
                case 3:
                    // Mode 3 begins with the month before; the Mark+3 state then tries the month
                    // after.
                    if (mm_Press(B_yymm)) DocCompCondition = Mark + 3; else {
                        webB1.Navigate(next_url);
                        DocCompCondition = Mark + 10;
                    }
                    break;
            }
        }
        private bool mm_Press(string select_yymm) {    //前月を調べ、無ければ当月のポータルページへ
            // The label's month number becomes the link text, e.g. "2013年03月" gives "3月". Only a
            // link with exactly that text is clicked, and false sends the caller on to the next
            // page group.
            string t_d = DateTime.Parse(select_yymm).Month.ToString() + "月";
            return Web_aTag_equal(t_d);
        }
        private void text_get(int Mark, string Get_yymm) {//３ヶ月分同時に取得
            DateTime t_yymm = DateTime.Parse(Get_yymm);
            // test is "<month>/10", e.g. "4/10" for April, and the first table whose text contains
            // it is taken as that month's table. lastday is the month's length, e.g. 30 for April
            // or 29 for February 2012, and locates the row used by cases 1 and 4.
            string test = t_yymm.Month.ToString() + "/10";
            int lastday = DateTime.DaysInMonth(t_yymm.Year, t_yymm.Month);  //その月の何日あるか

            HtmlElementCollection e = webB1.Document.GetElementsByTagName("table");

            switch (Mark) {
                case 1:
                    foreach (HtmlElement tag in e) {
                        if (tag.InnerText != null) {
                            if (tag.InnerText.Contains(test)) {
                                HtmlElementCollection result = tag.GetElementsByTagName("tr");
                                // Reads the third cell of the row after tr[lastday]; for April
                                // that is the sibling of tr[30].
                                HtmlElementCollection tags = result[lastday].NextSibling.GetElementsByTagName("td"); //最終行　TD枚数だけループ            
                                string buf = tags[2].InnerText;     //ポイント利用額
                                // Commas are removed before parsing, so "12,345" is stored as
                                // 12345. The break stops at the first matching table, and if no
                                // table matches, the row keeps its previous value.
                                R_select_W[0]["Point利用額"] = int.Parse(buf.Replace(",", ""));
                                break;
                            }
                        }
                    }
                    break;
                case 2:
                    foreach (HtmlElement tag in e) {
                        if (tag.InnerText != null) {
                            if (tag.InnerText.Contains(test)) {
                                HtmlElementCollection result = tag.GetElementsByTagName("td");
                                // Point_付与額 comes from the last cell of the matched table.
                                string buf = result[result.Count - 1].InnerText;  //最終行2セット目のポイント付与額取得
                                R_select_W[0]["Point_付与額"] = int.Parse(buf.Replace(",", ""));
                                break;
                            }
                        }
                    }
                    break;
                case 3:
                    foreach (HtmlElement tag in e) {
                        if (tag.InnerText != null) {
                            if (tag.InnerText.Contains(test)) {
                                HtmlElementCollection result = tag.GetElementsByTagName("tr");
                                string buf = result[result.Count - 1].InnerText;
                                string[] buf2 = buf.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                                R_select_W[0]["Coupon利用額"] = int.Parse(buf2[1].Replace(",", ""));//使用明細
                                int P1 = int.Parse(R_select_W[0]["Point利用額"].ToString());
                                int P2 = int.Parse(buf2[3].Replace(",", ""));//data番号3が目的値
                                R_select_W[0]["Point利用額"] = P1 + P2; //ポイント利用金額+クーポンの中の金額

                                break;
                            }
                        }
                    }
                    break;

                case 4:
                    foreach (HtmlElement tag in e) {
                        if (tag.InnerText != null) {
                            if (tag.InnerText.Contains(test)) {
                                HtmlElementCollection result = tag.GetElementsByTagName("tr");
                                // The row lookup is two rows further on than in case 1. Sales and
                                // count are the fourth-last and third-last cells of that row.
                                HtmlElementCollection tags = result[lastday + 2].NextSibling.GetElementsByTagName("td"); //一番最後の配列計算を変えること
                                string sales = tags[tags.Count - 4].InnerText;
                                string buy = tags[tags.Count - 3].InnerText;
                                R_select_W[0]["売上額"] = int.Parse(sales.Replace(",", ""));  //カンマを除く（数列を正確に）
                                R_select_W[0]["売上件数"] = int.Parse(buy.Replace(",", ""));  //カンマを除く（数列を正確に）
                                break;
                            }
                        }
                    }
                    break;
            }
        }

        private void text_get2() {
            string[] A, NDaybef;
            int Num;//数字変換用
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("table");
            foreach (HtmlElement tag in result) {
                // Uses the first table with bgcolor #dddddd. Inside it, cells 1 and 3 hold yen
                // amounts that are summed into 広告費_固定, and cell 5 gives 広告費_CPC. Each value is cut
                // at 円 and stripped of commas, so "1,200円" and "300円" give 1500.
                if (tag.GetAttribute("bgcolor") == "#dddddd") {
                    HtmlElementCollection tags = tag.Children[0].Children[0].Children[0].GetElementsByTagName("td");
                    A = tags[1].InnerText.Split('円');
                    NDaybef = tags[3].InnerText.Split('円');
                    string CPC = tags[5].InnerText.Split('円')[0];
                    Num = int.Parse(A[0].Replace(",", ""));
                    Num += int.Parse(NDaybef[0].Replace(",", ""));
                    R_select_W[0]["広告費_固定"] = Num;
                    R_select_W[0]["広告費_CPC"] = int.Parse(CPC.Replace(",", ""));
                    break;
                }
            }
        }
        private void text_get3(string Get_yymm) {
            // Builds the "yyyy/m" label: "2013年04月" gives "2013/4", while "2013年10月" keeps
            // "2013/10", because only a leading zero triggers the removal.
            string[] s = Get_yymm.Split('年');
            s[1] = s[1].Replace("月", "");
            if (s[1].IndexOf("0") == 0) s[1] = s[1].Replace("0", ""); //10月なら　Comboでは　10月
            string serch = s[0] + "/" + s[1];
            HtmlElementCollection testok = webB1.Document.GetElementsByTagName("table");
            foreach (HtmlElement tag in testok) {
                if (tag.InnerText != null) {
                    if (tag.InnerText.Contains(serch)) {
                        // In the first table containing the label, the cell whose text is exactly
                        // the label is found, and the value four cells to its right is stored as
                        // 3_Pay. The outer break means only that first table is searched.
                        HtmlElementCollection tds = tag.Children[0].GetElementsByTagName("td");
                        foreach (HtmlElement td in tds) {
                            if (td.InnerText == serch) {
                                string pay = td.NextSibling.NextSibling.NextSibling.NextSibling.InnerText; //表のたての位置確認
                                R_select_W[0]["3_Pay"] = int.Parse(pay.Replace(",", ""));
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        
        }
        #endregion

        #region 売上カルテ
        private void next_job() {
            // Stores the summed daily counts as Access for the target month. When a month before
            // is set (R_flg 1 or 3), it starts the monthly count for that month in state 72;
            // otherwise the run ends. The month after is not counted on these pages.
            this.R_select_W = this.robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[0] + "'");
            R_select_W[0]["Access"] = total;
            CheckBox_Check(70);  //売上カルテ
            if (B_yymm != "") {
                total = 0;
                // PC_flg is 0 on both paths into this method, so select_PC picks pc first.
                parts = mm_Change(B_yymm);
                select_PC();
                select_yymm(parts);
                DocCompCondition = 72;
            }else END_Message();
        }
        private void select_PC() {       //"pc" """ "smp"   平成24年4月は空白で選択
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("input");
            string buf_PC = "";
            // PC_flg maps to the id of the device input that gets clicked: 0 pc, 1 mobile, 2 smp.
            switch (PC_flg) {   //自動選択
                case 0: buf_PC = "pc"; break;
                case 1: buf_PC = "mobile"; break;
                case 2: buf_PC = "smp"; break;
            }
            foreach (HtmlElement tag in result) {
                if (tag.GetAttribute("id") == buf_PC) {
                    tag.InvokeMember("click");
                    break;
                }
            }
        }
        private void select_mmdd(string[] s_yymm, int _day) {       //"日次データ表示"へ
            // The first select named m gets the month and the first select named d gets the day,
            // both by zero-based option index, so month 4 and day 14 pick options 3 and 13. The
            // loop stops at the d list, and the daily display button is clicked afterwards.
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("select");
            int mm_idx = 0;
            foreach (HtmlElement tag in result) {
                if (tag.GetAttribute("name") == "m") {
                    if (mm_idx == 0) {
                        int _month = int.Parse(s_yymm[1]) - 1;
                        tag.Children[_month].SetAttribute("selected", "selected");
                    }
                    mm_idx++;
                }
                if (tag.GetAttribute("name") == "d") {
                    tag.Children[_day - 1].SetAttribute("selected", "selected");
                    break;
                }
            }
            Web_submit("日次データ表示");
        }
        private void select_yymm(string[] s_yymm) {    //"月次データ表示"へ
            // Does nothing unless a month before exists. Its option whose value equals the year is
            // selected in the third select named y, and the m list met after it gets the month by
            // index.
            if (this.B_yymm != "") {
                HtmlElementCollection result = webB1.Document.GetElementsByTagName("select");
                int mm_idx = 0;
                foreach (HtmlElement tag in result) {
                    if (tag.GetAttribute("name") == "y") {
                        if (mm_idx == 2) {
                            foreach (HtmlElement test in tag.GetElementsByTagName("option")) {
                                if (test.GetAttribute("value") == s_yymm[0]) {
                                    test.SetAttribute("selected", "selected"); break;
                                }
                            }
                        }
                        mm_idx++;
                    }
                    if (tag.GetAttribute("name") == "m") {
                        if (mm_idx == 3) {
                            int _month = int.Parse(s_yymm[1]) - 1;
                            tag.Children[_month].SetAttribute("selected", "selected");
                            break;
                        }
                    }
                }
                Web_submit("月次データ表示");
            }
        }
        private string[] mm_Change(string select_yymm) {   //AAA年BB月を調整
            string[] ss = select_yymm.Split('年');
            ss[1] = ss[1].Replace("月", "");
            // Example: "2013年04月" gives ["2013","4"], and "2013年11月" gives ["2013","11"].
            if (ss[1].IndexOf("0") == 0) ss[1] = ss[1].Replace("0", "");
            return ss;
        }
        private int text_get4() {
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("tr");
                // A page containing 入力エラー counts as 0. Otherwise the row after the first row with
                // bgcolor #ffc670 is used and its third cell parsed, so "1,234" gives 1234. A page
                // without such a row also gives 0.
                if (!webB1.Document.Body.InnerText.Contains("入力エラー")) {
                    foreach (HtmlElement tag in result) {
                        if (tag.GetAttribute("bgcolor") == "#ffc670") {
                            string strong = tag.NextSibling.Children[2].InnerText;
                            strong = strong.Replace(",", "");
                            return int.Parse(strong);
                        }
                    }
                }
            return 0;
        }
        #endregion

        #region コンボNET操作（フォームのみ）
        private bool combox_Press(string select_mm, int mm_flg, string select_name) {
            string[] yymm = select_mm.Split('年');
            int mm = int.Parse(yymm[1].Replace("月", ""));
            // The label is reshaped to match the option text. With mm_flg 0, "2013年04月" becomes
            // "2013年4月"; with mm_flg 1, it becomes "2013年 4月" with a leading space. Months 10 to
            // 12 are used unchanged.
            if (mm < 10) {  //文字を合わせる
                if (mm_flg == 1) {
                    yymm[1] = " " + mm.ToString() + "月";
                    select_mm = yymm[0] + "年" + yymm[1];
                }else{
                    yymm[1] = mm.ToString() + "月";
                    select_mm = yymm[0] + "年" + yymm[1];
                }
            }
            int DOM_chk = 0;
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("select");
            // Every select whose name contains select_name is checked. An option already marked
            // selected with the wanted text counts as found; otherwise the first child with that
            // text is selected. DOM_chk is not reset between lists, so once a match is found the
            // selecting pass is skipped for later lists.
            foreach (HtmlElement tag in result) { //選択できる不明用語select2をチェックby getAttribute
                if (tag.GetAttribute("name").Contains(select_name)) {
                    foreach (HtmlElement test in tag.GetElementsByTagName("option")) {
                        if (test.GetAttribute("selected").ToUpper() == "TRUE") {
                            if (test.InnerText == select_mm) {
                                DOM_chk = 1; break;
                            }
                        }
                    }
                    if (DOM_chk == 0) {
                        for (int i = 0; i < tag.Children.Count; i++) {
                            if (tag.Children[i].InnerText == select_mm) {
                                tag.Children[i].SetAttribute("selected", "selected");
                                DOM_chk = 1; break;
                            }
                        }
                    }
                }
            }
            if (DOM_chk == 1) {
                // Submits through the 閲覧する button when mm_flg is 0, otherwise through the page's
                // first form. false tells the caller that the month is not offered.
                if (mm_flg == 0) Web_submit("閲覧する"); else webB1.Document.Forms[0].InvokeMember("submit");
                return true;
            } else return false;//11月以前にはこの月はない：いづれにしても今月ポータルへ移動
        }
        private bool combox_Press_text(string select_mm, string select_id) {
            bool f = false;
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement tag in result) {  //選択できる不明用語input2をチェックby getAttribute
                // Writes the month as "yyyy/MM", e.g. "2013/04" for "2013年04月", into the input
                // with the given id. It then clicks the first submit input at or after that input
                // in document order. The result only reports whether the input was found.
                if (tag.GetAttribute("id") == select_id) {
                    tag.InnerText = select_mm.Replace("年", "/").Replace("月", "");
                    f = true;
                }
                if (f == true && tag.GetAttribute("type") == "submit") {
                    tag.InvokeMember("click");
                    break;
                }
            }
            return f;//11月以前にはこの月はない：いづれにしても今月ポータルへ移動
        }
        #endregion

        #region 共通用語
        private bool Web_aTag(string s) {  //文字Xを含むa.タグをクリックする関数
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement tag in result) {  
                if (tag.InnerText != null) {
                    // Clicks the first link whose text contains s, and reports whether one was
                    // found.
                    if (tag.InnerText.Contains(s)) {
                        tag.InvokeMember("click");
                        return true;
                    }
                }       
            }
            return false;
        }
        private bool Web_aTag_equal(string s) {  //文字Xと一致するa.タグをクリックする関数
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement tag in result) {
                if (tag.InnerText != null) {
                    // Exact match, so "1月" does not click a link reading "11月".
                    if (tag.InnerText==s ) {
                        tag.InvokeMember("click");
                        return true;
                    }
                }  
            }
            return false;
        }
        private void Web_submit(string s) {   //inputのname INNERTEXTを試す方法
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement tag in result) {
                // Clicks the first input whose value attribute equals s, i.e. the button with that
                // caption; nothing happens when none matches.
                if (tag.GetAttribute("value") == s) {
                    tag.InvokeMember("click");
                    break;
                }
            }
        }

        private void END_Message() {
            this.R_label.Text = "★★ 終了 ★★";
            // Saves both tables with their own adapters, then opens about:blank with state 80, so
            // the form closes only after that blank page has completed.
            this.cost_HandTableAdapter.Update(this.robo_DB1DataSet.Cost_Hand);
            this.cost_WebTableAdapter.Update(this.robo_DB1DataSet.Cost_Web);
            webB1.Navigate("about:blank");
            DocCompCondition = 80;
        }
        #endregion
        #region 補助
        private void tagScroll()        //input を使う次の処理を見つける場合の表示アルゴリズム
        {
            HtmlElementCollection result = webB1.Document.GetElementsByTagName("input");
            foreach (HtmlElement tag in result)
            {
                String t1 = tag.GetAttribute("name");
                if (t1 == "menu")
                {
                    tag.ScrollIntoView(true);
                    MessageBox.Show("スクロール完了");
                    break;
                }
            }
        }
        private bool PlusOnePage() { //「RMSメインメニューへ進む」ボタンをクリックする関数
            foreach (HtmlElement tag in webB1.Document.Body.GetElementsByTagName("input")) {
                // The menu button is found by its caption. State 5 keeps calling this method until
                // the button is gone.
                if (tag.GetAttribute("value") == "RMSメインメニューへ進む") { 
                    tag.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }
        #endregion

        private void webB1_DocumentTitleChanged(object sender, EventArgs e)
        {
            // Only during the login states (below 6) is a one-shot idle handler added to blank the
            // images. Each title change adds another subscription, and each completed run removes
            // one.
            if (DocCompCondition < 6) {
                Application.Idle += new EventHandler(Application_Idle);
            }
        }
        /// <summary>
        /// 通知パネルや画像読込を無効にしてブラウザの操作と表示を高速化する。
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            if (this.webB1.IsDisposed)
            {
                // Unhooks once the browser is disposed, so the handler never touches a disposed
                // control.
                Application.Idle -= new EventHandler(Application_Idle);
                return;
            }
            if (this.webB1.ReadyState != WebBrowserReadyState.Complete && this.webB1.ReadyState != WebBrowserReadyState.Interactive)
            {
                // Stays subscribed while the page is still loading, so the blanking is tried again
                // on the next idle pass.
                return;
            }
            // Clears the src of every img on the current document, then unhooks.
            foreach (HtmlElement tag in webB1.Document.GetElementsByTagName("img"))
            {
                tag.SetAttribute("src", "");
            }
            Application.Idle -= new EventHandler(Application_Idle);
        }

    }
}
