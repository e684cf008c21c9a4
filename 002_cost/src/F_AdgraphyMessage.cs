/*
 * Dialog that shows one ad's name, period and price and asks which month to book it in. The
 * constructor labels two buttons with the given month and the month before it. Each button puts
 * its code in the form's Text and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace cost
{
    /// <summary>
    /// Yahoo!広告一件の計上月を選ばせる。選択結果は DialogResult.OK と Text ("0":今月 "1":前月 "3":未処理) で返す。
    /// </summary>
    public partial class F_AdgraphyMessage : Form
    {
        public F_AdgraphyMessage(DataRow dr1, string yymm_b)
        {
            InitializeComponent();

            //広告情報
            label_name.Text = dr1["商品名"].ToString();
            label_term.Text = dr1["期間"].ToString();
            label_money.Text = dr1["価格"].ToString() + " 円";

            //今月 = yymm_b、前月 = その前の月
            string B_yymm = DateTime.ParseExact(yymm_b, "yyyy年MM月", null).AddMonths(-1).ToString("yyyy年MM月");
            btnThis.Text = "今月 (" + yymm_b + ")";
            btnBefore.Text = "前月 (" + B_yymm + ")";
        }

        private void btnThis_Click(object sender, EventArgs e)
        {
            Select_End("0");
        }

        private void btnBefore_Click(object sender, EventArgs e)
        {
            Select_End("1");
        }

        private void btnNone_Click(object sender, EventArgs e)
        {
            Select_End("3");
        }

        //選択結果を Text に入れて閉じる
        private void Select_End(string no)
        {
            // Closing the window any other way skips this, so the result is not OK and Text keeps
            // the original title.
            this.Text = no;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
