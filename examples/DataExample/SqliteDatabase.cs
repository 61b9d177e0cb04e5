// The concrete Database that a caller hands to the data layer (002): Renvaren.Data.Database over
// SQLite through System.Data.SQLite (the provider whose positional '?' values and
// command-independent readers the code expects), with a DataWriter that reads the table's columns and defaults.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Data.SQLite;
using Renvaren.Data;

namespace DataExample
{
    /// <summary>
    /// Plugs SQLite into the data layer's Database: connection strings come from a file path and
    /// SQLiteConnection objects serve them. Integrity, version and row-count reports are simple
    /// queries. Both OpenTable calls return a Writer; OpenTableOnPrimaryKey first collects the
    /// index's column names in seqno order and uses them as the key columns.
    /// </summary>
    public class SqliteDatabase : Database
    {
        public SqliteDatabase(string path)
        {
            ConnectionString = MakeConnectionString(path, null);
        }

        protected override IDbConnection CreateConnection(string connectionString) => new SQLiteConnection(connectionString);

        public override IDatabase CreateNew() => new SqliteDatabase(DataSource);

        public override void CreateDatabase(string databaseFile)
        {
            Close();
            ConnectionString = MakeConnectionString(databaseFile, null);
            _ = Connection; // opening the connection creates the file
        }

        public override IDataWriter OpenTable(string tableName, params string[] columns) => new Writer(this, tableName, columns);

        public override IDataWriter OpenTableOnPrimaryKey(string tableName, string indexName) =>
            new Writer(this, tableName, ExecuteQuery("SELECT name FROM pragma_index_info(@p1) ORDER BY seqno", indexName).Select(r => r.GetString(0)).ToList());

        public override string GetIntegrityCheckReport() => string.Join("\n", ExecuteQuery("PRAGMA integrity_check").Select(r => r.GetString(0)).ToList());

        public override void SetFatalError(string errorString, string repairCmd) => Trace.TraceError(errorString + " (repair: " + repairCmd + ")");

        // One connection: no other writer waits, and there is nothing to guard before a transaction.
        public override bool HasWaitingWriter() => false;

        public override void SetTransactionGuard(Func<IDisposable> beforeTransactionCallback) { }

        public override string GetDbInfo() => "SQLite " + ExecuteScalar("SELECT sqlite_version()");

        /// <summary>
        /// Any ] in the name is doubled so it stays one bracketed identifier, e.g. a]b is queried
        /// as [a]]b].
        /// </summary>
        public override string GetTableStats(string table) => table + ": " + ExecuteScalar("SELECT COUNT(*) FROM [" + table.Replace("]", "]]") + "]") + " rows";

        class Writer : DataWriter
        {
            public Writer(Database db, string tableName, IList<string> keyColumns) : base(db, tableName)
            {
                var defaults = new List<object>();
                // Each row becomes the column name plus its default as SQL expression text, or
                // null when the column has none.
                foreach (var col in db.ExecuteQuery("SELECT name, dflt_value FROM pragma_table_info(@p1)", tableName).Select(r => new[] { r.GetString(0), r.IsDBNull(1) ? null : r.GetString(1) }).ToList())
                {
                    Columns.Add(col[0]);
                    // The default text is evaluated by selecting it, so a default of 'x' yields
                    // the string x; a missing default or a NULL result becomes DBNull.Value, at
                    // the same index as its column.
                    defaults.Add(col[1] == null ? DBNull.Value : db.ExecuteScalar("SELECT " + col[1]) ?? DBNull.Value);
                }
                // Lookups by column name ignore case, so Name and NAME give the same ordinal.
                OrdinalMap = Columns.Select((name, i) => (name, i)).ToDictionary(c => c.name, c => c.i, StringComparer.OrdinalIgnoreCase);
                DefaultValues = defaults.ToArray();
                // With no key columns, as when OpenTable gets no column names, no select command
                // is prepared.
                if (keyColumns.Count > 0)
                    InitSelectCommmand(keyColumns);
            }
        }
    }
}
