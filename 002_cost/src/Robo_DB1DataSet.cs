/*
 * Builds a data set of seven tables from compact column lists and moves each table between memory
 * and the database named by the Robo_DB1ConnectionString setting. The constructor defines every
 * table through Define, which makes the first column the primary key. The table adapters then Fill
 * a table with "select * from" its name, and Update writes changed rows back through a command
 * builder that needs that key. Every Fill and Update opens its own connection.
 * TableAdapterManager.UpdateAll writes the tables of the adapters that are set, one after another,
 * and adds up their row counts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;

namespace cost {
    /// <summary>
    /// Robo_DB1.accdb の型指定データセット。列の並びは Robo_DB1.sql と同じで、コードは
    /// Cost_Web / Cost_Hand の 2～21 列を位置で読み書きする。
    /// </summary>
    public class Robo_DB1DataSet : DataSet {
        //Cost_Web と Cost_Hand の列 (i: 整数, s: 文字列)
        private const string COST_COLUMNS = "ID:i 月:s 売上額:i Coupon利用額:i Point_付与額:i 広告費_固定:i 広告費_CPC:i "
            + "0_Pay:i 1_Pay:i 2_Pay:i 3_Pay:i クレジット:i 銀行:i 郵便局:i 代引き:i 後払い:i コンビニ:i "
            + "Point利用額:i その他:i 売上件数:i 目標売上_M:i Access:i int_yymm:i 分類:s memo:s";

        /// <summary>
        /// Kept as a field so Cost_Web can return the derived table type without a lookup by name.
        /// </summary>
        private Cost_WebDataTable tableCost_Web;

        public Robo_DB1DataSet() {
            DataSetName = "Robo_DB1DataSet";
            tableCost_Web = new Cost_WebDataTable();
            Define(tableCost_Web, COST_COLUMNS);
            // Cost_Hand gets the same 25 columns as Cost_Web, so positions 2 to 21 (売上額 through
            // Access) mean the same figure in both tables.
            Define(new DataTable("Cost_Hand"), COST_COLUMNS);
            // w_Ads and x_Group1 key on a string column, while the other tables key on an integer
            // ID; w_Ads also keeps its click figures as strings.
            Define(new DataTable("w_Ads"), "ID:s Media:s Subject:s S_term:s E_term:s Money:i No:s 分類:s in_flg:s クリック数:s クリック率:s クリック単価:s");
            Define(new DataTable("w_Ads_Search"), "ID:i Subject:s S_term:s E_term:s Money:i 分類:s");
            Define(new DataTable("w_Coupon"), "ID:i Subject:s S_term:s E_term:s Money:i 分類:s");
            Define(new DataTable("w_Point"), "ID:i Subject:s Money:i 分類:s");
            Define(new DataTable("x_Group1"), "DBVersion:s");
        }

        //列を作り、先頭の列をキーにしてデータセットに加える
        private void Define(DataTable table, string columns) {
            // Entries are "name:type" separated by single spaces; an entry without ':', or the
            // empty entry a doubled space makes, leaves c with one element, so c[1] throws.
            foreach (string column in columns.Split(' ')) {
                string[] c = column.Split(':');
                // Only "i" gives int and any other letter gives string; for example "Money:i" adds
                // an int column Money and "memo:s" adds a string column memo.
                table.Columns.Add(c[0], c[1] == "i" ? typeof(int) : typeof(string));
            }
            // With this key, adding a second row with the same first value throws
            // ConstraintException, and Fill refreshes rows with matching keys instead of adding
            // copies when ClearBeforeFill is off; the command builder in Update also needs it to
            // find rows for update and delete.
            table.PrimaryKey = new DataColumn[] { table.Columns[0] };
            // Tables.Add throws if the set already holds a table of that name.
            Tables.Add(table);
        }

        public Cost_WebDataTable Cost_Web {
            get { return tableCost_Web; }
        }

        /// <summary>
        /// Looked up by name, so the string must match the name given in the constructor; a name
        /// the set lacks returns null.
        /// </summary>
        public DataTable Cost_Hand {
            get { return Tables["Cost_Hand"]; }
        }

        public DataTable w_Ads {
            get { return Tables["w_Ads"]; }
        }

        public DataTable w_Ads_Search {
            get { return Tables["w_Ads_Search"]; }
        }

        public DataTable w_Coupon {
            get { return Tables["w_Coupon"]; }
        }

        public DataTable w_Point {
            get { return Tables["w_Point"]; }
        }

        public DataTable x_Group1 {
            get { return Tables["x_Group1"]; }
        }

        /// <summary>
        /// Adds only the fixed name "Cost_Web"; its columns come from Define, the same as every
        /// other table.
        /// </summary>
        public class Cost_WebDataTable : DataTable {
            public Cost_WebDataTable() : base("Cost_Web") {
            }
        }
    }
}

namespace cost.Robo_DB1DataSetTableAdapters {
    /// <summary>
    /// テーブル一つを Settings の接続文字列で読み込み (Fill)、変更を書き戻す (Update)。
    /// </summary>
    public class TableAdapterBase : Component {
        /// <summary>
        /// Goes straight into the select text, and only the derived adapters' constructors set it.
        /// </summary>
        private readonly string tableName;

        protected TableAdapterBase(string table) {
            tableName = table;
            // On by default, so a second Fill replaces the rows instead of adding to them.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable) {
            // Clear also drops rows whose changes are not yet written, so Update has to come
            // before a refill, as the data layer test does.
            if (ClearBeforeFill) dataTable.Clear();
            // A new connection each call; the data adapter opens it for the fill and closes it
            // again.
            using (OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.Robo_DB1ConnectionString))
            using (OleDbCommand cmd = new OleDbCommand("select * from " + tableName, conn))
            using (OleDbDataAdapter ada = new OleDbDataAdapter(cmd)) {
                return ada.Fill(dataTable);
            }
        }

        /// <summary>
        /// Writes the table's added, modified and deleted rows and returns how many rows were
        /// affected; for example one edit, one deletion and one addition give 3.
        /// </summary>
        public int Update(DataTable dataTable) {
            using (OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.Robo_DB1ConnectionString))
            using (OleDbCommand cmd = new OleDbCommand("select * from " + tableName, conn))
            using (OleDbDataAdapter ada = new OleDbDataAdapter(cmd))
            using (OleDbCommandBuilder builder = new OleDbCommandBuilder(ada)) {
                return ada.Update(dataTable);
            }
        }
    }

    /// <summary>
    /// Each adapter below differs only in the table name it passes to the base.
    /// </summary>
    public class Cost_WebTableAdapter : TableAdapterBase {
        public Cost_WebTableAdapter() : base("Cost_Web") { }
    }

    public class Cost_HandTableAdapter : TableAdapterBase {
        public Cost_HandTableAdapter() : base("Cost_Hand") { }
    }

    public class w_AdsTableAdapter : TableAdapterBase {
        public w_AdsTableAdapter() : base("w_Ads") { }
    }

    public class w_Ads_SearchTableAdapter : TableAdapterBase {
        public w_Ads_SearchTableAdapter() : base("w_Ads_Search") { }
    }

    public class w_CouponTableAdapter : TableAdapterBase {
        public w_CouponTableAdapter() : base("w_Coupon") { }
    }

    public class w_PointTableAdapter : TableAdapterBase {
        public w_PointTableAdapter() : base("w_Point") { }
    }

    public class x_Group1TableAdapter : TableAdapterBase {
        public x_Group1TableAdapter() : base("x_Group1") { }
    }

    /// <summary>
    /// 設定されたアダプターのテーブルをまとめて書き戻す。
    /// </summary>
    public class TableAdapterManager : Component {
        public enum UpdateOrderOption {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public OleDbConnection Connection { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
        public Cost_WebTableAdapter Cost_WebTableAdapter { get; set; }
        public Cost_HandTableAdapter Cost_HandTableAdapter { get; set; }
        public w_AdsTableAdapter w_AdsTableAdapter { get; set; }
        public w_Ads_SearchTableAdapter w_Ads_SearchTableAdapter { get; set; }
        public w_CouponTableAdapter w_CouponTableAdapter { get; set; }
        public w_PointTableAdapter w_PointTableAdapter { get; set; }
        public x_Group1TableAdapter x_Group1TableAdapter { get; set; }

        /// <summary>
        /// Goes through the adapters in the fixed order Cost_Web, Cost_Hand, w_Ads, w_Ads_Search,
        /// w_Coupon, w_Point, x_Group1 and skips any that is null, so with none set it returns 0.
        /// Each Update uses its own connection, so an exception stops the tables that follow while
        /// tables already written stay written.
        /// </summary>
        public int UpdateAll(Robo_DB1DataSet dataSet) {
            int count = 0;
            if (Cost_WebTableAdapter != null) count += Cost_WebTableAdapter.Update(dataSet.Cost_Web);
            if (Cost_HandTableAdapter != null) count += Cost_HandTableAdapter.Update(dataSet.Cost_Hand);
            if (w_AdsTableAdapter != null) count += w_AdsTableAdapter.Update(dataSet.w_Ads);
            if (w_Ads_SearchTableAdapter != null) count += w_Ads_SearchTableAdapter.Update(dataSet.w_Ads_Search);
            if (w_CouponTableAdapter != null) count += w_CouponTableAdapter.Update(dataSet.w_Coupon);
            if (w_PointTableAdapter != null) count += w_PointTableAdapter.Update(dataSet.w_Point);
            if (x_Group1TableAdapter != null) count += x_Group1TableAdapter.Update(dataSet.x_Group1);
            return count;
        }
    }
}
