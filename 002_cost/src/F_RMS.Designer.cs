namespace cost
{
    partial class F_RMS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RMS));
            this.webB1 = new System.Windows.Forms.WebBrowser();
            this.robo_DB1DataSet = new cost.Robo_DB1DataSet();
            this.tableAdapterManager = new cost.Robo_DB1DataSetTableAdapters.TableAdapterManager();
            this.cost_WebTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter();
            this.cost_WebBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cost_HandBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cost_HandTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckBox_70 = new System.Windows.Forms.CheckBox();
            this.ckBox_60 = new System.Windows.Forms.CheckBox();
            this.ckBox_50 = new System.Windows.Forms.CheckBox();
            this.ckBox_40 = new System.Windows.Forms.CheckBox();
            this.ckBox_30 = new System.Windows.Forms.CheckBox();
            this.ckBox_20 = new System.Windows.Forms.CheckBox();
            this.ckBox_10 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.R_label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webB1
            // 
            this.webB1.Location = new System.Drawing.Point(388, 232);
            this.webB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB1.Name = "webB1";
            this.webB1.Size = new System.Drawing.Size(117, 69);
            this.webB1.TabIndex = 21;
            this.webB1.Visible = false;
            this.webB1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webB1_DocumentCompleted);
            // 
            // robo_DB1DataSet
            // 
            this.robo_DB1DataSet.DataSetName = "Robo_DB1DataSet";
            this.robo_DB1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Cost_HandTableAdapter = null;
            this.tableAdapterManager.Cost_WebTableAdapter = this.cost_WebTableAdapter;
            this.tableAdapterManager.UpdateOrder = cost.Robo_DB1DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.w_Ads_SearchTableAdapter = null;
            this.tableAdapterManager.w_AdsTableAdapter = null;
            this.tableAdapterManager.w_CouponTableAdapter = null;
            this.tableAdapterManager.w_PointTableAdapter = null;
            this.tableAdapterManager.x_Group1TableAdapter = null;
            // 
            // cost_WebTableAdapter
            // 
            this.cost_WebTableAdapter.ClearBeforeFill = true;
            // 
            // cost_WebBindingSource
            // 
            this.cost_WebBindingSource.DataMember = "Cost_Web";
            this.cost_WebBindingSource.DataSource = this.robo_DB1DataSet;
            // 
            // cost_HandBindingSource
            // 
            this.cost_HandBindingSource.DataMember = "Cost_Hand";
            this.cost_HandBindingSource.DataSource = this.robo_DB1DataSet;
            // 
            // cost_HandTableAdapter
            // 
            this.cost_HandTableAdapter.ClearBeforeFill = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckBox_70);
            this.groupBox1.Controls.Add(this.ckBox_60);
            this.groupBox1.Controls.Add(this.ckBox_50);
            this.groupBox1.Controls.Add(this.ckBox_40);
            this.groupBox1.Controls.Add(this.ckBox_30);
            this.groupBox1.Controls.Add(this.ckBox_20);
            this.groupBox1.Controls.Add(this.ckBox_10);
            this.groupBox1.Location = new System.Drawing.Point(312, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(193, 181);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "【経過表示】";
            // 
            // ckBox_70
            // 
            this.ckBox_70.AutoCheck = false;
            this.ckBox_70.AutoSize = true;
            this.ckBox_70.Location = new System.Drawing.Point(14, 154);
            this.ckBox_70.Name = "ckBox_70";
            this.ckBox_70.Size = new System.Drawing.Size(76, 16);
            this.ckBox_70.TabIndex = 22;
            this.ckBox_70.Text = "売上カルテ";
            this.ckBox_70.ThreeState = true;
            this.ckBox_70.UseVisualStyleBackColor = true;
            // 
            // ckBox_60
            // 
            this.ckBox_60.AutoCheck = false;
            this.ckBox_60.AutoSize = true;
            this.ckBox_60.Location = new System.Drawing.Point(15, 132);
            this.ckBox_60.Name = "ckBox_60";
            this.ckBox_60.Size = new System.Drawing.Size(105, 16);
            this.ckBox_60.TabIndex = 8;
            this.ckBox_60.Text = "楽天アフィリエイト";
            this.ckBox_60.ThreeState = true;
            this.ckBox_60.UseVisualStyleBackColor = true;
            // 
            // ckBox_50
            // 
            this.ckBox_50.AutoCheck = false;
            this.ckBox_50.AutoSize = true;
            this.ckBox_50.Location = new System.Drawing.Point(15, 110);
            this.ckBox_50.Name = "ckBox_50";
            this.ckBox_50.Size = new System.Drawing.Size(121, 16);
            this.ckBox_50.TabIndex = 7;
            this.ckBox_50.Text = "広告費(固定・CPC)";
            this.ckBox_50.ThreeState = true;
            this.ckBox_50.UseVisualStyleBackColor = true;
            // 
            // ckBox_40
            // 
            this.ckBox_40.AutoCheck = false;
            this.ckBox_40.AutoSize = true;
            this.ckBox_40.Location = new System.Drawing.Point(15, 88);
            this.ckBox_40.Name = "ckBox_40";
            this.ckBox_40.Size = new System.Drawing.Size(148, 16);
            this.ckBox_40.TabIndex = 6;
            this.ckBox_40.Text = "売り上げ・請求データ管理";
            this.ckBox_40.ThreeState = true;
            this.ckBox_40.UseVisualStyleBackColor = true;
            // 
            // ckBox_30
            // 
            this.ckBox_30.AutoCheck = false;
            this.ckBox_30.AutoSize = true;
            this.ckBox_30.Location = new System.Drawing.Point(15, 66);
            this.ckBox_30.Name = "ckBox_30";
            this.ckBox_30.Size = new System.Drawing.Size(109, 16);
            this.ckBox_30.TabIndex = 5;
            this.ckBox_30.Text = "クーポン利用明細\r\n";
            this.ckBox_30.ThreeState = true;
            this.ckBox_30.UseVisualStyleBackColor = true;
            // 
            // ckBox_20
            // 
            this.ckBox_20.AutoCheck = false;
            this.ckBox_20.AutoSize = true;
            this.ckBox_20.Location = new System.Drawing.Point(15, 43);
            this.ckBox_20.Name = "ckBox_20";
            this.ckBox_20.Size = new System.Drawing.Size(108, 16);
            this.ckBox_20.TabIndex = 4;
            this.ckBox_20.Text = "ポイント付与明細";
            this.ckBox_20.ThreeState = true;
            this.ckBox_20.UseVisualStyleBackColor = true;
            // 
            // ckBox_10
            // 
            this.ckBox_10.AutoCheck = false;
            this.ckBox_10.AutoSize = true;
            this.ckBox_10.Location = new System.Drawing.Point(15, 21);
            this.ckBox_10.Name = "ckBox_10";
            this.ckBox_10.Size = new System.Drawing.Size(108, 16);
            this.ckBox_10.TabIndex = 3;
            this.ckBox_10.Text = "ポイント利用明細";
            this.ckBox_10.ThreeState = true;
            this.ckBox_10.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(325, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 24);
            this.label1.TabIndex = 22;
            this.label1.Text = "処理した項目は☑が付きます。\r\n\u3000(入力はできません。)";
            // 
            // R_label
            // 
            this.R_label.AutoSize = true;
            this.R_label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.R_label.ForeColor = System.Drawing.Color.Blue;
            this.R_label.Location = new System.Drawing.Point(22, 18);
            this.R_label.Name = "R_label";
            this.R_label.Size = new System.Drawing.Size(72, 16);
            this.R_label.TabIndex = 25;
            this.R_label.Text = "ログイン中";
            // 
            // F_RMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 52);
            this.Controls.Add(this.R_label);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.webB1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RMS";
            this.Text = "楽天RMS";
            this.Load += new System.EventHandler(this.F_RMS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_RMS_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.WebBrowser webB1;
        private Robo_DB1DataSet robo_DB1DataSet;
        private cost.Robo_DB1DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter cost_WebTableAdapter;
        private System.Windows.Forms.BindingSource cost_WebBindingSource;
        private System.Windows.Forms.BindingSource cost_HandBindingSource;
        private cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter cost_HandTableAdapter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckBox_60;
        private System.Windows.Forms.CheckBox ckBox_50;
        private System.Windows.Forms.CheckBox ckBox_40;
        private System.Windows.Forms.CheckBox ckBox_30;
        private System.Windows.Forms.CheckBox ckBox_20;
        private System.Windows.Forms.CheckBox ckBox_10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckBox_70;
        private System.Windows.Forms.Label R_label;
    }
}
