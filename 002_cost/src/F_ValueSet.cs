/*
 * Shows the hand-entered Cost_Hand rows for one month in a grid and writes edits back through the
 * table adapter. Load fills the table, then narrows the view to the target month with a
 * binding-source filter. The numeric columns take only integers, checked in two places:
 * CellValidating rejects the text first, and DataError catches any value that still fails to
 * commit. Save commits the grid and binding source before calling Update, so nothing half-edited
 * is lost.
 */
using System;
using System.Windows.Forms;

namespace cost
{
    public partial class F_ValueSet : Form
    {
        private const_1 cst_1 = new const_1();
        private string yymm = "";   //対象月 ("yyyy年MM月")

        public F_ValueSet(string yymm1, Form owner)
        {
            InitializeComponent();

            //最大化・最小化ボタンの表示削除----
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            //親フォーム固定化
            this.Owner = owner;
            yymm = yymm1;
        }

        /// <summary>
        /// Owner must already be set, which the constructor does, or this line throws.
        /// </summary>
        private void F_ValueSet_Load(object sender, EventArgs e)
        {
            //起動フォームの位置に起動させる
            this.SetDesktopLocation(Owner.DesktopLocation.X, Owner.DesktopLocation.Y);

            // This loads every row of the table, clearing it first because ClearBeforeFill is on.
            // The filter below only hides rows from the grid; it does not reduce what is loaded.
            this.cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);

            //対象月の行のみ表示 (楽天・Yahoo!の順)
            label_month.Text = yymm + "　の手入力数値";
            cost_HandBindingSource.Filter = "月='" + yymm + "'";
            cost_HandBindingSource.Sort = "分類";

            // ID・月・int_yymm は変更させない。分類は店舗名で表示する (CellFormatting)。
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["月"].Visible = false;
            dataGridView1.Columns["int_yymm"].Visible = false;
            // 分類 is read-only so the 楽天/Yahoo! text produced by CellFormatting is never parsed
            // back into the column.
            dataGridView1.Columns["分類"].ReadOnly = true;
            dataGridView1.Columns["分類"].DisplayIndex = 0;
            dataGridView1.Columns["分類"].Frozen = true;
            dataGridView1.Columns["分類"].HeaderText = "店舗";
        }

        //分類 "1"/"2" を店舗名で表示
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name == "分類" && e.Value != null)
            {
                // Only a value equal to cst_1.part[0] shows as 楽天. Any other value, including an
                // unexpected one, shows as Yahoo!.
                e.Value = e.Value.ToString() == cst_1.part[0] ? "楽天" : "Yahoo!";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// 数値欄 (売上額～Access) は整数のみ受け付ける。空欄・文字・小数は確定させない。
        /// (.NET はここで止める。Mono は確定を先に試みるので DataError で止める)
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int value;
            // Only int-typed columns are checked. For example, "", "abc" and "12.5" all fail
            // TryParse, while "-3" passes.
            if (dataGridView1.Columns[e.ColumnIndex].ValueType == typeof(int) && !int.TryParse(e.FormattedValue.ToString(), out value))
            {
                Input_Error();
                // Cancelling keeps the cell in edit mode, so the bad text stays until the user
                // corrects it.
                e.Cancel = true;
            }
        }

        //整数に変換できない値の確定エラー
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Input_Error();
            // Cancelling here stops the grid from throwing the conversion exception.
            e.Cancel = true;
        }

        private void Input_Error()
        {
            MessageBox.Show("数値欄には整数を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 保存ボタン。編集中の値を確定できた時だけ Cost_Hand に書き込み、画面を閉じます。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //編集中の値を確定する。整数でない値があれば保存しない
            if (!dataGridView1.EndEdit()) return;
            // This pushes the current row's pending edit into the DataTable, so the Update below
            // sees it.
            cost_HandBindingSource.EndEdit();

            this.cost_HandTableAdapter.Update(this.robo_DB1DataSet.Cost_Hand);

            // OK tells the opener that values were saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン。何も保存せずに画面を閉じます。
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel has CausesValidation off, so an invalid cell does not block this close.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
