namespace cost
{
    partial class F_Yahoo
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Yahoo));
            this.webB1 = new System.Windows.Forms.WebBrowser();
            this.robo_DB1DataSet = new cost.Robo_DB1DataSet();
            this.tableAdapterManager = new cost.Robo_DB1DataSetTableAdapters.TableAdapterManager();
            this.cost_WebTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter();
            this.cost_WebBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cost_HandBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cost_HandTableAdapter = new cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter();
            this.label1 = new System.Windows.Forms.Label();
            this.w_AdsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.w_AdsTableAdapter = new cost.Robo_DB1DataSetTableAdapters.w_AdsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.w_AdsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // webB1
            // 
            this.webB1.Location = new System.Drawing.Point(12, 99);
            this.webB1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webB1.Name = "webB1";
            this.webB1.ScriptErrorsSuppressed = true;
            this.webB1.Size = new System.Drawing.Size(923, 612);
            this.webB1.TabIndex = 1;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(37, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "ログイン中";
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
            // F_Yahoo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.webB1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Yahoo";
            this.Text = "Yahoo!";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Yahoo_FormClosing);
            this.Load += new System.EventHandler(this.F_Yahoo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_WebBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cost_HandBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.w_AdsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.WebBrowser webB1;
        private Robo_DB1DataSet robo_DB1DataSet;
        private cost.Robo_DB1DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private cost.Robo_DB1DataSetTableAdapters.Cost_WebTableAdapter cost_WebTableAdapter;
        private System.Windows.Forms.BindingSource cost_WebBindingSource;
        private System.Windows.Forms.BindingSource cost_HandBindingSource;
        private cost.Robo_DB1DataSetTableAdapters.Cost_HandTableAdapter cost_HandTableAdapter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource w_AdsBindingSource;
        private cost.Robo_DB1DataSetTableAdapters.w_AdsTableAdapter w_AdsTableAdapter;
    }
}
