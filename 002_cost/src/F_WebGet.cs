/*
 * Lets the user pick shops and neighbouring months for one target month, then opens each chosen
 * shop's fetch dialog modally in turn. getOK records whether any of those dialogs, or the ad-month
 * dialog, returned OK. FormClosing turns that flag into this form's DialogResult, so the opener
 * can tell whether to reload.
 */
using System;
using System.Windows.Forms;

namespace cost
{
    public partial class F_WebGet : Form
    {
        private string yymm = "";       //対象月 ("yyyy年MM月")
        private bool getOK = false;     //どれかの処理が OK で終わったか

        public F_WebGet(string yymm2, Form owner)
        {
            InitializeComponent();

            //最大化・最小化ボタンの表示削除----
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            //親フォーム固定化
            this.Owner = owner;
            yymm = yymm2;
        }

        private void F_WebGet_Load(object sender, EventArgs e)
        {
            //起動フォームの位置に起動させる
            this.SetDesktopLocation(Owner.DesktopLocation.X, Owner.DesktopLocation.Y);

            label_month.Text = yymm + "　の情報を取得します。";
            // 広告の計上月を自分で選ぶ設定 (環境設定の「計上月を自分で選択する」) の時だけ使える
            btnChange.Enabled = Properties.Settings.Default.Y_ads_select == "3";
        }

        /// <summary>
        /// 情報を取得ボタン。選んだショップの取得画面を、前月・翌月のフラグ付きで開きます。
        /// flg: 0 当月のみ、1 前月も、2 翌月も、3 前月・翌月とも
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            if (!ckBox_R.Checked && !ckBox_Y.Checked)
            {
                MessageBox.Show("情報を取得するショップを選択してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The month boxes add together as bits. For example, both boxes ticked gives 1 + 2 =
            // 3, and only 翌月 gives 2.
            int flg = (ckBox_B.Checked ? 1 : 0) + (ckBox_L.Checked ? 2 : 0);

            // The 楽天 dialog always runs before the Yahoo! one. getOK is only ever set to true, so
            // one OK survives a later Cancel.
            if (ckBox_R.Checked && new F_RMS(yymm, flg, this).ShowDialog() == DialogResult.OK) getOK = true;
            if (ckBox_Y.Checked && new F_Yahoo(yymm, flg, this).ShowDialog() == DialogResult.OK) getOK = true;
        }

        //Yahoo!広告の計上月を変更
        private void btnChange_Click(object sender, EventArgs e)
        {
            if (new F_Yahoo_Change(yymm).ShowDialog() == DialogResult.OK) getOK = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //どれかが OK で終わっていれば、メイン画面に再読込みさせる
        private void F_WebGet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is set on every kind of close (button, Esc via CancelButton, or title bar), so
            // each one reports the same result.
            this.DialogResult = getOK ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
