namespace cost
{
    partial class F_AdgraphyMessage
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.label_name = new System.Windows.Forms.Label();
            this.label_term = new System.Windows.Forms.Label();
            this.label_money = new System.Windows.Forms.Label();
            this.btnThis = new System.Windows.Forms.Button();
            this.btnBefore = new System.Windows.Forms.Button();
            this.btnNone = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.Text = "商品名:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 36);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(33, 12);
            label2.Text = "期間:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 60);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(33, 12);
            label3.Text = "価格:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 90);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(209, 12);
            label4.Text = "この広告費を計上する月を選択してください。";
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(70, 12);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(0, 12);
            // 
            // label_term
            // 
            this.label_term.AutoSize = true;
            this.label_term.Location = new System.Drawing.Point(70, 36);
            this.label_term.Name = "label_term";
            this.label_term.Size = new System.Drawing.Size(0, 12);
            // 
            // label_money
            // 
            this.label_money.AutoSize = true;
            this.label_money.Location = new System.Drawing.Point(70, 60);
            this.label_money.Name = "label_money";
            this.label_money.Size = new System.Drawing.Size(0, 12);
            // 
            // btnThis
            // 
            this.btnThis.Location = new System.Drawing.Point(14, 114);
            this.btnThis.Name = "btnThis";
            this.btnThis.Size = new System.Drawing.Size(120, 23);
            this.btnThis.TabIndex = 0;
            this.btnThis.UseVisualStyleBackColor = true;
            this.btnThis.Click += new System.EventHandler(this.btnThis_Click);
            // 
            // btnBefore
            // 
            this.btnBefore.Location = new System.Drawing.Point(140, 114);
            this.btnBefore.Name = "btnBefore";
            this.btnBefore.Size = new System.Drawing.Size(120, 23);
            this.btnBefore.TabIndex = 1;
            this.btnBefore.UseVisualStyleBackColor = true;
            this.btnBefore.Click += new System.EventHandler(this.btnBefore_Click);
            // 
            // btnNone
            // 
            this.btnNone.Location = new System.Drawing.Point(266, 114);
            this.btnNone.Name = "btnNone";
            this.btnNone.Size = new System.Drawing.Size(120, 23);
            this.btnNone.TabIndex = 2;
            this.btnNone.Text = "未処理";
            this.btnNone.UseVisualStyleBackColor = true;
            this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
            // 
            // F_AdgraphyMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.btnNone);
            this.Controls.Add(this.btnBefore);
            this.Controls.Add(this.btnThis);
            this.Controls.Add(this.label_money);
            this.Controls.Add(this.label_term);
            this.Controls.Add(this.label_name);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_AdgraphyMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AdgraphyMessage";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_term;
        private System.Windows.Forms.Label label_money;
        private System.Windows.Forms.Button btnThis;
        private System.Windows.Forms.Button btnBefore;
        private System.Windows.Forms.Button btnNone;
    }
}
