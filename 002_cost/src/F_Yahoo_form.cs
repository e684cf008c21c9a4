/*
 * Runs a step-by-step scrape in an embedded browser: it logs in, reads billing and receipt
 * statements, polls a monthly sales table, pages through an ad report and reads a cost summary,
 * writing the figures into Cost_Web rows of the in-memory dataset. The constructor fills three
 * tables, and Load makes sure rows exist for the neighbouring months that Y_flg asks for. Load
 * then starts the first navigation. Each DocumentCompleted event runs the step named by
 * Y_DocCompCondition, and most steps set the next step number before they click, submit or
 * navigate. Y_select_W is shared scratch space for row lookups. A run ends in END_Message, which
 * saves all three tables and closes with OK, or in Err_Message, which closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace cost
{
    public partial class F_Yahoo : Form
    {
        /// <summary>
        /// Supplies the login ID and password that step 1, Login and Login2 type into the sign-in
        /// page.
        /// </summary>
        private CommonSettings.CommonSetting set = new CommonSettings.CommonSetting(); //共通設定
        /// <summary>
        /// Supplies part, whose index 1 names the category of every Cost_Web row this form writes;
        /// new rows take part[i] for each mall index.
        /// </summary>
        private const_1 cst_1 = new const_1();

        /// <summary>
        /// The current step of the page-load state machine. It starts at 0, and Load sets it to 1
        /// right after the first navigation. No case handles 110, so once a run ends, any later
        /// page load does nothing.
        /// </summary>
        private int Y_DocCompCondition = 0;
        /// <summary>
        /// The previous month as a yyyymm integer (202404, for example). It is set only when Y_flg
        /// is 1 or 3 and stays 0 otherwise; Change_mm, Period_box and srtAds read it.
        /// </summary>
        private int B_int = 0;             /* 他社データ 年月 */
        /// <summary>
        /// The following month as a yyyymm integer, set only when Y_flg is 2 or 3.
        /// </summary>
        private int L_int = 0;
        /// <summary>
        /// The chosen month as passed in. It is parsed into Nyymm and also used unchanged as the 月
        /// value in row filters, so it must work both as a date and as a month label.
        /// </summary>
        private string yymm = "";             /* 他社データ 年月 */
        /// <summary>
        /// The previous month as a label, built by Line_Check (202404 becomes "2024年04月"). It stays
        /// empty when the previous month is not requested, and GetText checks for that.
        /// </summary>
        private string B_yymm = "";
        private string L_yymm = "";

        /// <summary>
        /// Link targets captured on step 4: [0] is the receipts page, used after billing, and [1]
        /// is the page that holds the monthly sales table.
        /// </summary>
        private string[] nextURL = { "", "" };
        /// <summary>
        /// Read from the contact block on step 4, then matched against the store rows on the ad
        /// site's store-selection page.
        /// </summary>
        private string storename = "";
        private DataTable dt_ = new DataTable();
        /// <summary>
        /// arrWord and arrGold are parallel lists that GetText_utiwake refills on every statement
        /// page: entry j pairs the label of row j with its amount.
        /// </summary>
        private List<string> arrWord = new List<string>();
        private List<int> arrGold = new List<int>();

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread alongside the browser events. It is
        /// configured in the constructor but only started by step 71, by GetText and by timer_Tick
        /// itself.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Becomes 1 once Display_data sees a filled sales table. Nothing resets it.
        /// </summary>
        private int condition = 0;
        /// <summary>
        /// Counts timer ticks for the timeout check in timer_Tick.
        /// </summary>
        private int retry = 0;
        /// <summary>
        /// Milliseconds between polls of the sales table.
        /// </summary>
        private int timeout = 3000;  //タイムアウトのタイマのミリ秒設定

        /// <summary>
        /// Scratch result of the latest Cost_Web lookup. Every writer selects again before writing,
        /// and each write uses element [0], so a row must exist for that month and category.
        /// </summary>
        private DataRow[] Y_select_W;

        /// <summary>
        /// Takes the month text, the flag for neighbouring months (1 for previous, 2 for next, 3
        /// for both) and the owning form, whose position Load copies.
        /// </summary>
        public F_Yahoo(string yymm5,int flg,Form owner)
        {
            InitializeComponent();

            // DateTime.Parse throws on text it cannot read, and nothing here catches that.
            Nyymm = DateTime.Parse(yymm5);
            yymm = yymm5;
            Y_flg = flg;

            Owner = owner;

            // The interval is set before any Start, so each poll waits the full timeout.
            timer.Interval = timeout;
            timer.Tick += new System.EventHandler(this.timer_Tick);

            // These fills must come before Load, because Line_Check's mm_change looks up existing
            // Cost_Web rows. With ClearBeforeFill true, each fill replaces the table's earlier
            // contents.
            this.w_AdsTableAdapter.Fill(this.robo_DB1DataSet.w_Ads);
            this.cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);
            this.cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);
        }

        /// <summary>
        /// Owner must be set, since its desktop location is read here.
        /// </summary>
        private void F_Yahoo_Load(object sender, EventArgs e)
        {
            SetDesktopLocation(Owner.DesktopLocation.X, Owner.DesktopLocation.Y);
            // Rows for the flagged months are created before any page loads, so the later steps'
            // lookups on B_yymm and L_yymm find a row.
            Line_Check();
            webB1.Navigate("https://login.yahoo.co.jp/config/login?.slogin=&.lg=jp&.intl=jp&.src=bizmgr&.done=https%3A%2F%2Flogin.bizmanager.yahoo.co.jp%2Fyidlogin.php%3F.scrumb%3D0%26.done%3Dhttp%253A%252F%252Fbusiness.yahoo.co.jp%252F");
            // Set after Navigate. Navigate returns before the page finishes, so the first
            // DocumentCompleted sees step 1.
            Y_DocCompCondition = 1;
        }
