namespace cost
{
    partial class F_set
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
            System.Windows.Forms.Label r_Login_ID1Label;
            System.Windows.Forms.Label r_Pass1Label;
            System.Windows.Forms.Label r_User_IDLabel;
            System.Windows.Forms.Label r_User_PASS1Label;
            System.Windows.Forms.Label yahooIDLabel;
            System.Windows.Forms.Label yahooIDPassLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_set));
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            r_Login_ID1Label = new System.Windows.Forms.Label();
            this.r_Login_ID1TextBox = new System.Windows.Forms.TextBox();
            r_Pass1Label = new System.Windows.Forms.Label();
            this.r_Pass1TextBox = new System.Windows.Forms.TextBox();
            r_User_IDLabel = new System.Windows.Forms.Label();
            this.r_User_IDTextBox = new System.Windows.Forms.TextBox();
            r_User_PASS1Label = new System.Windows.Forms.Label();
            this.r_User_PASS1TextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            this.SM_PassTBox = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            this.SM_IDTBox = new System.Windows.Forms.TextBox();
            this.robo_DB1DataSet = new cost.Robo_DB1DataSet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            yahooIDLabel = new System.Windows.Forms.Label();
            this.yah_IDTextBox = new System.Windows.Forms.TextBox();
            yahooIDPassLabel = new System.Windows.Forms.Label();
            this.yah_IDPassTextBox = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tableAdapterManager = new global::cost.Robo_DB1DataSetTableAdapters.TableAdapterManager();
            this.label5 = new System.Windows.Forms.Label();
            this.gBox_YAds = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rBtn_select = new System.Windows.Forms.RadioButton();
            this.rBtn_E = new System.Windows.Forms.RadioButton();
            this.rBtn_S = new System.Windows.Forms.RadioButton();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.gBox_YAds.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(r_Login_ID1Label);
            this.groupBox9.Controls.Add(this.r_Login_ID1TextBox);
            this.groupBox9.Controls.Add(this.r_Pass1TextBox);
            this.groupBox9.Controls.Add(r_Pass1Label);
            this.groupBox9.Controls.Add(this.r_User_IDTextBox);
            this.groupBox9.Controls.Add(r_User_IDLabel);
            this.groupBox9.Controls.Add(this.r_User_PASS1TextBox);
            this.groupBox9.Controls.Add(r_User_PASS1Label);
            this.groupBox9.Location = new System.Drawing.Point(29, 28);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(581, 84);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "◆ログイン設定";
            // 
            // r_Login_ID1Label
            // 
            r_Login_ID1Label.AutoSize = true;
            r_Login_ID1Label.Location = new System.Drawing.Point(56, 24);
            r_Login_ID1Label.Name = "r_Login_ID1Label";
            r_Login_ID1Label.Size = new System.Drawing.Size(63, 12);
            r_Login_ID1Label.TabIndex = 0;
            r_Login_ID1Label.Text = "R-Login ID:";
            // 
            // r_Login_ID1TextBox
            // 
            this.r_Login_ID1TextBox.Location = new System.Drawing.Point(125, 21);
            this.r_Login_ID1TextBox.Name = "r_Login_ID1TextBox";
            this.r_Login_ID1TextBox.Size = new System.Drawing.Size(151, 19);
            this.r_Login_ID1TextBox.TabIndex = 1;
            // 
            // r_Pass1Label
            // 
            r_Pass1Label.AutoSize = true;
            r_Pass1Label.Location = new System.Drawing.Point(24, 49);
            r_Pass1Label.Name = "r_Pass1Label";
            r_Pass1Label.Size = new System.Drawing.Size(95, 12);
            r_Pass1Label.TabIndex = 2;
            r_Pass1Label.Text = "R-Loginパスワード:";
            // 
            // r_Pass1TextBox
            // 
            this.r_Pass1TextBox.Location = new System.Drawing.Point(125, 46);
            this.r_Pass1TextBox.Name = "r_Pass1TextBox";
            this.r_Pass1TextBox.Size = new System.Drawing.Size(151, 19);
            this.r_Pass1TextBox.TabIndex = 2;
            this.r_Pass1TextBox.Validated += new System.EventHandler(this.r_Pass1TextBox_Validated);
            // 
            // r_User_IDLabel
            // 
            r_User_IDLabel.AutoSize = true;
            r_User_IDLabel.Location = new System.Drawing.Point(305, 24);
            r_User_IDLabel.Name = "r_User_IDLabel";
            r_User_IDLabel.Size = new System.Drawing.Size(48, 12);
            r_User_IDLabel.TabIndex = 4;
            r_User_IDLabel.Text = "ユーザID:";
            // 
            // r_User_IDTextBox
            // 
            this.r_User_IDTextBox.Location = new System.Drawing.Point(369, 21);
            this.r_User_IDTextBox.Name = "r_User_IDTextBox";
            this.r_User_IDTextBox.Size = new System.Drawing.Size(151, 19);
            this.r_User_IDTextBox.TabIndex = 3;
            // 
            // r_User_PASS1Label
            // 
            r_User_PASS1Label.AutoSize = true;
            r_User_PASS1Label.Location = new System.Drawing.Point(299, 49);
            r_User_PASS1Label.Name = "r_User_PASS1Label";
            r_User_PASS1Label.Size = new System.Drawing.Size(54, 12);
            r_User_PASS1Label.TabIndex = 6;
            r_User_PASS1Label.Text = "パスワード:";
            // 
            // r_User_PASS1TextBox
            // 
            this.r_User_PASS1TextBox.Location = new System.Drawing.Point(369, 46);
            this.r_User_PASS1TextBox.Name = "r_User_PASS1TextBox";
            this.r_User_PASS1TextBox.Size = new System.Drawing.Size(151, 19);
            this.r_User_PASS1TextBox.TabIndex = 4;
            this.r_User_PASS1TextBox.Validated += new System.EventHandler(this.r_User_PASS1TextBox_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "【StoreMatch】";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "【Yahoo!】";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(label1);
            this.groupBox2.Controls.Add(this.SM_PassTBox);
            this.groupBox2.Controls.Add(label2);
            this.groupBox2.Controls.Add(this.SM_IDTBox);
            this.groupBox2.Location = new System.Drawing.Point(25, 253);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(357, 84);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "◆ログイン設定";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 57);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 12);
            label1.TabIndex = 50;
            label1.Text = "StoreMatchPass:";
            // 
            // SM_PassTBox
            // 
            this.SM_PassTBox.Location = new System.Drawing.Point(100, 54);
            this.SM_PassTBox.Name = "SM_PassTBox";
            this.SM_PassTBox.PasswordChar = '*';
            this.SM_PassTBox.Size = new System.Drawing.Size(193, 19);
            this.SM_PassTBox.TabIndex = 2;
            this.SM_PassTBox.Validated += new System.EventHandler(this.SM_PassTBox_Validated);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(16, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 12);
            label2.TabIndex = 48;
            label2.Text = "StoreMatch ID:";
            // 
            // SM_IDTBox
            // 
            this.SM_IDTBox.Location = new System.Drawing.Point(100, 29);
            this.SM_IDTBox.Name = "SM_IDTBox";
            this.SM_IDTBox.Size = new System.Drawing.Size(193, 19);
            this.SM_IDTBox.TabIndex = 1;
            // 
            // robo_DB1DataSet
            // 
            this.robo_DB1DataSet.DataSetName = "Robo_DB1DataSet";
            this.robo_DB1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(yahooIDLabel);
            this.groupBox3.Controls.Add(this.yah_IDTextBox);
            this.groupBox3.Controls.Add(yahooIDPassLabel);
            this.groupBox3.Controls.Add(this.yah_IDPassTextBox);
            this.groupBox3.Location = new System.Drawing.Point(25, 147);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(357, 77);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "◆ログイン設定";
            // 
            // yahooIDLabel
            // 
            yahooIDLabel.AutoSize = true;
            yahooIDLabel.Location = new System.Drawing.Point(41, 24);
            yahooIDLabel.Name = "yahooIDLabel";
            yahooIDLabel.Size = new System.Drawing.Size(56, 12);
            yahooIDLabel.TabIndex = 0;
            yahooIDLabel.Text = "Yahoo! ID:";
            // 
            // yah_IDTextBox
            // 
            this.yah_IDTextBox.Location = new System.Drawing.Point(100, 21);
            this.yah_IDTextBox.Name = "yah_IDTextBox";
            this.yah_IDTextBox.Size = new System.Drawing.Size(192, 19);
            this.yah_IDTextBox.TabIndex = 1;
            // 
            // yahooIDPassLabel
            // 
            yahooIDPassLabel.AutoSize = true;
            yahooIDPassLabel.Location = new System.Drawing.Point(16, 49);
            yahooIDPassLabel.Name = "yahooIDPassLabel";
            yahooIDPassLabel.Size = new System.Drawing.Size(81, 12);
            yahooIDPassLabel.TabIndex = 2;
            yahooIDPassLabel.Text = "Yahoo! IDPass:";
            // 
            // yah_IDPassTextBox
            // 
            this.yah_IDPassTextBox.Location = new System.Drawing.Point(100, 46);
            this.yah_IDPassTextBox.Name = "yah_IDPassTextBox";
            this.yah_IDPassTextBox.Size = new System.Drawing.Size(192, 19);
            this.yah_IDPassTextBox.TabIndex = 2;
            this.yah_IDPassTextBox.Validated += new System.EventHandler(this.yah_IDPassTextBox_Validated);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(550, 317);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(467, 317);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 52;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.Cost_HandTableAdapter = null;
            this.tableAdapterManager.Cost_WebTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = global::cost.Robo_DB1DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.w_Ads_SearchTableAdapter = null;
            this.tableAdapterManager.w_AdsTableAdapter = null;
            this.tableAdapterManager.w_CouponTableAdapter = null;
            this.tableAdapterManager.w_PointTableAdapter = null;
            this.tableAdapterManager.x_Group1TableAdapter = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "【楽天市場】";
            // 
            // gBox_YAds
            // 
            this.gBox_YAds.Controls.Add(this.label6);
            this.gBox_YAds.Controls.Add(this.rBtn_select);
            this.gBox_YAds.Controls.Add(this.rBtn_E);
            this.gBox_YAds.Controls.Add(this.rBtn_S);
            this.gBox_YAds.ForeColor = System.Drawing.Color.Purple;
            this.gBox_YAds.Location = new System.Drawing.Point(402, 147);
            this.gBox_YAds.Name = "gBox_YAds";
            this.gBox_YAds.Size = new System.Drawing.Size(208, 144);
            this.gBox_YAds.TabIndex = 55;
            this.gBox_YAds.TabStop = false;
            this.gBox_YAds.Text = "■Yahoo!　広告設定";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(18, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 32);
            this.label6.TabIndex = 3;
            this.label6.Text = "広告費の計上月を下記から選択してください。";
            // 
            // rBtn_select
            // 
            this.rBtn_select.AutoSize = true;
            this.rBtn_select.Location = new System.Drawing.Point(20, 103);
            this.rBtn_select.Name = "rBtn_select";
            this.rBtn_select.Size = new System.Drawing.Size(145, 16);
            this.rBtn_select.TabIndex = 2;
            this.rBtn_select.Text = "計上月を自分で選択する";
            this.rBtn_select.UseVisualStyleBackColor = true;
            // 
            // rBtn_E
            // 
            this.rBtn_E.AutoSize = true;
            this.rBtn_E.Location = new System.Drawing.Point(20, 81);
            this.rBtn_E.Name = "rBtn_E";
            this.rBtn_E.Size = new System.Drawing.Size(126, 16);
            this.rBtn_E.TabIndex = 1;
            this.rBtn_E.Text = "終了期間の月に計上";
            this.rBtn_E.UseVisualStyleBackColor = true;
            // 
            // rBtn_S
            // 
            this.rBtn_S.AutoSize = true;
            this.rBtn_S.Checked = true;
            this.rBtn_S.Location = new System.Drawing.Point(20, 59);
            this.rBtn_S.Name = "rBtn_S";
            this.rBtn_S.Size = new System.Drawing.Size(126, 16);
            this.rBtn_S.TabIndex = 0;
            this.rBtn_S.TabStop = true;
            this.rBtn_S.Text = "開始期間の月に計上";
            this.rBtn_S.UseVisualStyleBackColor = true;
            // 
            // F_set
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(636, 349);
            this.Controls.Add(this.gBox_YAds);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "F_set";
            this.Text = "環境設定";
            this.Load += new System.EventHandler(this.F_set_Load);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.robo_DB1DataSet)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gBox_YAds.ResumeLayout(false);
            this.gBox_YAds.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox r_Login_ID1TextBox;
        private System.Windows.Forms.TextBox r_Pass1TextBox;
        private System.Windows.Forms.TextBox r_User_IDTextBox;
        private System.Windows.Forms.TextBox r_User_PASS1TextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox yah_IDTextBox;
        private System.Windows.Forms.TextBox yah_IDPassTextBox;

        private CommonSettings.CommonSetting set = new CommonSettings.CommonSetting();

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private Robo_DB1DataSet robo_DB1DataSet;
        private cost.Robo_DB1DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox SM_PassTBox;
        private System.Windows.Forms.TextBox SM_IDTBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gBox_YAds;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rBtn_E;
        private System.Windows.Forms.RadioButton rBtn_S;
        private System.Windows.Forms.RadioButton rBtn_select;
    }
}
