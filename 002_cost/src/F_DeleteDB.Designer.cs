namespace cost {
    public partial class F_DeleteDB {
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ComboBox mm_combo1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private cost.Robo_DB1DataSet robo_DB1DataSet ;
        private System.Windows.Forms.BindingSource cost_HandBindingSource;
        private cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter cost_HandTableAdapter ;
        private cost.Robo_DB1DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter cost_WebTableAdapter;
        private System.Windows.Forms.BindingSource cost_WebBindingSource;
        private System.Windows.Forms.BindingSource w_AdsBindingSource;
        private cost.Robo_DB1DataSetTableAdapters.w_AdsTableAdapter w_AdsTableAdapter;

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
        /// デザイナーのサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DeleteDB));
            this.btnDelete = new System.Windows.Forms.Button();
            this.mm_combo1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.robo_DB1DataSet = new cost.Robo_DB1DataSet();
            this.cost_HandBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cost_HandTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter();
            this.tableAdapterManager = new cost.Robo_DB1DataSetTableAdapters.TableAdapterManager();
            this.cost_WebTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter();
            this.cost_WebBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.w_AdsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.w_AdsTableAdapter = new cost.Robo_DB1DataSetTableAdapters.w_AdsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.w_AdsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(196, 77);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mm_combo1
            // 
            this.mm_combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mm_combo1.FormattingEnabled = true;
            this.mm_combo1.Location = new System.Drawing.Point(30, 31);
            this.mm_combo1.Name = "mm_combo1";
            this.mm_combo1.Size = new System.Drawing.Size(115, 20);
            this.mm_combo1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(151, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "までのデータを削除";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(281, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // robo_DB1DataSet
            // 
            this.robo_DB1DataSet.DataSetName = "Robo_DB1DataSet";
            this.robo_DB1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // cost_WebTableAdapter
            // 
            this.cost_WebTableAdapter.ClearBeforeFill = true;
            // 
            // cost_WebBindingSource
            // 
            this.cost_WebBindingSource.DataMember = "Cost_Web";
            this.cost_WebBindingSource.DataSource = this.robo_DB1DataSet;
            // 
            // w_AdsBindingSource
            // 
            this.w_AdsBindingSource.DataMember = "w_Ads";
            this.w_AdsBindingSource.DataSource = this.robo_DB1DataSet;
            // 
            // w_AdsTableAdapter
            // 
            this.w_AdsTableAdapter.ClearBeforeFill = true;
            // 
            // F_DeleteDB
            // 
            this.AcceptButton = this.btnDelete;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(376, 115);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mm_combo1);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "F_DeleteDB";
            this.Text = "情報削除";
            this.Load += new System.EventHandler(this.F_DeleteDB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.w_AdsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private const_1 cst_1 = new const_1( );
        private string[] parts = {"",""};

    }
}
