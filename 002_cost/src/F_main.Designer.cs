namespace cost
{
    partial class F_main
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ValueSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebGetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PaymentCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CSV化ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.グラフ表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.mm_combo1 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.R_label2 = new System.Windows.Forms.Label();
            this.Y_label2 = new System.Windows.Forms.Label();
            this.sum2 = new System.Windows.Forms.Label();
            this.R_label3 = new System.Windows.Forms.Label();
            this.Y_label3 = new System.Windows.Forms.Label();
            this.sum3 = new System.Windows.Forms.Label();
            this.R_label4 = new System.Windows.Forms.Label();
            this.Y_label4 = new System.Windows.Forms.Label();
            this.sum4 = new System.Windows.Forms.Label();
            this.R_label5 = new System.Windows.Forms.Label();
            this.Y_label5 = new System.Windows.Forms.Label();
            this.sum5 = new System.Windows.Forms.Label();
            this.R_label6 = new System.Windows.Forms.Label();
            this.Y_label6 = new System.Windows.Forms.Label();
            this.sum6 = new System.Windows.Forms.Label();
            this.R_label7 = new System.Windows.Forms.Label();
            this.Y_label7 = new System.Windows.Forms.Label();
            this.sum7 = new System.Windows.Forms.Label();
            this.R_label8 = new System.Windows.Forms.Label();
            this.Y_label8 = new System.Windows.Forms.Label();
            this.sum8 = new System.Windows.Forms.Label();
            this.R_label9 = new System.Windows.Forms.Label();
            this.Y_label9 = new System.Windows.Forms.Label();
            this.sum9 = new System.Windows.Forms.Label();
            this.R_label10 = new System.Windows.Forms.Label();
            this.Y_label10 = new System.Windows.Forms.Label();
            this.sum10 = new System.Windows.Forms.Label();
            this.R_label_1Subtotal = new System.Windows.Forms.Label();
            this.Y_label_1Subtotal = new System.Windows.Forms.Label();
            this.sum__1Subtotal = new System.Windows.Forms.Label();
            this.R_label11 = new System.Windows.Forms.Label();
            this.Y_label11 = new System.Windows.Forms.Label();
            this.sum11 = new System.Windows.Forms.Label();
            this.R_label12 = new System.Windows.Forms.Label();
            this.Y_label12 = new System.Windows.Forms.Label();
            this.sum12 = new System.Windows.Forms.Label();
            this.R_label13 = new System.Windows.Forms.Label();
            this.Y_label13 = new System.Windows.Forms.Label();
            this.sum13 = new System.Windows.Forms.Label();
            this.R_label14 = new System.Windows.Forms.Label();
            this.Y_label14 = new System.Windows.Forms.Label();
            this.sum14 = new System.Windows.Forms.Label();
            this.R_label15 = new System.Windows.Forms.Label();
            this.Y_label15 = new System.Windows.Forms.Label();
            this.sum15 = new System.Windows.Forms.Label();
            this.R_label16 = new System.Windows.Forms.Label();
            this.Y_label16 = new System.Windows.Forms.Label();
            this.sum16 = new System.Windows.Forms.Label();
            this.R_label17 = new System.Windows.Forms.Label();
            this.Y_label17 = new System.Windows.Forms.Label();
            this.sum17 = new System.Windows.Forms.Label();
            this.R_label18 = new System.Windows.Forms.Label();
            this.Y_label18 = new System.Windows.Forms.Label();
            this.sum18 = new System.Windows.Forms.Label();
            this.R_label_2Subtotal = new System.Windows.Forms.Label();
            this.Y_label_2Subtotal = new System.Windows.Forms.Label();
            this.sum__2Subtotal = new System.Windows.Forms.Label();
            this.R_memo_hand = new System.Windows.Forms.Label();
            this.Y_memo_hand = new System.Windows.Forms.Label();
            this.R_Total_label = new System.Windows.Forms.Label();
            this.Y_Total_label = new System.Windows.Forms.Label();
            this.all_Total_label = new System.Windows.Forms.Label();
            this.R_Pay2 = new System.Windows.Forms.Label();
            this.Y_Pay2 = new System.Windows.Forms.Label();
            this.Sum_Pay2 = new System.Windows.Forms.Label();
            this.R_Pay3 = new System.Windows.Forms.Label();
            this.Y_Pay3 = new System.Windows.Forms.Label();
            this.Sum_Pay3 = new System.Windows.Forms.Label();
            this.R_Pay8 = new System.Windows.Forms.Label();
            this.Y_Pay8 = new System.Windows.Forms.Label();
            this.Sum_Pay8 = new System.Windows.Forms.Label();
            this.R_Pay7 = new System.Windows.Forms.Label();
            this.Y_Pay7 = new System.Windows.Forms.Label();
            this.Sum_Pay7 = new System.Windows.Forms.Label();
            this.R_Pay4 = new System.Windows.Forms.Label();
            this.Y_Pay4 = new System.Windows.Forms.Label();
            this.Sum_Pay4 = new System.Windows.Forms.Label();
            this.R_Pay10 = new System.Windows.Forms.Label();
            this.Y_Pay10 = new System.Windows.Forms.Label();
            this.Sum_Pay10 = new System.Windows.Forms.Label();
            this.R_Pay5 = new System.Windows.Forms.Label();
            this.Y_Pay5 = new System.Windows.Forms.Label();
            this.Sum_Pay5 = new System.Windows.Forms.Label();
            this.R_Pay6 = new System.Windows.Forms.Label();
            this.Y_Pay6 = new System.Windows.Forms.Label();
            this.Sum_Pay6 = new System.Windows.Forms.Label();
            this.R_Pay9 = new System.Windows.Forms.Label();
            this.Y_Pay9 = new System.Windows.Forms.Label();
            this.Sum_Pay9 = new System.Windows.Forms.Label();
            this.R_Pay_1Subtotal = new System.Windows.Forms.Label();
            this.Y_Pay_1Subtotal = new System.Windows.Forms.Label();
            this.sum_Pay_1Subtotal = new System.Windows.Forms.Label();
            this.R_Pay17 = new System.Windows.Forms.Label();
            this.Y_Pay17 = new System.Windows.Forms.Label();
            this.Sum_Pay17 = new System.Windows.Forms.Label();
            this.R_Pay11 = new System.Windows.Forms.Label();
            this.Y_Pay11 = new System.Windows.Forms.Label();
            this.Sum_Pay11 = new System.Windows.Forms.Label();
            this.R_Pay12 = new System.Windows.Forms.Label();
            this.Y_Pay12 = new System.Windows.Forms.Label();
            this.Sum_Pay12 = new System.Windows.Forms.Label();
            this.R_Pay13 = new System.Windows.Forms.Label();
            this.Y_Pay13 = new System.Windows.Forms.Label();
            this.Sum_Pay13 = new System.Windows.Forms.Label();
            this.R_Pay14 = new System.Windows.Forms.Label();
            this.Y_Pay14 = new System.Windows.Forms.Label();
            this.Sum_Pay14 = new System.Windows.Forms.Label();
            this.R_Pay15 = new System.Windows.Forms.Label();
            this.Y_Pay15 = new System.Windows.Forms.Label();
            this.Sum_Pay15 = new System.Windows.Forms.Label();
            this.R_Pay16 = new System.Windows.Forms.Label();
            this.Y_Pay16 = new System.Windows.Forms.Label();
            this.Sum_Pay16 = new System.Windows.Forms.Label();
            this.R_Pay18 = new System.Windows.Forms.Label();
            this.Y_Pay18 = new System.Windows.Forms.Label();
            this.Sum_Pay18 = new System.Windows.Forms.Label();
            this.R_Pay_2Subtotal = new System.Windows.Forms.Label();
            this.Y_Pay_2Subtotal = new System.Windows.Forms.Label();
            this.sum_Pay_2Subtotal = new System.Windows.Forms.Label();
            this.R_Total_pay = new System.Windows.Forms.Label();
            this.Y_Total_pay = new System.Windows.Forms.Label();
            this.Total_pay = new System.Windows.Forms.Label();
            this.R2 = new System.Windows.Forms.Label();
            this.Y2 = new System.Windows.Forms.Label();
            this.sum_2 = new System.Windows.Forms.Label();
            this.R3 = new System.Windows.Forms.Label();
            this.R_uriage = new System.Windows.Forms.Label();
            this.Y_uriage = new System.Windows.Forms.Label();
            this.sum_uriage = new System.Windows.Forms.Label();
            this.R20 = new System.Windows.Forms.Label();
            this.Y20 = new System.Windows.Forms.Label();
            this.sum_20 = new System.Windows.Forms.Label();
            this.R19 = new System.Windows.Forms.Label();
            this.Y19 = new System.Windows.Forms.Label();
            this.sum_19 = new System.Windows.Forms.Label();
            this.R_access = new System.Windows.Forms.Label();
            this.Y_access = new System.Windows.Forms.Label();
            this.sum_access = new System.Windows.Forms.Label();
            this.R_ads = new System.Windows.Forms.Label();
            this.Y_ads = new System.Windows.Forms.Label();
            this.sum_ads = new System.Windows.Forms.Label();
            this.R_hit = new System.Windows.Forms.Label();
            this.Y_hit = new System.Windows.Forms.Label();
            this.sum_hit = new System.Windows.Forms.Label();
            this.R_buy = new System.Windows.Forms.Label();
            this.Y_buy = new System.Windows.Forms.Label();
            this.sum_buy = new System.Windows.Forms.Label();
            this.R3_rate = new System.Windows.Forms.Label();
            this.R2_day = new System.Windows.Forms.Label();
            this.Y2_day = new System.Windows.Forms.Label();
            this.sum_day = new System.Windows.Forms.Label();
            this.R_man = new System.Windows.Forms.Label();
            this.Y_man = new System.Windows.Forms.Label();
            this.sum_man = new System.Windows.Forms.Label();
            this.R_ads_rate = new System.Windows.Forms.Label();
            this.Y_ads_rate = new System.Windows.Forms.Label();
            this.sum_rate = new System.Windows.Forms.Label();
            this.R4_rate = new System.Windows.Forms.Label();
            this.Y4_rate = new System.Windows.Forms.Label();
            this.sum_4rate = new System.Windows.Forms.Label();
            this.label_day = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.R20_day = new System.Windows.Forms.Label();
            this.Y20_day = new System.Windows.Forms.Label();
            this.sum20_day = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.R_avg_hit = new System.Windows.Forms.Label();
            this.Y_avg_hit = new System.Windows.Forms.Label();
            this.sum_avg_hit = new System.Windows.Forms.Label();
            this.robo_DB1DataSet = new cost.Robo_DB1DataSet();
            this.cost_WebTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter();
            this.cost_HandTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter();
            this.tableAdapterManager = new cost.Robo_DB1DataSetTableAdapters.TableAdapterManager();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.LPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1161, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // MenuToolStripMenuItem
            // 
            this.MenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingToolStripMenuItem,
            this.ValueSetToolStripMenuItem,
            this.WebGetToolStripMenuItem,
            this.PaymentCSVToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.CSV化ToolStripMenuItem1,
            this.グラフ表示ToolStripMenuItem});
            this.MenuToolStripMenuItem.Name = "MenuToolStripMenuItem";
            this.MenuToolStripMenuItem.Text = "メニュー";
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Text = "入力欄設定";
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.SettingToolStripMenuItem_Click);
            // 
            // ValueSetToolStripMenuItem
            // 
            this.ValueSetToolStripMenuItem.Name = "ValueSetToolStripMenuItem";
            this.ValueSetToolStripMenuItem.Text = "数値設定";
            this.ValueSetToolStripMenuItem.Click += new System.EventHandler(this.ValueSetToolStripMenuItem_Click);
            // 
            // WebGetToolStripMenuItem
            // 
            this.WebGetToolStripMenuItem.Name = "WebGetToolStripMenuItem";
            this.WebGetToolStripMenuItem.Text = "データ取得";
            this.WebGetToolStripMenuItem.Click += new System.EventHandler(this.WebGetToolStripMenuItem_Click);
            // 
            // PaymentCSVToolStripMenuItem
            // 
            this.PaymentCSVToolStripMenuItem.Name = "PaymentCSVToolStripMenuItem";
            this.PaymentCSVToolStripMenuItem.Text = "CSVファイル取得";
            this.PaymentCSVToolStripMenuItem.Click += new System.EventHandler(this.PaymentCSVToolStripMenuItem_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Text = "情報削除";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // CSV化ToolStripMenuItem1
            // 
            this.CSV化ToolStripMenuItem1.Name = "CSV化ToolStripMenuItem1";
            this.CSV化ToolStripMenuItem1.Text = "CSV化";
            this.CSV化ToolStripMenuItem1.Click += new System.EventHandler(this.CSV化ToolStripMenuItem1_Click);
            // 
            // グラフ表示ToolStripMenuItem
            // 
            this.グラフ表示ToolStripMenuItem.Name = "グラフ表示ToolStripMenuItem";
            this.グラフ表示ToolStripMenuItem.Text = "グラフ表示";
            this.グラフ表示ToolStripMenuItem.Click += new System.EventHandler(this.グラフ表示ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "対象月";
            // 
            // mm_combo1
            // 
            this.mm_combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mm_combo1.FormattingEnabled = true;
            this.mm_combo1.Location = new System.Drawing.Point(64, 33);
            this.mm_combo1.Name = "mm_combo1";
            this.mm_combo1.Size = new System.Drawing.Size(115, 20);
            this.mm_combo1.TabIndex = 2;
            this.mm_combo1.TextChanged += new System.EventHandler(this.mm_combo1_TextChanged);
            // Mono の DropDownList は選択が変わっても TextChanged を出さないので、選択の変更でも再計算する
            this.mm_combo1.SelectedIndexChanged += new System.EventHandler(this.mm_combo1_TextChanged);
            // 
            // tableLayoutPanel1 (当月数値)
            // 
            this.Grid(this.tableLayoutPanel1, "tableLayoutPanel1", 12, 62, 21);
            this.tableLayoutPanel1.RowStyles[20].Height = 36F;
            this.tableLayoutPanel1.Height += 16;
            this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel1_CellPaint);
            this.Header(this.tableLayoutPanel1, "当月数値");
            this.Row(this.tableLayoutPanel1, 1, "受注売上", this.R_label2, this.Y_label2, this.sum2);
            this.Row(this.tableLayoutPanel1, 2, "Coupon利用額", this.R_label3, this.Y_label3, this.sum3);
            this.Row(this.tableLayoutPanel1, 3, "Point付与額", this.R_label4, this.Y_label4, this.sum4);
            this.Row(this.tableLayoutPanel1, 4, "広告費_固定", this.R_label5, this.Y_label5, this.sum5);
            this.Row(this.tableLayoutPanel1, 5, "広告費_CPC", this.R_label6, this.Y_label6, this.sum6);
            this.Row(this.tableLayoutPanel1, 6, "0_Pay", this.R_label7, this.Y_label7, this.sum7);
            this.Row(this.tableLayoutPanel1, 7, "1_Pay", this.R_label8, this.Y_label8, this.sum8);
            this.Row(this.tableLayoutPanel1, 8, "2_Pay", this.R_label9, this.Y_label9, this.sum9);
            this.Row(this.tableLayoutPanel1, 9, "3_Pay", this.R_label10, this.Y_label10, this.sum10);
            this.Row(this.tableLayoutPanel1, 10, "小計", this.R_label_1Subtotal, this.Y_label_1Subtotal, this.sum__1Subtotal);
            this.Row(this.tableLayoutPanel1, 11, "クレジット", this.R_label11, this.Y_label11, this.sum11);
            this.Row(this.tableLayoutPanel1, 12, "銀行", this.R_label12, this.Y_label12, this.sum12);
            this.Row(this.tableLayoutPanel1, 13, "郵便局", this.R_label13, this.Y_label13, this.sum13);
            this.Row(this.tableLayoutPanel1, 14, "代引き", this.R_label14, this.Y_label14, this.sum14);
            this.Row(this.tableLayoutPanel1, 15, "後払い", this.R_label15, this.Y_label15, this.sum15);
            this.Row(this.tableLayoutPanel1, 16, "コンビニ", this.R_label16, this.Y_label16, this.sum16);
            this.Row(this.tableLayoutPanel1, 17, "Point利用額", this.R_label17, this.Y_label17, this.sum17);
            this.Row(this.tableLayoutPanel1, 18, "その他", this.R_label18, this.Y_label18, this.sum18);
            this.Row(this.tableLayoutPanel1, 19, "小計", this.R_label_2Subtotal, this.Y_label_2Subtotal, this.sum__2Subtotal);
            this.Row(this.tableLayoutPanel1, 20, "メモ", null, null, null);
            this.Cell(this.tableLayoutPanel1, this.R_memo_hand, "", 1, 20, System.Drawing.ContentAlignment.TopLeft);
            this.Cell(this.tableLayoutPanel1, this.Y_memo_hand, "", 2, 20, System.Drawing.ContentAlignment.TopLeft);
            // 
            // tableLayoutPanel2 (当月数値の合計)
            // 
            this.Grid(this.tableLayoutPanel2, "tableLayoutPanel2", 12, 552, 2);
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            this.Header(this.tableLayoutPanel2, "当月合計");
            this.Row(this.tableLayoutPanel2, 1, "合計", this.R_Total_label, this.Y_Total_label, this.all_Total_label);
            // 
            // LPanel1 (支払)
            // 
            this.Grid(this.LPanel1, "LPanel1", 396, 62, 20);
            this.LPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.LPanel1_CellPaint);
            this.Header(this.LPanel1, "支払");
            this.Row(this.LPanel1, 1, "売上", this.R_Pay2, this.Y_Pay2, this.Sum_Pay2);
            this.Row(this.LPanel1, 2, "Coupon利用額", this.R_Pay3, this.Y_Pay3, this.Sum_Pay3);
            this.Row(this.LPanel1, 3, "代引き_Pay", this.R_Pay8, this.Y_Pay8, this.Sum_Pay8);
            this.Row(this.LPanel1, 4, "配送料", this.R_Pay7, this.Y_Pay7, this.Sum_Pay7);
            this.Row(this.LPanel1, 5, "Point_付与額", this.R_Pay4, this.Y_Pay4, this.Sum_Pay4);
            this.Row(this.LPanel1, 6, "3_Pay", this.R_Pay10, this.Y_Pay10, this.Sum_Pay10);
            this.Row(this.LPanel1, 7, "広告費_固定", this.R_Pay5, this.Y_Pay5, this.Sum_Pay5);
            this.Row(this.LPanel1, 8, "広告費_CPC", this.R_Pay6, this.Y_Pay6, this.Sum_Pay6);
            this.Row(this.LPanel1, 9, "後納_Pay", this.R_Pay9, this.Y_Pay9, this.Sum_Pay9);
            this.Row(this.LPanel1, 10, "小計", this.R_Pay_1Subtotal, this.Y_Pay_1Subtotal, this.sum_Pay_1Subtotal);
            this.Row(this.LPanel1, 11, "固定費", this.R_Pay17, this.Y_Pay17, this.Sum_Pay17);
            this.Row(this.LPanel1, 12, "人件費", this.R_Pay11, this.Y_Pay11, this.Sum_Pay11);
            this.Row(this.LPanel1, 13, "設備投資", this.R_Pay12, this.Y_Pay12, this.Sum_Pay12);
            this.Row(this.LPanel1, 14, "外注", this.R_Pay13, this.Y_Pay13, this.Sum_Pay13);
            this.Row(this.LPanel1, 15, "仕入", this.R_Pay14, this.Y_Pay14, this.Sum_Pay14);
            this.Row(this.LPanel1, 16, "その他費用", this.R_Pay15, this.Y_Pay15, this.Sum_Pay15);
            this.Row(this.LPanel1, 17, "製造原価", this.R_Pay16, this.Y_Pay16, this.Sum_Pay16);
            this.Row(this.LPanel1, 18, "顧問料", this.R_Pay18, this.Y_Pay18, this.Sum_Pay18);
            this.Row(this.LPanel1, 19, "小計", this.R_Pay_2Subtotal, this.Y_Pay_2Subtotal, this.sum_Pay_2Subtotal);
            // 
            // tableLayoutPanel6 (支払の合計)
            // 
            this.Grid(this.tableLayoutPanel6, "tableLayoutPanel6", 396, 552, 2);
            this.tableLayoutPanel6.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel6_CellPaint);
            this.Header(this.tableLayoutPanel6, "支払合計");
            this.Row(this.tableLayoutPanel6, 1, "合計", this.R_Total_pay, this.Y_Total_pay, this.Total_pay);
            // 
            // tableLayoutPanel3 (売上)
            // 
            this.Grid(this.tableLayoutPanel3, "tableLayoutPanel3", 780, 62, 8);
            this.tableLayoutPanel3.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel3_CellPaint);
            this.Header(this.tableLayoutPanel3, "売上");
            this.Row(this.tableLayoutPanel3, 1, "受注売上", this.R2, this.Y2, this.sum_2);
            this.Row(this.tableLayoutPanel3, 2, "返品", this.R3, null, null);
            this.Row(this.tableLayoutPanel3, 3, "純売上", this.R_uriage, this.Y_uriage, this.sum_uriage);
            this.Row(this.tableLayoutPanel3, 4, "目標売上", this.R20, this.Y20, this.sum_20);
            this.Row(this.tableLayoutPanel3, 5, "売上件数", this.R19, this.Y19, this.sum_19);
            this.Row(this.tableLayoutPanel3, 6, "Access数", this.R_access, this.Y_access, this.sum_access);
            this.Row(this.tableLayoutPanel3, 7, "広告費", this.R_ads, this.Y_ads, this.sum_ads);
            // 
            // tableLayoutPanel4 (率)
            // 
            this.Grid(this.tableLayoutPanel4, "tableLayoutPanel4", 780, 242, 8);
            this.tableLayoutPanel4.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel4_CellPaint);
            this.Header(this.tableLayoutPanel4, "率・単価");
            this.Row(this.tableLayoutPanel4, 1, "目標到達率", this.R_hit, this.Y_hit, this.sum_hit);
            this.Row(this.tableLayoutPanel4, 2, "購入率", this.R_buy, this.Y_buy, this.sum_buy);
            this.Row(this.tableLayoutPanel4, 3, "返品率", this.R3_rate, null, null);
            this.Row(this.tableLayoutPanel4, 4, "一日の売上高", this.R2_day, this.Y2_day, this.sum_day);
            this.Row(this.tableLayoutPanel4, 5, "人単価", this.R_man, this.Y_man, this.sum_man);
            this.Row(this.tableLayoutPanel4, 6, "広告費率", this.R_ads_rate, this.Y_ads_rate, this.sum_rate);
            this.Row(this.tableLayoutPanel4, 7, "送料率", this.R4_rate, this.Y4_rate, this.sum_4rate);
            // 
            // tableLayoutPanel5 (日割)
            // 
            this.Grid(this.tableLayoutPanel5, "tableLayoutPanel5", 780, 422, 3);
            this.tableLayoutPanel5.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel5_CellPaint);
            this.Header(this.tableLayoutPanel5, null);
            this.Cell(this.tableLayoutPanel5, this.label_day, "日計算", 0, 0, System.Drawing.ContentAlignment.MiddleCenter);
            this.Row(this.tableLayoutPanel5, 1, null, this.R20_day, this.Y20_day, this.sum20_day);
            this.Cell(this.tableLayoutPanel5, this.label68, "日割目標", 0, 1, System.Drawing.ContentAlignment.MiddleLeft);
            this.Row(this.tableLayoutPanel5, 2, null, this.R_avg_hit, this.Y_avg_hit, this.sum_avg_hit);
            this.Cell(this.tableLayoutPanel5, this.label69, "日割到達率", 0, 2, System.Drawing.ContentAlignment.MiddleLeft);
            // 
            // robo_DB1DataSet
            // 
            this.robo_DB1DataSet.DataSetName = "Robo_DB1DataSet";
            this.robo_DB1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cost_WebTableAdapter
            // 
            this.cost_WebTableAdapter.ClearBeforeFill = true;
            // 
            // cost_HandTableAdapter
            // 
            this.cost_HandTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Cost_HandTableAdapter = this.cost_HandTableAdapter;
            this.tableAdapterManager.Cost_WebTableAdapter = this.cost_WebTableAdapter;
            this.tableAdapterManager.UpdateOrder = cost.Robo_DB1DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.w_Ads_SearchTableAdapter = null;
            this.tableAdapterManager.w_AdsTableAdapter = null;
            this.tableAdapterManager.w_CouponTableAdapter = null;
            this.tableAdapterManager.w_PointTableAdapter = null;
            this.tableAdapterManager.x_Group1TableAdapter = null;
            // 
            // F_main
            // 
            // 表の行・列の幅は固定値のため拡大縮小しない (Mono は TableLayoutPanel の行・列を拡大しない)
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1161, 607);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.LPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.mm_combo1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "F_main";
            this.Text = "売上・費用集計";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_main_FormClosing);
            this.Load += new System.EventHandler(this.F_main_Load);
            this.Shown += new System.EventHandler(this.F_main_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.LPanel1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //表の列 (項目名 | 楽天 | Yahoo! | 合計) と行 (高さ 20) を設定する
        private void Grid(System.Windows.Forms.TableLayoutPanel p, string name, int x, int y, int rows)
        {
            p.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            p.ColumnCount = 4;
            p.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            for (int i = 0; i < 3; i++)
                p.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            p.RowCount = rows;
            for (int i = 0; i < rows; i++)
                p.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            p.Location = new System.Drawing.Point(x, y);
            p.Name = name;
            p.Size = new System.Drawing.Size(369, rows * 21 + 1);
        }

        //見出し行 (行 0): 項目名 (null なら置かない) と 楽天 / Yahoo! / 合計
        private void Header(System.Windows.Forms.TableLayoutPanel p, string caption)
        {
            if (caption != null)
                this.Cell(p, new System.Windows.Forms.Label(), caption, 0, 0, System.Drawing.ContentAlignment.MiddleCenter);
            this.Cell(p, new System.Windows.Forms.Label(), "楽天", 1, 0, System.Drawing.ContentAlignment.MiddleCenter);
            this.Cell(p, new System.Windows.Forms.Label(), "Yahoo!", 2, 0, System.Drawing.ContentAlignment.MiddleCenter);
            this.Cell(p, new System.Windows.Forms.Label(), "合計", 3, 0, System.Drawing.ContentAlignment.MiddleCenter);
        }

        //一行: 項目名 (null なら置かない) と 楽天 / Yahoo! / 合計 の数値 (null の欄は空)
        private void Row(System.Windows.Forms.TableLayoutPanel p, int row, string caption,
            System.Windows.Forms.Label r, System.Windows.Forms.Label y, System.Windows.Forms.Label s)
        {
            if (caption != null)
                this.Cell(p, new System.Windows.Forms.Label(), caption, 0, row, System.Drawing.ContentAlignment.MiddleLeft);
            System.Windows.Forms.Label[] figures = { r, y, s };
            for (int i = 0; i < 3; i++)
                if (figures[i] != null)
                    this.Cell(p, figures[i], "0", i + 1, row, System.Drawing.ContentAlignment.MiddleRight);
        }

        //ラベルの共通設定をしてセルに置く (背景は CellPaint の色、見出し行は白字)
        private void Cell(System.Windows.Forms.TableLayoutPanel p, System.Windows.Forms.Label l, string text,
            int col, int row, System.Drawing.ContentAlignment align)
        {
            l.BackColor = System.Drawing.Color.Transparent;
            l.Dock = System.Windows.Forms.DockStyle.Fill;
            l.Margin = new System.Windows.Forms.Padding(0);
            l.Text = text;
            l.TextAlign = align;
            if (row == 0)
                l.ForeColor = System.Drawing.Color.White;
            p.Controls.Add(l, col, row);
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ValueSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WebGetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PaymentCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CSV化ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem グラフ表示ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mm_combo1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel LPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label R_label2;
        private System.Windows.Forms.Label Y_label2;
        private System.Windows.Forms.Label sum2;
        private System.Windows.Forms.Label R_label3;
        private System.Windows.Forms.Label Y_label3;
        private System.Windows.Forms.Label sum3;
        private System.Windows.Forms.Label R_label4;
        private System.Windows.Forms.Label Y_label4;
        private System.Windows.Forms.Label sum4;
        private System.Windows.Forms.Label R_label5;
        private System.Windows.Forms.Label Y_label5;
        private System.Windows.Forms.Label sum5;
        private System.Windows.Forms.Label R_label6;
        private System.Windows.Forms.Label Y_label6;
        private System.Windows.Forms.Label sum6;
        private System.Windows.Forms.Label R_label7;
        private System.Windows.Forms.Label Y_label7;
        private System.Windows.Forms.Label sum7;
        private System.Windows.Forms.Label R_label8;
        private System.Windows.Forms.Label Y_label8;
        private System.Windows.Forms.Label sum8;
        private System.Windows.Forms.Label R_label9;
        private System.Windows.Forms.Label Y_label9;
        private System.Windows.Forms.Label sum9;
        private System.Windows.Forms.Label R_label10;
        private System.Windows.Forms.Label Y_label10;
        private System.Windows.Forms.Label sum10;
        private System.Windows.Forms.Label R_label_1Subtotal;
        private System.Windows.Forms.Label Y_label_1Subtotal;
        private System.Windows.Forms.Label sum__1Subtotal;
        private System.Windows.Forms.Label R_label11;
        private System.Windows.Forms.Label Y_label11;
        private System.Windows.Forms.Label sum11;
        private System.Windows.Forms.Label R_label12;
        private System.Windows.Forms.Label Y_label12;
        private System.Windows.Forms.Label sum12;
        private System.Windows.Forms.Label R_label13;
        private System.Windows.Forms.Label Y_label13;
        private System.Windows.Forms.Label sum13;
        private System.Windows.Forms.Label R_label14;
        private System.Windows.Forms.Label Y_label14;
        private System.Windows.Forms.Label sum14;
        private System.Windows.Forms.Label R_label15;
        private System.Windows.Forms.Label Y_label15;
        private System.Windows.Forms.Label sum15;
        private System.Windows.Forms.Label R_label16;
        private System.Windows.Forms.Label Y_label16;
        private System.Windows.Forms.Label sum16;
        private System.Windows.Forms.Label R_label17;
        private System.Windows.Forms.Label Y_label17;
        private System.Windows.Forms.Label sum17;
        private System.Windows.Forms.Label R_label18;
        private System.Windows.Forms.Label Y_label18;
        private System.Windows.Forms.Label sum18;
        private System.Windows.Forms.Label R_label_2Subtotal;
        private System.Windows.Forms.Label Y_label_2Subtotal;
        private System.Windows.Forms.Label sum__2Subtotal;
        private System.Windows.Forms.Label R_memo_hand;
        private System.Windows.Forms.Label Y_memo_hand;
        private System.Windows.Forms.Label R_Total_label;
        private System.Windows.Forms.Label Y_Total_label;
        private System.Windows.Forms.Label all_Total_label;
        private System.Windows.Forms.Label R_Pay2;
        private System.Windows.Forms.Label Y_Pay2;
        private System.Windows.Forms.Label Sum_Pay2;
        private System.Windows.Forms.Label R_Pay3;
        private System.Windows.Forms.Label Y_Pay3;
        private System.Windows.Forms.Label Sum_Pay3;
        private System.Windows.Forms.Label R_Pay8;
        private System.Windows.Forms.Label Y_Pay8;
        private System.Windows.Forms.Label Sum_Pay8;
        private System.Windows.Forms.Label R_Pay7;
        private System.Windows.Forms.Label Y_Pay7;
        private System.Windows.Forms.Label Sum_Pay7;
        private System.Windows.Forms.Label R_Pay4;
        private System.Windows.Forms.Label Y_Pay4;
        private System.Windows.Forms.Label Sum_Pay4;
        private System.Windows.Forms.Label R_Pay10;
        private System.Windows.Forms.Label Y_Pay10;
        private System.Windows.Forms.Label Sum_Pay10;
        private System.Windows.Forms.Label R_Pay5;
        private System.Windows.Forms.Label Y_Pay5;
        private System.Windows.Forms.Label Sum_Pay5;
        private System.Windows.Forms.Label R_Pay6;
        private System.Windows.Forms.Label Y_Pay6;
        private System.Windows.Forms.Label Sum_Pay6;
        private System.Windows.Forms.Label R_Pay9;
        private System.Windows.Forms.Label Y_Pay9;
        private System.Windows.Forms.Label Sum_Pay9;
        private System.Windows.Forms.Label R_Pay_1Subtotal;
        private System.Windows.Forms.Label Y_Pay_1Subtotal;
        private System.Windows.Forms.Label sum_Pay_1Subtotal;
        private System.Windows.Forms.Label R_Pay17;
        private System.Windows.Forms.Label Y_Pay17;
        private System.Windows.Forms.Label Sum_Pay17;
        private System.Windows.Forms.Label R_Pay11;
        private System.Windows.Forms.Label Y_Pay11;
        private System.Windows.Forms.Label Sum_Pay11;
        private System.Windows.Forms.Label R_Pay12;
        private System.Windows.Forms.Label Y_Pay12;
        private System.Windows.Forms.Label Sum_Pay12;
        private System.Windows.Forms.Label R_Pay13;
        private System.Windows.Forms.Label Y_Pay13;
        private System.Windows.Forms.Label Sum_Pay13;
        private System.Windows.Forms.Label R_Pay14;
        private System.Windows.Forms.Label Y_Pay14;
        private System.Windows.Forms.Label Sum_Pay14;
        private System.Windows.Forms.Label R_Pay15;
        private System.Windows.Forms.Label Y_Pay15;
        private System.Windows.Forms.Label Sum_Pay15;
        private System.Windows.Forms.Label R_Pay16;
        private System.Windows.Forms.Label Y_Pay16;
        private System.Windows.Forms.Label Sum_Pay16;
        private System.Windows.Forms.Label R_Pay18;
        private System.Windows.Forms.Label Y_Pay18;
        private System.Windows.Forms.Label Sum_Pay18;
        private System.Windows.Forms.Label R_Pay_2Subtotal;
        private System.Windows.Forms.Label Y_Pay_2Subtotal;
        private System.Windows.Forms.Label sum_Pay_2Subtotal;
        private System.Windows.Forms.Label R_Total_pay;
        private System.Windows.Forms.Label Y_Total_pay;
        private System.Windows.Forms.Label Total_pay;
        private System.Windows.Forms.Label R2;
        private System.Windows.Forms.Label Y2;
        private System.Windows.Forms.Label sum_2;
        private System.Windows.Forms.Label R3;
        private System.Windows.Forms.Label R_uriage;
        private System.Windows.Forms.Label Y_uriage;
        private System.Windows.Forms.Label sum_uriage;
        private System.Windows.Forms.Label R20;
        private System.Windows.Forms.Label Y20;
        private System.Windows.Forms.Label sum_20;
        private System.Windows.Forms.Label R19;
        private System.Windows.Forms.Label Y19;
        private System.Windows.Forms.Label sum_19;
        private System.Windows.Forms.Label R_access;
        private System.Windows.Forms.Label Y_access;
        private System.Windows.Forms.Label sum_access;
        private System.Windows.Forms.Label R_ads;
        private System.Windows.Forms.Label Y_ads;
        private System.Windows.Forms.Label sum_ads;
        private System.Windows.Forms.Label R_hit;
        private System.Windows.Forms.Label Y_hit;
        private System.Windows.Forms.Label sum_hit;
        private System.Windows.Forms.Label R_buy;
        private System.Windows.Forms.Label Y_buy;
        private System.Windows.Forms.Label sum_buy;
        private System.Windows.Forms.Label R3_rate;
        private System.Windows.Forms.Label R2_day;
        private System.Windows.Forms.Label Y2_day;
        private System.Windows.Forms.Label sum_day;
        private System.Windows.Forms.Label R_man;
        private System.Windows.Forms.Label Y_man;
        private System.Windows.Forms.Label sum_man;
        private System.Windows.Forms.Label R_ads_rate;
        private System.Windows.Forms.Label Y_ads_rate;
        private System.Windows.Forms.Label sum_rate;
        private System.Windows.Forms.Label R4_rate;
        private System.Windows.Forms.Label Y4_rate;
        private System.Windows.Forms.Label sum_4rate;
        private System.Windows.Forms.Label label_day;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label R20_day;
        private System.Windows.Forms.Label Y20_day;
        private System.Windows.Forms.Label sum20_day;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label R_avg_hit;
        private System.Windows.Forms.Label Y_avg_hit;
        private System.Windows.Forms.Label sum_avg_hit;
        private cost.Robo_DB1DataSet robo_DB1DataSet;
        private cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter cost_WebTableAdapter;
        private cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter cost_HandTableAdapter;
        private cost.Robo_DB1DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.DateTime Nyymm;
        private string[] parts;
    }
}