//=====================================================================
//
//=====================================================================
        private DateTime Nyymm;
        private int Y_flg;              /* 前月・翌月処理フラグ */
//=====================================================================
//
//=====================================================================
        private void F_Yahoo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so no tick runs against the browser once the form is closing.
            timer.Stop();
        }

        /// <summary>
        /// Fills the previous-month fields, the next-month fields or both from Y_flg; any other
        /// flag leaves them at 0 and "". Example: with Nyymm in January 2024 and flag 3, B_int is
        /// 202312 and B_yymm is "2023年12月", while L_int is 202402.
        /// </summary>
        private void Line_Check()
        {
            switch (Y_flg)
            {
                case 1:
                    B_int = mm_change(-1);
                    // Insert(4, "年") splits after the four year digits: 202312 becomes "2023年12",
                    // and adding "月" gives "2023年12月".
                    B_yymm = (B_int.ToString()).Insert(4, "年") + "月";   //文字⇒文字で追加可能なんだ
                    break;
                case 2:
                    L_int = mm_change(1);
                    L_yymm = (L_int.ToString()).Insert(4, "年") + "月";   //文字⇒文字で追加可能なんだ
                    break;
                case 3:
                    B_int = mm_change(-1);
                    B_yymm = (B_int.ToString()).Insert(4, "年") + "月";   //文字⇒文字で追加可能なんだ
                    L_int = mm_change(1);
                    L_yymm = (L_int.ToString()).Insert(4, "年") + "月";   //文字⇒文字で追加可能なんだ
                    break;
            }
        }
        /// <summary>
        /// Shifts Nyymm by int_mm months and returns the result as year*100+month, adding rows
        /// first if Cost_Web has none for that month. AddMonths carries the year, so January with
        /// -1 gives December of the year before.
        /// </summary>
        private int mm_change(int int_mm)
        {
            //++† 指定月に応じて、list変数に値を与える  ++
            int int_yymm = Nyymm.AddMonths(int_mm).Year * 100 + Nyymm.AddMonths(int_mm).Month;
            // An empty result means no row carries this int_yymm yet, which is what triggers
            // New_Line.
            DataRow[] dr_select_W = robo_DB1DataSet.Cost_Web.Select("int_yymm='" + int_yymm + "'");

            if (dr_select_W.Length == 0)
            {
                New_Line(int_yymm);
            }

            return int_yymm;
        }

        /// <summary>
        /// Gives the new month's rows IDs just above the current highest Cost_Web ID, then adds a
        /// block of rows to Cost_Web and to Cost_Hand. The rows live only in the dataset until
        /// END_Message calls Update.
        /// </summary>
        private void New_Line(int strPeriod)
        {
            try
            {
                int IDset;  //型に注意
                // Select with an empty filter and sort "ID" returns every row in ascending ID
                // order, so index cntRow-1 holds the highest ID. Example: with IDs 1 to 30, IDset
                // becomes 31.
                int cntRow = robo_DB1DataSet.Cost_Web.Rows.Count;
                DataRow[] dr_select_W = robo_DB1DataSet.Cost_Web.Select("", "ID");

                // An empty table starts numbering at 1.
                if (cntRow == 0)
                    IDset = 0;
                else
                    IDset = int.Parse((dr_select_W[cntRow - 1]["ID"]).ToString());  //最後のID.を取り出し
                IDset++;

                // IDset is passed by value, so Cost_Web and Cost_Hand both number their new rows
                // from the same starting ID.
                add_Cost_Web(strPeriod, IDset);
                add_Cost_Hand(strPeriod, IDset);
            }
            catch (System.Exception ex)
            {
                // The error is only shown. Line_Check goes on to the next month whether or not the
                // rows were added.
                MessageBox.Show(ex.Message, "DB追加エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds one row per mall index from 0 to MALL_COUNT-1, giving each row the next consecutive
        /// ID. For example, IDset 31 with three malls gives IDs 31, 32 and 33.
        /// </summary>
        private void add_Cost_Web(int strPeriod, int IDset)
        {
            for (int intMedia = 0; intMedia < const_1.MALL_COUNT; intMedia++)
            {
                DataRow dr_newRow = robo_DB1DataSet.Cost_Web.NewRow();
                dr_newRow["ID"] = IDset;
                dr_newRow["月"] = (strPeriod.ToString()).Insert(4, "年") + "月";
                dr_newRow["int_yymm"] = strPeriod;
                // Zeroes the columns at positions 2 through intCT inclusive. This runs after ID, 月
                // and int_yymm are set, so those three keep their values only if they sit outside
                // that range. 分類 is set afterwards, so it keeps its label either way.
                for (int i = 2; i <= const_1.intCT; i++)
                {
                    dr_newRow[i] = 0;
                }
                dr_newRow["分類"] = cst_1.part[intMedia];
                robo_DB1DataSet.Cost_Web.Rows.Add(dr_newRow);
                IDset++;
            }
        }

        /// <summary>
        /// Same row layout as add_Cost_Web, written to Cost_Hand with the same IDs and labels.
        /// </summary>
        private void add_Cost_Hand(int strPeriod, int IDset)
        {
            for (int i = 0; i < const_1.MALL_COUNT; i++)
            {
                DataRow dr_newRow = robo_DB1DataSet.Cost_Hand.NewRow();
                dr_newRow["ID"] = IDset;
                dr_newRow["月"] = (strPeriod.ToString()).Insert(4, "年") + "月";
                dr_newRow["int_yymm"] = strPeriod;
                for (int j = 2; j <= const_1.intCT; j++)
                {
                    dr_newRow[j] = 0;
                }
                dr_newRow["分類"] = cst_1.part[i];
                robo_DB1DataSet.Cost_Hand.Rows.Add(dr_newRow);
                IDset++;
            }
        }

        /// <summary>
        /// Polls the monthly sales table that step 71 opened. Once it is filled, the figures are
        /// read and the run moves on to the ad site; otherwise the timer is restarted.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stops first, so a slow tick cannot overlap the next one.
            timer.Stop();

            Display_data();
            retry += 1;
            // retry is never reset, so three ticks in all without data, not three in a row, end
            // the run.
            if (retry >= 3 && condition != 1)
            {
                // Removing an equal delegate detaches the handler, so no further page load
                // advances the steps. The form stays open until the user closes it.
                webB1.DocumentCompleted -= new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
                MessageBox.Show("タイムアウト：回線が込みあっております。\n　ウインドウを閉じ、もう一度やり直してください", "警告");
                return;
            }
            else
            {
                // If the table is filled, GetText copies the sales figures and GetAds sets step 80
                // and navigates, so step 80 handles the next page load.
                if (condition == 1)
                {
                    GetText();
                    GetAds();
                }
                else
                {
                    timer.Start();
                }
            }
        }
//=====================================================================
//ドキュメント読込完了
//=====================================================================
        private void webB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The timer is stopped on every page load; polling continues only if a step below
            // restarts it, as step 71 does after its click.
            timer.Stop();

            try
            {
                switch (Y_DocCompCondition)
                {
                    case 0:
                        // Step 0: a login button block means its first child is clicked and the
                        // run moves to step 1. Otherwise, a password re-check page gets only the
                        // password typed, and the run moves to step 2.
                        HtmlElement element = TagClass("div", "btnArea btnLogin");
                        if (element != null)
                        {
                            if (element.Children.Count > 0)
                            {
                                element.Children[0].InvokeMember("click");
                                Y_DocCompCondition = 1;
                                break;
                            }
                        }
                        if (webB1 != null)
                        {
                            if (webB1.Document.Body.InnerText.Contains("パスワードの再確認"))
                            {
                                Login2();
                                Y_DocCompCondition = 2;
                            }
                        }
                        break;
                    case 1:
                        // Step 1 handles two sign-in layouts. One has a Next button, so the name
                        // is entered and Next is clicked. The other has name and password on one
                        // form, which Login fills.
                        HtmlElement userName = webB1.Document.GetElementById("username");
                        if (userName != null)
                        {
                            if (webB1.Document.GetElementById("btnNext") != null)
                            {
                                webB1.Document.GetElementById("username").InnerText = set.Y_japan_id;
                                webB1.Document.GetElementById("btnNext").InvokeMember("click");
                                // If the password field is not yet in the page after Next, the
                                // step stays at 1 and the next completed load repeats this check.
                                if (webB1.Document.GetElementById("passwd") != null)
                                {
                                    webB1.Document.GetElementById("passwd").InnerText = set.Y_japan_pass;
                                    webB1.Document.GetElementById("persistent").SetAttribute("checked", "");
                                    webB1.Document.GetElementById("btnPwdSubmit").InvokeMember("click");
                                    Y_DocCompCondition = 2;
                                }
                            }
                            else
                            {
                                Login();
                                Y_DocCompCondition = 2;
                            }
                        }
                        break;
                    case 2:
                        // Step 2 waits for the signed-in page with the store tool link and clicks
                        // it. On a wrong-password notice, the run ends with Cancel. Any other page
                        // leaves the step at 2 for the next load.
                        if (TagClick("a", "ストアクリエイターPro")) Y_DocCompCondition = 4;
                        else
                        {
                            if (webB1.Document.Body.InnerHtml.Contains("パスワードが違います"))
                            {
                                MessageBox.Show("Yahoo:ログイン出来ませんでした。ID、パスワードを確認してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Y_DocCompCondition = 100;
                                this.DialogResult = DialogResult.Cancel;
                                Close();
                            }
                        }
                        break;
                    case 3:
                        break;
                    case 4:
                        // Step 4 waits until the receipts link is present. It then reads the store
                        // name, keeps the receipts and sales-page links for later, and opens the
                        // billing statement.
                        if (TagCheck("a", "受取明細"))
                        {
                            StoreNameGet();
                            nextURL[0] = GetURL("受取明細");
                            nextURL[1] = GetURL("基本情報");
                            webB1.Navigate(GetURL("請求明細"));
                            Y_DocCompCondition = 11;
                        }
                        break;
//------- 完　了
                    case 11:
                        // Steps 11/12 read billing for the chosen month and then, for flags 1 and
                        // 3, for the previous month after Change_mm submits the month select; when
                        // the statement offers no previous month, that month is skipped.
                        // Steps 21/22 do the same for receipts. A page with no amount cells leaves
                        // that month's values as they were.
                        label1.Text = "処理中(請求書)";
                        // The statement page is parsed again here, so srt_seikyu sees only this
                        // page's amounts.
                        if (GetText_utiwake())
                        {
                            srt_seikyu(yymm);
                        }
                        // Change_mm is called only for flags 1 and 3. When it submits the month
                        // select, the resulting load is handled by step 12; otherwise the run goes
                        // straight to receipts.
                        if ((Y_flg == 1 || Y_flg == 3) && Change_mm())
                        {
                            Y_DocCompCondition = 12;
                        }
                        else
                        {
                            webB1.Navigate(nextURL[0]);
                            Y_DocCompCondition = 21;
                        }
                        break;
                    case 12:
                        if (GetText_utiwake())
                        {
                            srt_seikyu(B_yymm);
                        }
                        webB1.Navigate(nextURL[0]);
                        Y_DocCompCondition = 21;
                        break;
//-------
                    case 21:
                        // Receipts use srt_uketori, which keeps only the point-use amounts.
                        if (GetText_utiwake())
                        {
                            srt_uketori(yymm);
                        }
                        if ((Y_flg == 1 || Y_flg == 3) && Change_mm())
                        {
                            Y_DocCompCondition = 22;
                        }
                        else
                        {
                            // Step 71 runs when the sales page finishes loading.
                            webB1.Navigate(nextURL[1]);
                            Y_DocCompCondition = 71;
                        }
                        break;
                    case 22:
                        if (GetText_utiwake())
                        {
                            srt_uketori(B_yymm);
                        }
                        webB1.Navigate(nextURL[1]);
                        Y_DocCompCondition = 71;
                        break;
//------- 完　了
//=====================================================================
//利用データ取得
//=====================================================================
                    case 70:
                        Y_DocCompCondition = 110;
                        break;
                    case 71:
                        label1.Text = "処理中(基本情報)";
                        // The click's result is ignored. From here the timer polls the table every
                        // timeout milliseconds through timer_Tick.
                        TagClick("span", "月次");
                        timer.Start();
                        break;
                    case 72:
                        GetText();
                        GetAds();
                        break;
//-------
                    case 80:
                    // Steps 80 and 81 handle the pages of the ad site's sign-in path in whatever
                    // order they arrive. The checks are not exclusive, so a consent click and a
                    // later check can both happen on one load. The first three checks stop the
                    // pass early.
                    case 81:
                        label1.Text = "処理中(広告)";
                        if (webB1.Document.Body.InnerText.Contains("ログインしてください"))
                        {
                            // Clicks the page's first input element. The step stays the same, so
                            // the page that follows is handled here again.
                            webB1.Document.Body.GetElementsByTagName("input")[0].InvokeMember("click");
                            break;
                        }
                        if (webB1.Document.Body.InnerText.Contains("アプリケーションの利用"))
                        {
                            if (!TagClick("button", "同意する"))
                            {
                                Err_Message("ページ表示エラー\n正しくボタンが押せませんでした。");
                                break;
                            }
                        }
                        // On the store-selection page, the row matching storename is clicked, and
                        // step 82 fills the period on the page that follows.
                        if (e.Url.ToString().Contains("login/storeselect"))
                        {
                            if (SelectStore()) Y_DocCompCondition = 82;
                            else Err_Message("該当ストアのログインボタンを押せませんでした。");
                            break;
                        }
                        if (webB1.Document.GetElementById(".save") != null)
                        {
                            if (webB1.Document.GetElementById(".save").InnerText != null)
                            {
                                if (webB1.Document.GetElementById(".save").InnerText == "同意してはじめる")
                                {
                                    webB1.Document.GetElementById(".save").InvokeMember("click");
                                }
                            }
                        }
                        // When the reports page is reached directly, the period is filled and
                        // searched on this same load.
                        if (e.Url.ToString().Contains("/displaypc/reports/"))
                        {
                            if (Period_box())
                            {
                                TagValueClick("input", "検索");
                                Y_DocCompCondition = 83;
                            }
                            else Err_Message("掲載期間に入力できませんでした。");
                        }
                        break;
                    case 82:
                        if (Period_box())
                        {
                            TagValueClick("input", "検索");
                            Y_DocCompCondition = 83;
                        }
                        else Err_Message("掲載期間に入力できませんでした。");
                        break;
                    case 83:
                        // Step 83: with no report, the run moves straight to the cost summary.
                        if (webB1.Document.Body.InnerText.Contains("レポートはありません"))
                        {
                            Start_StoreMatch();
                        }
                        else
                        {
                            // The page's "件中" text is split on " 件中 ", "～" and "件". If no such
                            // text is found, the split of an empty string gives an empty array.
                            string[] strPageInfo = getPageInfo();
                            if (strPageInfo.Length == 0)
                            {
                                /* 正常な処理 */
                                MessageBox.Show("期間内に掲載されるテキスト広告はありませんでした。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Start_StoreMatch();
                            }
                            else
                            {
                                // For a text that splits into 45, 21 and 40, i_min is 45 and i_ken
                                // is 40.
                                int i_min = int.Parse(strPageInfo[0]);
                                int i_ken = int.Parse(strPageInfo[2]);
                                // Rows on the current page are stored first. Each page-link click
                                // causes another load, which step 83 handles again, so rows build
                                // up across pages.
                                GetData();
                                // i_ken/20+1 gives the next page number when each page holds 20
                                // rows: 40 gives page 3. A split of 45, 41 and 45 means the last
                                // page, so the sums are written.
                                if (i_ken != i_min)
                                {
                                    //次頁
                                    PageBotton((i_ken / 20) + 1);
                                }
                                else
                                {
                                    // END_Message calls srtAds again, so the sums are recomputed
                                    // from w_Ads when the tables are saved.
                                    srtAds();
                                    Start_StoreMatch();
                                }
                            }
                        }
                        break;
                    case 84:        /* 90の処理 */
                    case 90:
                        List<string> arrCCP = new List<string>();
                        // The list gets zero, one or two amounts: the first is for the chosen
                        // month and the second, when present, is written only for flags 1 and 3.
                        S_GetData1(arrCCP);
                        switch (arrCCP.Count)
                        {
                            // With no amounts, nothing is written, but the tables are still saved
                            // below.
                            case 0:
                                break;
                            case 1:
                                Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[1] + "'");
                                Y_select_W[0]["広告費_CPC"] = int.Parse(arrCCP[0]);
                                break;
                            case 2:
                                Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[1] + "'");
                                Y_select_W[0]["広告費_CPC"] = int.Parse(arrCCP[0]);
                                if (Y_flg == 1 || Y_flg == 3)
                                {
                                    Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[1] + "'");
                                    Y_select_W[0]["広告費_CPC"] = int.Parse(arrCCP[1]);
                                }
                                break;
                        }
                        END_Message();
                        break;
                    case 100:
                        END_Message();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The message includes the step number. The step is not changed, so the run waits
                // for another page load to retry it.
                MessageBox.Show(Y_DocCompCondition + "：Yahoo!ページの読み込みに失敗しました。\n\n----<詳細>----\n" + ex.Message, "ページ読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
//=====================================================================
//=====================================================================
//=====================================================================
        private void Login()
        {
            // Each element is looked up by id. If one is missing, a NullReferenceException reaches
            // the DocumentCompleted handler's catch.
            webB1.Document.GetElementById("username").InnerText = set.Y_japan_id;
            webB1.Document.GetElementById("passwd").InnerText = set.Y_japan_pass;
            webB1.Document.GetElementById("persistent").SetAttribute("checked", "");
            webB1.Document.GetElementById(".save").InvokeMember("click");
        }
        /// <summary>
        /// Fills only the password on a page that asks to confirm it.
        /// </summary>
        private void Login2()
        {
            webB1.Document.GetElementById("passwd").InnerText = set.Y_japan_pass;
            webB1.Document.GetElementById("persistent").SetAttribute("checked", "");
            webB1.Document.GetElementById(".save").InvokeMember("click");
        }
        /// <summary>
        /// Takes the text at a fixed child path inside the first contact-info block. The class
        /// attribute is read through the className name, as this control requires.
        /// </summary>
        private void StoreNameGet()
        {
            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("div");
            foreach (HtmlElement heTR in hec1)
            {
                if (heTR.GetAttribute("classname") == "ycMdContactInfo")
                {
                    storename = heTR.Children[0].Children[0].Children[2].Children[1].InnerText;
                    break;
                }
            }
        }

        /// <summary>
        /// Collects every amount cell on a statement page and returns whether it found any.
        /// Example: "12,345円" loses "円" and parses as 12345. AllowThousands alone admits no sign or
        /// surrounding spaces, so such text makes int.Parse throw into the caller's catch.
        /// </summary>
        private bool GetText_utiwake()
        {
            bool ret = false;
            arrWord.Clear();
            arrGold.Clear();
            string stww;
            int intGold;

            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("td");
            foreach (HtmlElement heTR in hec1)
            {
                if (heTR.GetAttribute("ClassName") == "price hdAmt")
                {
                    intGold = 0;
                    intGold = int.Parse(heTR.InnerText.Replace("円", ""), System.Globalization.NumberStyles.AllowThousands);
                    // The label comes from the second-to-last cell of the amount's row.
                    stww = heTR.Parent.Children[heTR.Parent.Children.Count - 2].InnerText;
                    arrWord.Add(stww);
                    arrGold.Add(intGold);
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Changes the month on the statement only if an option for B_int exists, and says whether
        /// it did. If none exists, nothing is submitted and no page load follows for this step.
        /// </summary>
        private bool Change_mm()
        {
            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("select");
            foreach (HtmlElement element in hec1)
            {
                if (element.GetAttribute("name") == "targetYm")
                {
                    foreach (HtmlElement element2 in element.GetElementsByTagName("option"))
                    {
                        if (element2.GetAttribute("value") == B_int.ToString())
                        {
                            // Writes the month into the input named targetYm inside the element
                            // with id "f", not into the select itself, then submits that form.
                            webB1.Document.GetElementById("f").GetElementsByTagName("input").GetElementsByName("targetYm")[0].SetAttribute("value", B_int.ToString());
                            webB1.Document.GetElementById("f").InvokeMember("submit");
                            return true;
                        }
                    }
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// Clicks the first link whose href equals the given URL's string form; with no match,
        /// nothing happens.
        /// </summary>
        private void ATagClick(Uri url)
        {
            HtmlElementCollection links = webB1.Document.Body.GetElementsByTagName("a");
            foreach (HtmlElement link in links)
            {
                if (link.GetAttribute("href") == url.ToString())
                {
                    link.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// Clicks the first element under the body whose whole inner text equals the given text,
        /// and returns whether one was clicked.
        /// </summary>
        private bool TagClick(string _tag, string strInnerText)
        {
            HtmlElementCollection hec = webB1.Document.Body.GetElementsByTagName(_tag);
            foreach (HtmlElement he in hec)
            {
                if (he.InnerText == strInnerText)
                {
                    he.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The same exact-text search as TagClick, reporting a match without clicking.
        /// </summary>
        private bool TagCheck(string _tag, string strInnerText)
        {
            HtmlElementCollection hec = webB1.Document.Body.GetElementsByTagName(_tag);
            foreach (HtmlElement he in hec)
            {
                if (he.InnerText == strInnerText)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Searches the whole document, not only the body, and clicks the first element whose value
        /// attribute matches.
        /// </summary>
        private bool TagValueClick(string _tag, string strValue)
        {
            HtmlElementCollection hec = webB1.Document.GetElementsByTagName(_tag);
            foreach (HtmlElement element in hec)
            {
                if (element.GetAttribute("value") == strValue)
                {
                    element.InvokeMember("click");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The class string must match exactly, so an element with the same classes in another
        /// order or with an extra class is not found.
        /// </summary>
        private HtmlElement TagClass(string _tag, string strValue)
        {
            HtmlElementCollection hec = webB1.Document.GetElementsByTagName(_tag);
            foreach (HtmlElement element in hec)
            {
                if (element.GetAttribute("classname") == strValue)
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the href of the first link whose text matches exactly, or "" if there is none.
        /// </summary>
        private string GetURL(string s)
        {
            HtmlElementCollection links = webB1.Document.GetElementsByTagName("a");
            foreach (HtmlElement element in links)
            {
                if (element.InnerText == s)
                {
                    return element.GetAttribute("href");
                }
            }
            return "";
        }

        private void GetText()
        {
            // Turns labels into the table's month format: "2024年05月" becomes "2024/05".
            string ym_v = L_yymm.Replace("年", "/");
            ym_v = ym_v.Replace("月", "");
            string ym_w = yymm.Replace("年", "/");
            ym_w = ym_w.Replace("月", "");
            string ym_b = B_yymm.Replace("年", "/");
            ym_b = ym_b.Replace("月", "");
            string DEL = "";
            string ww = "";

            foreach (HtmlElement table in webB1.Document.GetElementsByTagName("table"))
            {
                if (table.GetAttribute("id") == "datatable")
                {
                    if (table.Children.Count > 1)
                    {
                        // Display_data sets condition only once the body has a third row with
                        // cells, which this loop over rows 0 to 2 relies on.
                        HtmlElementCollection tr = table.Children[1].GetElementsByTagName("tr");

                        for (int j = 0; j < 3; j++)
                        {
                            ww = tr[j].Children[0].InnerText.Replace("\r\n", "");
                            if (ww == ym_v)
                            {
                                Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[1] + "'");  //2012/12/03以降分類Div
                                DEL = tr[j].Children[1].InnerText;
                                // Sales and access cells keep only the text before "（", with line
                                // breaks and commas removed; the resulting strings are stored in
                                // the row as they are.
                                DEL = DEL.Substring(0, DEL.IndexOf("（")).Replace("\r\n", "");
                                Y_select_W[0]["売上額"] = DEL.Replace(",", "");
                                DEL = tr[j].Children[3].InnerText;
                                DEL = DEL.Replace("\r\n", "");
                                Y_select_W[0]["売上件数"] = DEL.Replace(",", "");
                                DEL = tr[j].Children[9].InnerText;
                                DEL = DEL.Substring(0, DEL.IndexOf("（")).Replace("\r\n", "");
                                Y_select_W[0]["Access"] = DEL.Replace(",", "");
                            }
                            if (ww == ym_w)
                            {
                                Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[1] + "'");
                                DEL = tr[j].Children[1].InnerText;
                                DEL = DEL.Substring(0, DEL.IndexOf("（")).Replace("\r\n", "");
                                Y_select_W[0]["売上額"] = DEL.Replace(",", "");
                                DEL = tr[j].Children[3].InnerText;
                                DEL = DEL.Replace("\r\n", "");
                                Y_select_W[0]["売上件数"] = DEL.Replace(",", "");
                                DEL = tr[j].Children[9].InnerText;
                                DEL = DEL.Substring(0, DEL.IndexOf("（")).Replace("\r\n", "");
                                Y_select_W[0]["Access"] = DEL.Replace(",", "");

                                // Without a previous month, the method stops once the chosen month
                                // is written.
                                if (B_yymm == "") return;
                            }
                            if (ww == ym_b)
                            {
                                Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[1] + "'");
                                DEL = tr[j].Children[1].InnerText;
                                DEL = DEL.Substring(0, DEL.IndexOf("（")).Replace("\r\n", "");
                                Y_select_W[0]["売上額"] = DEL.Replace(",", "");
                                DEL = tr[j].Children[3].InnerText;
                                DEL = DEL.Replace("\r\n", "");
                                Y_select_W[0]["売上件数"] = DEL.Replace(",", "");
                                DEL = tr[j].Children[9].InnerText;
                                DEL = DEL.Substring(0, DEL.IndexOf("（")).Replace("\r\n", "");
                                Y_select_W[0]["Access"] = DEL.Replace(",", "");
                                // After the previous month is written, the remaining rows are not
                                // read, so a next-month row listed later in the first three is
                                // skipped.
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A table without a body restarts polling and returns without writing
                        // anything.
                        timer.Start();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sets condition to 1 once the data table has its body, the body has a third row and that
        /// row has more than one cell.
        /// </summary>
        private void Display_data()
        {
            foreach (HtmlElement table in webB1.Document.GetElementsByTagName("table"))
            {
                if (table.GetAttribute("id") == "datatable" && table.Children.Count > 1)
                {
                    HtmlElement tbody = table.Children[1];
                    if (tbody.Children.Count > 2)
                    {
                        if (tbody.Children[2].Children.Count > 1)
                        {
                            condition = 1;
                            break;
                        }
                    }
                }
            }                    
        }    
//=====================================================================
//
//=====================================================================
        private void GetAds()
        {
            // The step is set before navigating, so the page that loads next is handled as step
            // 80.
            Y_DocCompCondition = 80;
            webB1.Navigate("https://www.storematch.jp/displaypc/reports/");
        }

        /// <summary>
        /// Looks only at the first tbody in the page. The trimmed text of each row's first cell is
        /// compared with storename, and the input inside that cell's second child is clicked.
        /// </summary>
        private bool SelectStore()  //見付かればtrue
        {
            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("tbody");
            foreach (HtmlElement heTR in hec1[0].Children)
            {
                if (heTR.Children[0].InnerText.Trim() == storename)
                {
                    heTR.Children[0].Children[1].GetElementsByTagName("input")[0].InvokeMember("click");
                    return true;
                }
            }
            return false;
        }

        private bool Period_box()
        {
            // Without flag 1 or 3, the start month is not zero-padded: May 2024 gives "2024-5-".
            // With those flags, B_int 202404 gives "2024-04-".
            string S_t = Nyymm.Year.ToString() + "-" + Nyymm.Month.ToString() + "-";
            if (Y_flg == 1 || Y_flg == 3)
            {
                S_t = B_int.ToString().Insert(4, "-") + "-";
            }
            int DDay = DateTime.DaysInMonth(Nyymm.Year, Nyymm.Month);
            string E_t = Nyymm.ToString("yyyy-MM");
            // With flag 2 or 3, the end moves to the next month's last day. Example: flag 3 in May
            // 2024 gives 2024-04-01 to 2024-06-30.
            if (Y_flg == 2 || Y_flg == 3)
            {
                DDay = DateTime.DaysInMonth(L_int / 100, L_int % 100);
                E_t = Nyymm.AddMonths(1).ToString("yyyy-MM");
            }

            int i = 0;
            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("input");
            // The loop stops at end_date, so start_date must come before it in the document. The
            // method returns true only when both fields were set.
            foreach (HtmlElement heTR in hec1)
            {
                if (heTR.GetAttribute("id") == "start_date")
                {
                    heTR.SetAttribute("value", S_t + "01");
                    i++;
                }
                if (heTR.GetAttribute("id") == "end_date")
                {
                    heTR.SetAttribute("value", E_t + "-" + DDay.ToString());
                    i++;
                    break;
                }
            }

            if (i == 2) return true;
            else return false;
        }

        /// <summary>
        /// Reads the item-count text from the second block with this class, and only when its
        /// second child contains "件中".
        /// </summary>
        private string[] getPageInfo()
        {
            int ii = 0;
            string str = "";
            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("div");
            foreach (HtmlElement heTR in hec1)
            {
                if (heTR.GetAttribute("classname") == "txt_box commontable_box")
                {
                    ii++;
                    if (ii == 2)
                    {
                        if (heTR.Children[1].InnerText.Contains("件中"))
                        {
                            str = heTR.Children[1].InnerText;
                            break;
                        }
                    }
                }
            }
            string[] sp = new string[] { " 件中 ", "～", "件" };
            return str.Split(sp, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Clicks the link titled "ページ " followed by the number in the second such block. With no
        /// match, nothing is clicked, no page loads, and step 83 waits.
        /// </summary>
        private void PageBotton(int p)
        {
            int ii = 0;
            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("div");
            foreach (HtmlElement heTR in hec1)
            {
                if (heTR.GetAttribute("classname") == "txt_box commontable_box")
                {
                    ii++;
                    if (ii == 2)
                    {
                        foreach (HtmlElement element in heTR.Children[2].GetElementsByTagName("a"))
                        {
                            if (element.GetAttribute("title") == "ページ " + p.ToString())
                            {
                                element.InvokeMember("click");
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the second table with class mt10, skipping its first row. Each ad is keyed as "Y_"
        /// plus its first cell, and only keys not already in w_Ads are added, so known ads keep
        /// their stored values.
        /// </summary>
        private void GetData()
        {
            string key;
            int iii = 0;
            DataRow[] dr;
            HtmlElementCollection hec1 = webB1.Document.GetElementsByTagName("table");
            foreach (HtmlElement element in hec1)
            {
                if (element.GetAttribute("classname") == "mt10")
                {
                    iii++;
                    if (iii == 2)
                    {
                        for (int i = 1; i < element.Children[0].Children.Count; i++)
                        {
                            key = element.Children[0].Children[i].Children[0].InnerText;
                            key = "Y_" + key;
                            dr = robo_DB1DataSet.w_Ads.Select("ID='" + key + "'");
                            if (dr.Length == 0)
                            {
                                DataRow row = robo_DB1DataSet.w_Ads.NewRow();
                                row["ID"] = key;
                                setData1(row, element.Children[0].Children[i]);
                                robo_DB1DataSet.w_Ads.Rows.Add(row);
                            }
                        }
                    }
                }
            }
        }

        private void setData1(DataRow _row, HtmlElement _tr)
        {
            int mony = 0;

            // The start and end cells are cut at "（" before parsing.
            string S_t = _tr.Children[3].InnerText; //集計初日 2011-07-01 には全角文字が入ってくる
            DateTime N_S = DateTime.Parse(S_t.Substring(0, S_t.IndexOf("（")));
            string E_t = _tr.Children[4].InnerText; //集計最終日 2011-07-31 には全角文字が入ってくる
            DateTime N_E = DateTime.Parse(E_t.Substring(0, E_t.IndexOf("（")));
            _row["Media"] = _tr.Children[1].InnerText;
            _row["Subject"] = _tr.Children[2].InnerText;
            _row["S_term"] = N_S.ToShortDateString();
            _row["E_term"] = N_E.ToShortDateString();
            mony = int.Parse(_tr.Children[6].InnerText, System.Globalization.NumberStyles.AllowThousands);
            _row["Money"] = mony;
            _row["No"] = "1";
            _row["分類"] = cst_1.part[1];
            // in_flg is the start date's yyyyMM, and srtAds sums by it. An ad starting 2024-04-01
            // counts toward April even if it ends in May.
            _row["in_flg"] = N_S.ToString("yyyyMM");
        }

        /// <summary>
        /// Copies the click count, rate and unit price from cells 8 to 10 of an ad row.
        /// </summary>
        private void setData2(DataRow _row, HtmlElement _tr)
        {
            _row["クリック数"] = _tr.Children[8].InnerText;
            _row["クリック率"] = _tr.Children[9].InnerText;
            _row["クリック単価"] = _tr.Children[10].InnerText;
        }

        private void Err_Message(string word)
        {
            MessageBox.Show(word, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Step 110 has no case, so any later page load does nothing while the form closes with
            // Cancel.
            Y_DocCompCondition = 110;
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        private void END_Message()
        {
            label1.Text = "処理中(保存)";
            srtAds();
            // Update writes the added and changed rows of each table to the database; all three
            // are saved in one pass.
            cost_HandTableAdapter.Update(robo_DB1DataSet.Cost_Hand);
            cost_WebTableAdapter.Update(robo_DB1DataSet.Cost_Web);
            w_AdsTableAdapter.Update(robo_DB1DataSet.w_Ads);
            label1.Text = "★★　終了　★★";
            MessageBox.Show("Yahoo! 処理終了", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Y_DocCompCondition = 110;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Sums every amount whose label contains "ポイント" into Point_付与額. Each other amount
        /// overwrites 0_Pay, so the last one wins. Example: amounts 100 and 50 with point labels
        /// and then 2000 give 150 and 2000.
        /// </summary>
        private void srt_seikyu(string ym)
        {
            int point_g = 0;
            int point_r = 0;
            Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + ym + "' AND 分類='" + cst_1.part[1] + "'");

            for (int j = 0; j < arrWord.Count; j++)
            {
                //ポイントは計算して反映
                if (arrWord[j].Contains("ポイント"))
                    point_g += arrGold[j];
                else
                    point_r = arrGold[j];
            }
            Y_select_W[0]["Point_付与額"] = point_g;
            Y_select_W[0]["0_Pay"] = point_r;
        }

        /// <summary>
        /// Only amounts labelled with "ポイント利用" are summed; any other statement row is ignored.
        /// </summary>
        private void srt_uketori(string ym)
        {
            int point_g = 0;
            Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + ym + "' AND 分類='" + cst_1.part[1] + "'");

            for (int j = 0; j < arrWord.Count; j++)
            {
                //ポイントは計算して反映
                if (arrWord[j].Contains("ポイント利用"))
                    point_g += arrGold[j];
            }
            Y_select_W[0]["Point利用額"] = point_g;
        }

        private void srtAds()
        {
            //広告費
            int mony = 0;
            // When no ad matches, Sum returns DBNull, whose text does not parse, so mony stays 0.
            object o = robo_DB1DataSet.w_Ads.Compute("Sum(Money)", "in_flg=" + (Nyymm.Year * 100 + Nyymm.Month));
            int.TryParse(o.ToString(), out mony);
            Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + yymm + "' AND 分類='" + cst_1.part[1] + "'");
            Y_select_W[0]["広告費_固定"] = mony;

            if (Y_flg == 1 || Y_flg == 3)
            {
                mony = 0;
                o = robo_DB1DataSet.w_Ads.Compute("Sum(Money)", "in_flg=" + B_int);
                int.TryParse(o.ToString(), out mony);
                Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + B_yymm + "' AND 分類='" + cst_1.part[1] + "'");
                Y_select_W[0]["広告費_固定"] = mony;
            }

            if (Y_flg == 2 || Y_flg == 3)
            {
                mony = 0;
                o = robo_DB1DataSet.w_Ads.Compute("Sum(Money)", "in_flg=" + L_int);
                int.TryParse(o.ToString(), out mony);
                Y_select_W = robo_DB1DataSet.Cost_Web.Select("月='" + L_yymm + "' AND 分類='" + cst_1.part[1] + "'");
                Y_select_W[0]["広告費_固定"] = mony;
            }
        }
//=====================================================================
//
//=====================================================================
        private void Start_StoreMatch()
        {
            // Opens the ad cost summary, which step 90 reads on load.
            webB1.Navigate("https://www.storematch.jp/oauth/smlogin/");
            Y_DocCompCondition = 90;
        }

        /// <summary>
        /// If the no-data notice is present, the list stays empty. Otherwise, in the second table
        /// with class "list report", row 6 gives the amount in cell 1 and, when the row has more
        /// cells, cell 2, with commas and "円" removed.
        /// </summary>
        private void S_GetData1(List<string> arrCCP)
        {
            int ii = 0;
            if (webB1.Document.Body.InnerText.IndexOf("※指定期間のデータはありません。") >= 0)
            {
            }
            else
            {
                foreach (HtmlElement table in webB1.Document.Body.GetElementsByTagName("table"))
                {
                    if (table.GetAttribute("className") == "list report")
                    {
                        ii++;
                        if (ii == 2)
                        {
                            HtmlElementCollection hec = table.GetElementsByTagName("tr");
                            if (hec.Count > 0)
                            {
                                arrCCP.Add(hec[6].Children[1].InnerText.Replace(",", "").Replace("円", ""));
                                if (hec[6].Children.Count > 2) arrCCP.Add(hec[6].Children[2].InnerText.Replace(",", "").Replace("円", ""));
                                /* 表示結果の中に、削除やコピー数が無い場合の考慮が必要 */
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
