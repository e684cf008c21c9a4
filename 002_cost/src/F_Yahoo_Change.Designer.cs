namespace cost {
    partial class F_Yahoo_Change {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Yahoo_Change));
            this.robo_DB1DataSet = new cost.Robo_DB1DataSet();
            this.cost_WebBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cost_WebTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter();
            this.tableAdapterManager = new cost.Robo_DB1DataSetTableAdapters.TableAdapterManager();
            this.cost_HandTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter();
            this.w_AdsTableAdapter = new cost.Robo_DB1DataSetTableAdapters.w_AdsTableAdapter();
            this.w_AdsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cost_HandBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.w_AdsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // robo_DB1DataSet
            // 
            this.robo_DB1DataSet.DataSetName = "Robo_DB1DataSet";
            this.robo_DB1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cost_WebBindingSource
            // 
            this.cost_WebBindingSource.DataMember = "Cost_Web";
            this.cost_WebBindingSource.DataSource = this.robo_DB1DataSet;
            // 
            // cost_WebTableAdapter
            // 
            this.cost_WebTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Cost_HandTableAdapter = this.cost_HandTableAdapter;
            this.tableAdapterManager.Cost_WebTableAdapter = this.cost_WebTableAdapter;
            this.tableAdapterManager.UpdateOrder = cost.Robo_DB1DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.w_Ads_SearchTableAdapter = null;
            this.tableAdapterManager.w_AdsTableAdapter = this.w_AdsTableAdapter;
            this.tableAdapterManager.w_CouponTableAdapter = null;
            this.tableAdapterManager.w_PointTableAdapter = null;
            this.tableAdapterManager.x_Group1TableAdapter = null;
            // 
            // cost_HandTableAdapter
            // 
            this.cost_HandTableAdapter.ClearBeforeFill = true;
            // 
            // w_AdsTableAdapter
            // 
            this.w_AdsTableAdapter.ClearBeforeFill = true;
            // 
            // w_AdsBindingSource
            // 
            this.w_AdsBindingSource.DataMember = "w_Ads";
            this.w_AdsBindingSource.DataSource = this.robo_DB1DataSet;
            // 
            // cost_HandBindingSource
            // 
            this.cost_HandBindingSource.DataMember = "Cost_Hand";
            this.cost_HandBindingSource.DataSource = this.robo_DB1DataSet;
            // 
            // F_Yahoo_Change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 199);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Yahoo_Change";
            this.Text = "Yahoo! 一部情報変更";
            this.Load += new System.EventHandler(this.F_Yahoo_Change_Load);
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.w_AdsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

        private Robo_DB1DataSet robo_DB1DataSet;
        private System.Windows.Forms.BindingSource cost_WebBindingSource;
        private cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter cost_WebTableAdapter;
        private cost.Robo_DB1DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private cost.Robo_DB1DataSetTableAdapters.w_AdsTableAdapter w_AdsTableAdapter;
        private System.Windows.Forms.BindingSource w_AdsBindingSource;
        private cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter cost_HandTableAdapter;
        private System.Windows.Forms.BindingSource cost_HandBindingSource;
        private string[] parts;
    }
}
