/*
 * Loads x_Group1 once at construction, then compares its stored DBVersion with the version the
 * code expects; an older stored version sets flgReboot and is passed to ExecVersionUp.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Management;

namespace cost
{
    class DB_VersionUp : IDisposable
    {
        private OleDbConnection conn = new OleDbConnection(cost.Properties.Settings.Default.Robo_DB1ConnectionString);
        private System.Data.DataTable x_data_t = new System.Data.DataTable();
        internal bool flgReboot = false;

        private System.Version DB_LATEST_VERSION = new System.Version("1.0.0.0");



        internal DB_VersionUp()
        {
            conn.Open();

            OleDbCommand oleComm = new OleDbCommand("select * from x_Group1", conn);
            OleDbDataAdapter oleAda = new OleDbDataAdapter(oleComm);
            oleAda.Fill(x_data_t);

            oleComm.Dispose();
            oleAda.Dispose();

            conn.Close();

        }

        internal void DBVersionCheck()
        {
            System.Version current_ver = new System.Version(x_data_t.Rows[0]["DBVersion"].ToString());

            // Reset so each call reflects only its own comparison.
            flgReboot = false;
            if (DB_LATEST_VERSION.CompareTo(current_ver) > 0)
            {
                flgReboot = true;
                ExecVersionUp(current_ver);
            }



        }

        private void ExecVersionUp(System.Version dbver)
        {
        }

        private void VersionUpSample(System.Version updver)
        {
        }

        public void Dispose()
        {
            // Releases the connection and table kept for the object's lifetime.
            conn.Dispose();
            x_data_t.Dispose();
        }
    }
}
