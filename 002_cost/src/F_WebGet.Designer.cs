namespace cost
{
    partial class F_WebGet
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.label_month = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckBox_R = new System.Windows.Forms.CheckBox();
            this.ckBox_Y = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckBox_B = new System.Windows.Forms.CheckBox();
            this.ckBox_L = new System.Windows.Forms.CheckBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_month
            // 
            this.label_month.AutoSize = true;
            this.label_month.Location = new System.Drawing.Point(12, 12);
            this.label_month.Name = "label_month";
            this.label_month.Size = new System.Drawing.Size(0, 12);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckBox_R);
            this.groupBox1.Controls.Add(this.ckBox_Y);
            this.groupBox1.Location = new System.Drawing.Point(14, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "◆ショップ";
            // 
            // ckBox_R
            // 
            this.ckBox_R.AutoSize = true;
            this.ckBox_R.Location = new System.Drawing.Point(16, 20);
            this.ckBox_R.Name = "ckBox_R";
            this.ckBox_R.Size = new System.Drawing.Size(48, 16);
            this.ckBox_R.TabIndex = 0;
            this.ckBox_R.Text = "楽天";
            this.ckBox_R.UseVisualStyleBackColor = true;
            // 
            // ckBox_Y
            // 
            this.ckBox_Y.AutoSize = true;
            this.ckBox_Y.Location = new System.Drawing.Point(16, 44);
            this.ckBox_Y.Name = "ckBox_Y";
            this.ckBox_Y.Size = new System.Drawing.Size(59, 16);
            this.ckBox_Y.TabIndex = 1;
            this.ckBox_Y.Text = "Yahoo!";
            this.ckBox_Y.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ckBox_B);
            this.groupBox2.Controls.Add(this.ckBox_L);
            this.groupBox2.Location = new System.Drawing.Point(176, 34);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 70);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "◆同時に取得する月";
            // 
            // ckBox_B
            // 
            this.ckBox_B.AutoSize = true;
            this.ckBox_B.Location = new System.Drawing.Point(16, 20);
            this.ckBox_B.Name = "ckBox_B";
            this.ckBox_B.Size = new System.Drawing.Size(48, 16);
            this.ckBox_B.TabIndex = 0;
            this.ckBox_B.Text = "前月";
            this.ckBox_B.UseVisualStyleBackColor = true;
            // 
            // ckBox_L
            // 
            this.ckBox_L.AutoSize = true;
            this.ckBox_L.Location = new System.Drawing.Point(16, 44);
            this.ckBox_L.Name = "ckBox_L";
            this.ckBox_L.Size = new System.Drawing.Size(48, 16);
            this.ckBox_L.TabIndex = 1;
            this.ckBox_L.Text = "翌月";
            this.ckBox_L.UseVisualStyleBackColor = true;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(14, 116);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(100, 23);
            this.btnGet.TabIndex = 2;
            this.btnGet.Text = "情報を取得";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(120, 116);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(125, 23);
            this.btnChange.TabIndex = 3;
            this.btnChange.Text = "Yahoo!広告 計上月";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(251, 116);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_WebGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(340, 152);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_month);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "F_WebGet";
            this.Text = "データ取得";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_WebGet_FormClosing);
            this.Load += new System.EventHandler(this.F_WebGet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_month;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckBox_R;
        private System.Windows.Forms.CheckBox ckBox_Y;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckBox_B;
        private System.Windows.Forms.CheckBox ckBox_L;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnClose;
    }
}
