/*
 * Dialog that deletes all data up to and including a chosen month from three tables. On load it
 * fills Cost_Web and Cost_Hand, moves itself to the owner's position and lists the months of the
 * Cost_Web rows in the first category of cst_1.part. Delete turns the chosen month label into its
 * int_yymm value and marks the matching rows of Cost_Web, Cost_Hand and w_Ads as deleted. It then
 * writes each table back through its adapter. The dialog reports OK once Delete returns, even if
 * Delete caught an error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cost.Robo_DB1DataSetTableAdapters;

namespace cost
{
    public partial class F_DeleteDB : Form
    {

 
        public F_DeleteDB(Form owner)
        {
            InitializeComponent();

            this.MaximizeBox = !this.MaximizeBox;
            this.MinimizeBox = !this.MinimizeBox;

            this.Owner = owner;

        }

        private void F_DeleteDB_Load(object sender, EventArgs e)
        {
            this.cost_WebTableAdapter.Fill(this.robo_DB1DataSet.Cost_Web);

            this.cost_HandTableAdapter.Fill(this.robo_DB1DataSet.Cost_Hand);

            // This relies on the owner passed to the constructor.
            this.SetDesktopLocation(Owner.DesktopLocation.X, Owner.DesktopLocation.Y);
            Period_set();
        }

        private void Period_set()
        {
            mm_combo1.Items.Clear();
            // The blank entry is the default selection, and btnDelete_Click rejects it.
            mm_combo1.Items.Add("");

            DataRow[] searchRow = robo_DB1DataSet.Cost_Web.Select("分類 = '" + cst_1.part[0] + "'", "int_yymm DESC");
            // The rows come back newest first, and walking them backwards lists them oldest first.
            // For example, 202403, 202402 and 202401 appear as 202401 first.
            for (int i = searchRow.Length; i > 0 ; i--)
            {
                mm_combo1.Items.Add(searchRow[i-1]["月"].ToString());
            }
            
            mm_combo1.SelectedIndex = 0;
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (mm_combo1.SelectedItem.ToString() == "")
            {
                MessageBox.Show("データを削除する月を選択してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Delete();

            // Delete shows its own error message, so OK is returned even after a failure.
            DialogResult = DialogResult.OK;
            this.Close();
        }


        private void Delete()
        {
            DataRow[] drs_w = null;
            DataRow[] drs_h = null;
            int int_yymm = 0;

            // This holds each w_Ads ID with its in_flg value parsed into a yyyymm integer, so the
            // rows can be compared numerically.
            DataTable w_tbl = new DataTable();

            w_tbl.Columns.Add("ID",System.Type.GetType("System.String"));
            w_tbl.Columns.Add("int_in_flg",System.Type.GetType("System.Int32"));

            try
            {
                w_AdsTableAdapter.Fill(robo_DB1DataSet.w_Ads);

                foreach (DataRow dr in robo_DB1DataSet.w_Ads.Rows)
                {

                    Int32 int_ym = -1;
                    string strDate = dr["in_flg"].ToString();
                    strDate = strDate.Replace("年", "");
                    strDate = strDate.Replace("月", "");

                    // For example, "2024年3月" becomes "20243", which is padded to "202403", while
                    // "2024年12月" gives "202412" unchanged. Values that do not parse are skipped
                    // and never deleted.
                    if (strDate.Length == 5 )
                    {
                        strDate = strDate.Insert(4,"0");
                    }

                    if(Int32.TryParse(strDate, out int_ym))
                    { 
                        DataRow new_Row = w_tbl.NewRow();

                        new_Row ["ID"] = dr["ID"].ToString();
                        new_Row["int_in_flg"] = int_ym;

                        w_tbl.Rows.Add(new_Row);

                    }

                }


                drs_w = robo_DB1DataSet.Cost_Web.Select("月 = '" + mm_combo1.SelectedItem.ToString() + "'");
                // If no row has this label, int_yymm stays 0, and only rows with int_yymm of 0 or
                // less are selected below.
                if (drs_w.Length > 0)
                { 
                    int_yymm = int.Parse(drs_w[0]["int_yymm"].ToString());
                }

                // The comparison is inclusive and covers every category, not only the one listed
                // in the combo box.
                drs_w = robo_DB1DataSet.Cost_Web.Select("int_yymm <= " + int_yymm.ToString());
                drs_h = robo_DB1DataSet.Cost_Hand.Select("int_yymm <= " + int_yymm.ToString());

                DataRow[] drs_ads = w_tbl.Select("int_in_flg <= " + int_yymm.ToString());

                foreach (DataRow dr in drs_w)
                {
                    // Delete only marks the row; the row leaves the database when Update runs.
                    dr.Delete();
                }

                foreach (DataRow dr in drs_h)
                {
                    dr.Delete();
                }

                foreach (DataRow dr_ads in drs_ads)
                { 
                    DataRow[] drs_ads2 = robo_DB1DataSet.w_Ads.Select("ID='" + dr_ads["ID"].ToString() + "'");

                    foreach (DataRow dr2 in drs_ads2)
                    {
                        dr2.Delete();
                    }

                }


                // Each Update commits on its own. If a later one throws, the earlier tables stay
                // changed and the error message below is shown.
                this.cost_WebTableAdapter.Update(this.robo_DB1DataSet.Cost_Web);
                this.cost_HandTableAdapter.Update(this.robo_DB1DataSet.Cost_Hand);
                this.w_AdsTableAdapter.Update(this.robo_DB1DataSet.w_Ads);
                


            }
            catch (Exception ex)
            {
                MessageBox.Show("データ削除中にエラーが発生いたしました。\n\n----<詳細>----\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            

        }

        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
