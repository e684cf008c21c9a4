// Stand-in for DAO's DBEngine (Microsoft.Office.Interop.Access.Dao, a COM library of the Access
// engine, which can't be had here). CompactDatabase really compacts the SQLite file that stands
// for the Access database into DstName, with VACUUM INTO.
using Mono.Data.Sqlite;

namespace Microsoft.Office.Interop.Access.Dao {
    public class DBEngine {
        public void CompactDatabase(string SrcName, string DstName, object DstLocale, object Options, object SrcLocale) {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + SrcName + ";FailIfMissing=True")) {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand("VACUUM INTO @dst", conn)) {
                    cmd.Parameters.AddWithValue("@dst", DstName);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
