/*
 * A settings dialog that shows saved login IDs and passwords for three services, plus a choice of
 * which month ad costs are booked to, and writes them back on save. On load it moves to the
 * owner's position, fills the inputs from the `set` instance and application settings, then masks
 * the password boxes. Save validates, copies every input back to both stores, persists both and
 * closes with OK. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace cost
{
    public partial class F_set : Form
    {

        /// <summary>
        /// yymm1 is not used.
        /// </summary>
        public F_set(String yymm1, System.Windows.Forms.Form owner)
        {
            // The owner passed here must be non-null, because F_set_Load reads
            // Owner.DesktopLocation.
            InitializeComponent();

            //最大化・最小化ボタンの表示削除----
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            //親フォーム固定化
            this.Owner = owner;
        }



        /// <summary>
        /// Places the dialog at the owner's top-left corner, then fills the inputs before masking
        /// them.
        /// </summary>
        private void F_set_Load(object sender, EventArgs e)
        {
            //起動フォームの位置に起動させる
            this.SetDesktopLocation(Owner.DesktopLocation.X, Owner.DesktopLocation.Y);

            //初期化
            SetInputBox();
            SetPasswordChar();
        }
        /// <summary>
        /// 保存されている設定を取得し表示します。
        /// </summary>
        private void SetInputBox()
        {
            // Reads from the same `set` instance that SaveInputBox later writes to and saves.
            r_Login_ID1TextBox.Text = set.R_login_id;
            r_Pass1TextBox.Text = set.R_login_pass;
            r_User_IDTextBox.Text = set.R_user_id;
            r_User_PASS1TextBox.Text = set.R_user_pass;

            //yahoo
            yah_IDTextBox.Text = set.Y_japan_id;
            yah_IDPassTextBox.Text = set.Y_japan_pass;

            SM_IDTBox.Text = set.S_id;
            SM_PassTBox.Text = set.S_pass;

            // 広告計上先でどれを選択していたか表示する。
            switch (Properties.Settings.Default.Y_ads_select)
            {
                // "1" means the start month, "2" the end month and "3" a user-chosen month. Any
                // other value leaves the designer default, rBtn_S, checked.
                case "1":
                    this.rBtn_S.Checked = true;
                    break;
                case "2":
                    this.rBtn_E.Checked = true;
                    break;
                case "3":
                    this.rBtn_select.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// テキストボックスをパスワード非表示にする
        /// </summary>
        private void SetPasswordChar()
        {
            // Applies the mask to all four password boxes; SM_PassTBox is already masked by the
            // designer.
            r_Pass1TextBox.PasswordChar = '*';
            r_User_PASS1TextBox.PasswordChar = '*';

            yah_IDPassTextBox.PasswordChar = '*';

            SM_PassTBox.PasswordChar = '*';
        }

        /// <summary>
        /// 設定を保存します。
        /// </summary>
        private void SaveInputBox()
        {
            // Mirrors SetInputBox field by field, so a new setting must be added to both methods.
            set.R_login_id = r_Login_ID1TextBox.Text;
            set.R_login_pass = r_Pass1TextBox.Text;
            set.R_user_id = r_User_IDTextBox.Text;
            set.R_user_pass = r_User_PASS1TextBox.Text;

            //yahoo
            set.Y_japan_id = yah_IDTextBox.Text;
            set.Y_japan_pass = yah_IDPassTextBox.Text;

            set.S_id = SM_IDTBox.Text;
            set.S_pass = SM_PassTBox.Text;


            //広告費　データの対象月を選択
            if (this.rBtn_S.Checked)
                Properties.Settings.Default.Y_ads_select = "1";
            else if (this.rBtn_E.Checked)
                Properties.Settings.Default.Y_ads_select = "2";
            else
                Properties.Settings.Default.Y_ads_select = "3";

            // Credentials and the ad-month choice live in two separate stores, so each is saved on
            // its own.
            set.Save();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// OKボタンクリック時の処理。設定を保存し、画面を閉じます。
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Validating first commits the focused box's pending edit before its text is read.
            this.Validate();

            SaveInputBox();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancelボタンクリック時の処理。設定を保存せず、画面を閉じます。
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The four Validated handlers reapply the mask after the user leaves each password box.
        /// </summary>
        private void r_Pass1TextBox_Validated(object sender, EventArgs e)
        {
            this.r_Pass1TextBox.PasswordChar = '*';
        }

        private void r_User_PASS1TextBox_Validated(object sender, EventArgs e)
        {
            this.r_User_PASS1TextBox.PasswordChar = '*';
        }

        private void yah_IDPassTextBox_Validated(object sender, EventArgs e)
        {
            this.yah_IDPassTextBox.PasswordChar = '*';
        }

        private void SM_PassTBox_Validated(object sender, EventArgs e)
        {
            this.SM_PassTBox.PasswordChar = '*';
        }


    }

}
