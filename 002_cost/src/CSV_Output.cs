/*
 * Writes one month's figures for the two shops to a CSV file the user chooses. After the save
 * dialog it loads Cost_Web and Cost_Hand into a fresh dataset. It then writes a header of Cost_Web
 * column names from index 2 through const_1.intCT, then one line per shop whose values are the
 * sums of the Web and Hand cells for that month. Any exception during loading or writing is shown
 * in a message box instead of being thrown.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using cost.Robo_DB1DataSetTableAdapters;

namespace cost
{
    /// <summary>
    /// 指定月の両店舗 (分類 1, 2) の数値を CSV ファイル (Shift_JIS) に書き出す。
    /// 数値はメイン画面と同じく Cost_Web と Cost_Hand の合計。
    /// </summary>
    public class CSV_Output
    {
        /// <summary>
        /// Used both as the default file name and as the value matched against the 月 column.
        /// </summary>
        string month;                       //出力月 (yyyy年MM月)
        const_1 cst_1 = new const_1();      //定値クラス

        public CSV_Output(string month)
        {
            this.month = month;
        }

        //ファイル名を指定して出力 (キャンセル時は何もしない)
        public void Output()
        {
            string fileName;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "CSVファイルの保存先を指定してください";
                sfd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
                sfd.FileName = month + ".csv";
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;
                fileName = sfd.FileName;
            }

            try
            {
                //データーベースから読み込み (メイン画面の変更は保存済み)
                Robo_DB1DataSet ds = new Robo_DB1DataSet();
                // A new dataset and new adapters are used, so the export does not depend on any
                // form's loaded data.
                new Cost_WebTableAdapter().Fill(ds.Cost_Web);
                new Cost_HandTableAdapter().Fill(ds.Cost_Hand);

                using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis")))
                {
                    //見出し: 月, 分類, 売上額 … Access
                    StringBuilder sb = new StringBuilder("月,分類");
                    // Indexes 0 and 1 are already covered by 月,分類, and the bound is inclusive, so
                    // intCT is the last column index, not a count.
                    for (int k = 2; k <= const_1.intCT; k++)
                        sb.Append("," + ds.Cost_Web.Columns[k].ColumnName);
                    sw.WriteLine(sb.ToString());

                    //店舗ごとに Web + Hand
                    for (int i = 0; i < const_1.MALL_COUNT; i++)
                    {
                        // Only the first matching row of each table is used; if either table has
                        // none, indexing [0] throws and the catch reports it.
                        DataRow[] orderW = ds.Cost_Web.Select("月='" + month + "' AND 分類='" + cst_1.part[i] + "'");
                        DataRow[] orderH = ds.Cost_Hand.Select("月='" + month + "' AND 分類='" + cst_1.part[i] + "'");
                        sb = new StringBuilder(month + "," + cst_1.part[i]);
                        for (int k = 2; k <= const_1.intCT; k++)
                            sb.Append("," + (int.Parse(orderW[0][k].ToString()) + int.Parse(orderH[0][k].ToString())));
                        sw.WriteLine(sb.ToString());
                    }
                }
            }
            catch (Exception eline)
            {
                MessageBox.Show(
                    "エラーが発生しました。" + "\n" +
                    "\n----<詳細>----\n" + eline.Message,
                    "CSV出力エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
