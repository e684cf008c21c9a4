namespace cost {
    partial class F_Graph {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Sales = new System.Windows.Forms.Button();
            this.btn_Ads = new System.Windows.Forms.Button();
            this.btn_Access = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mm_combo1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mm_combo2 = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.robo_DB1DataSet = new cost.Robo_DB1DataSet();
            this.cost_WebTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter();
            this.cost_HandTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(600, 400);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.コピーToolStripMenuItem,
            this.印刷ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.コピーToolStripMenuItem.Text = "コピー";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // 印刷ToolStripMenuItem
            // 
            this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
            this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.印刷ToolStripMenuItem.Text = "印刷";
            this.印刷ToolStripMenuItem.Click += new System.EventHandler(this.印刷ToolStripMenuItem_Click);
            // 
            // btn_Sales
            // 
            this.btn_Sales.Location = new System.Drawing.Point(627, 12);
            this.btn_Sales.Name = "btn_Sales";
            this.btn_Sales.Size = new System.Drawing.Size(115, 30);
            this.btn_Sales.TabIndex = 1;
            this.btn_Sales.Text = "売上額";
            this.btn_Sales.UseVisualStyleBackColor = true;
            this.btn_Sales.Click += new System.EventHandler(this.btn_Sales_Click);
            // 
            // btn_Ads
            // 
            this.btn_Ads.Location = new System.Drawing.Point(627, 48);
            this.btn_Ads.Name = "btn_Ads";
            this.btn_Ads.Size = new System.Drawing.Size(115, 30);
            this.btn_Ads.TabIndex = 2;
            this.btn_Ads.Text = "広告費";
            this.btn_Ads.UseVisualStyleBackColor = true;
            this.btn_Ads.Click += new System.EventHandler(this.btn_Ads_Click);
            // 
            // btn_Access
            // 
            this.btn_Access.Location = new System.Drawing.Point(627, 84);
            this.btn_Access.Name = "btn_Access";
            this.btn_Access.Size = new System.Drawing.Size(115, 30);
            this.btn_Access.TabIndex = 3;
            this.btn_Access.Text = "Access";
            this.btn_Access.UseVisualStyleBackColor = true;
            this.btn_Access.Click += new System.EventHandler(this.btn_Access_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(627, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "期間";
            // 
            // mm_combo1
            // 
            this.mm_combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mm_combo1.FormattingEnabled = true;
            this.mm_combo1.Location = new System.Drawing.Point(627, 158);
            this.mm_combo1.Name = "mm_combo1";
            this.mm_combo1.Size = new System.Drawing.Size(115, 20);
            this.mm_combo1.TabIndex = 5;
            this.mm_combo1.SelectedIndexChanged += new System.EventHandler(this.mm_combo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(675, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "～";
            // 
            // mm_combo2
            // 
            this.mm_combo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mm_combo2.FormattingEnabled = true;
            this.mm_combo2.Location = new System.Drawing.Point(627, 198);
            this.mm_combo2.Name = "mm_combo2";
            this.mm_combo2.Size = new System.Drawing.Size(115, 20);
            this.mm_combo2.TabIndex = 7;
            this.mm_combo2.SelectedIndexChanged += new System.EventHandler(this.mm_combo_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 424);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(754, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 8;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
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
            // F_Graph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 446);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mm_combo2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mm_combo1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Access);
            this.Controls.Add(this.btn_Ads);
            this.Controls.Add(this.btn_Sales);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "F_Graph";
            this.Text = "グラフ表示";
            this.Load += new System.EventHandler(this.F_Graph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
        private System.Windows.Forms.Button btn_Sales;
        private System.Windows.Forms.Button btn_Ads;
        private System.Windows.Forms.Button btn_Access;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mm_combo1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox mm_combo2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private cost.Robo_DB1DataSet robo_DB1DataSet;
        private cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter cost_WebTableAdapter;
        private cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter cost_HandTableAdapter;
    }
}
