/*
 * Lets the user pick a CSV file, then reads it as Shift_JIS one line at a time into a DataTable,
 * one row per line. Columns are added as needed and named F1, F2 and so on, so the table is as
 * wide as the longest line. A cancelled dialog returns an empty table with no columns.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace cost
{
    /// <summary>
    /// 支払CSVファイル (Shift_JIS、カンマ区切り) を読み込む。見出し行はなく、1行を1レコード、
    /// 列名は F1, F2, … とする (F_main.SetDataTable がこの形で読む)。
    /// </summary>
    public class CSV_Input
    {
        //CSVファイル選択・読込 (キャンセル時は空のテーブル)
        public DataTable Intput()
        {
            DataTable dt = new DataTable();
            string fileName;

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "支払CSVファイルを選択してください";
                ofd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
                if (ofd.ShowDialog() != DialogResult.OK)
                    return dt;
                fileName = ofd.FileName;
            }

            // 空行も1行として数えるため、1行ずつ区切る ("1,234" のような引用符付きの項目はそのまま1項目)。
            foreach (string line in File.ReadAllLines(fileName, Encoding.GetEncoding("shift_jis")))
            {
                string[] fields = null;
                // Each line gets its own parser, so a quoted field never joins with the next line.
                using (TextFieldParser parser = new TextFieldParser(new StringReader(line)))
                {
                    parser.SetDelimiters(",");
                    parser.HasFieldsEnclosedInQuotes = true;
                    if (!parser.EndOfData)
                        fields = parser.ReadFields();
                }
                // An empty line leaves EndOfData true, so it still adds an empty row and the row
                // count matches the line count.
                if (fields == null)
                    fields = new string[0];
                //列が足りなければ F1, F2, … を追加
                while (dt.Columns.Count < fields.Length)
                    dt.Columns.Add("F" + (dt.Columns.Count + 1));
                // A shorter array fills only the leading columns; lines of 3 then 5 fields give F1
                // to F5, with the first row's F4 and F5 unset.
                dt.Rows.Add(fields);
            }
            return dt;
        }
    }
}
