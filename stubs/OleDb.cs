// Stand-in for System.Data.OleDb, the provider of the Access engine, which can't be had here
// (Mono's OleDb throws NotImplementedException). Only the members that DB_VersionUp and the
// table adapters call; each hands on to SQLite through Mono.Data.Sqlite, the database file
// being the connection string's Data Source.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb {
    public class OleDbConnection : IDisposable {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString) {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            Sqlite = new SqliteConnection("Data Source=" + b["Data Source"] + ";FailIfMissing=True");
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbCommand : IDisposable {
        internal readonly SqliteCommand Sqlite;

        public OleDbCommand(string cmdText, OleDbConnection connection) {
            Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
        }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbDataAdapter : IDisposable {
        internal readonly SqliteDataAdapter Sqlite;

        public OleDbDataAdapter(OleDbCommand selectCommand) {
            Sqlite = new SqliteDataAdapter(selectCommand.Sqlite);
        }

        public int Fill(DataTable dataTable) { return Sqlite.Fill(dataTable); }

        public int Update(DataTable dataTable) { return Sqlite.Update(dataTable); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    // Builds the adapter's insert, update and delete commands from its select (the key finds the row).
    public class OleDbCommandBuilder : IDisposable {
        private readonly SqliteCommandBuilder sqlite;

        public OleDbCommandBuilder(OleDbDataAdapter adapter) {
            sqlite = new SqliteCommandBuilder(adapter.Sqlite);
            sqlite.ConflictOption = ConflictOption.OverwriteChanges;
        }

        public void Dispose() { sqlite.Dispose(); }
    }
}
