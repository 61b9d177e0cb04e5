using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace Renvaren.Data
{
    /// <summary>
    /// A object that allows for writing new, updating and deleting existing rows in a table.
    /// One object has a single schema (whitelist of columns) used for all write operations.
    /// It's desctructor doesn't do anything, so you are responsible for disposing it.
    /// It should be used and abandoned quickly since it can't track database changes and doesn't hold transactions open.
    /// Disposing the data writer does not dispose the database.
    /// </summary>
    public partial class DataWriter : Disposable, IDataWriter
    {
        private InsertDataRecord m_insertCmd;
        private UpdateDataRecord m_updateCmd;
        private string m_deleteCmd;
        private string m_whereCondition;


        /// <summary>
        /// The WHERE condition stays null until InitSelectCommmand runs. Without it, DeleteRecord
        /// throws InvalidOperationException.
        /// </summary>
        protected DataWriter(Database db, string tableName)
        {
            Database = db;
            TableName = tableName;
            Columns = new List<string>();
        }

        protected void InitSelectCommmand(IList<string> indexColumns)
        {
            StringBuilder select = new StringBuilder(256);
            WriteIndexCondition(select, indexColumns);
            m_whereCondition = select.ToString();
        }
        /// <summary>
        /// Appends one "[column]=?" per index column, joined by AND. For example, Id and Rev give
        /// "[Id]=? AND [Rev]=?". An empty list appends nothing.
        /// </summary>
        internal static void WriteIndexCondition(StringBuilder sb, IList<string> indexColumns)
        {
            // appended is false only until the first column is written, so AND goes between columns
            // and never before them.
            bool appended = false;
            foreach (string columnName in indexColumns)
            {
                if (appended) sb.Append(" AND ");
                appended = true;
                sb.Append('[');
                sb.Append(columnName);
                sb.Append("]=?");
            }
        }

        public object[] DefaultValues { get; protected set; }

        /// <summary>
        /// Creates an update record even if a row with the key doesn't exist. The key fields remain unchanged.
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>the update command</returns>
        public IWritableDataRecord CreateUpdateRecordAlways(params object[] key)
        {
            // One UpdateDataRecord is shared by all calls, and each call overwrites its Key. A
            // record returned earlier then targets the new key, so finish with one before
            // requesting the next.
            if (m_updateCmd == null)
                m_updateCmd = new UpdateDataRecord(this, m_whereCondition);
            m_updateCmd.Key = key;
            return m_updateCmd;
        }
        /// <summary>
        /// Creates an update command to update a record with the specified key (no-op if doesn't exist).
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>the update command, null if a row with the key doesn't exist</returns>
        public IWritableDataRecord CreateUpdateRecord(params object[] key)
        {
            // Returns null when the row is missing, so callers must check before writing.
            if (RecordExists(key))
                return CreateUpdateRecordAlways(key);
            return null;
        }
        /// <summary>
        /// Creates an insert command.
        /// </summary>
        /// <returns>the insert command</returns>
        public IWritableDataRecord CreateInsertRecord()
        {
            // The same InsertDataRecord instance is returned on every call.
            if (m_insertCmd == null)
                m_insertCmd = new InsertDataRecord(this);
            return m_insertCmd;
        }
        /// <summary>
        /// Creates a detached insert command that is not tracked by the data writer.
        /// </summary>
        /// <param name="db">parent database</param>
        /// <param name="tableName">table name</param>
        /// <param name="columns">field whitelist</param>
        /// <returns>the insert command</returns>
        public static IWritableDataRecord CreateInsertRecord(IDatabase db, string tableName, List<string> columns)
        {
            // Creates a new instance per call, independent of the writer's shared records.
            return new InsertDataRecord(db, tableName, columns);
        }
        /// <summary>
        /// Creates a detached update command that is not tracked by the data writer.
        /// </summary>
        /// <param name="db">parent database</param>
        /// <param name="tableName">table name</param>
        /// <param name="columns">field whitelist</param>
        /// <param name="indexColumns">primary key</param>
        /// <param name="key">key</param>
        /// <returns>the update command</returns>
        public static IWritableDataRecord CreateUpdateRecord(IDatabase db, string tableName, List<string> columns, List<string> indexColumns, params object[] key)
        {
            return new UpdateDataRecord(db, tableName, columns, indexColumns) { Key = key };
        }

        /// <summary>
        /// Creates an update command if a row with the key exists or an insert command otherwise.
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>the command</returns>
        public IWritableDataRecord CreateWriteRecord(params object[] key)
        {
            IWritableDataRecord cmd;
            // The existence check and the later write are separate steps, and the writer holds no
            // transaction between them.
            if (RecordExists(key))
                cmd = CreateUpdateRecordAlways(key);
            else cmd = CreateInsertRecord();
            return cmd;
        }
        /// <summary>
        /// Deletes a row. No-op if a row with the specified key doesn't exist.
        /// </summary>
        /// <param name="key"></param>
        public void DeleteRecord(params object[] key)
        {
            if (m_deleteCmd == null)
            {
                if (m_whereCondition == null)
                    ThrowCantSearch();
                // Built once and cached, so a later InitSelectCommmand doesn't change the delete
                // text.
                m_deleteCmd = "DELETE FROM [" + TableName + "] WHERE " + m_whereCondition;
            }
            // key supplies the values for the ? placeholders, in the order of the index columns.
            Database.ExecuteSingleNonQuery(m_deleteCmd, key);
        }

        protected void ThrowCantSearch()
        {
            throw new InvalidOperationException("BUG: DataWriter opened without PK. Can't search by recordId.");
        }

        public int FieldCount { get { return Columns.Count; } }


        protected Dictionary<string, int> OrdinalMap { get; set; }

        /// <summary>Return the zero-based ordinal of a named column in a data reader or writer.</summary>
        /// <param name="name">column name</param>
        /// <returns>-1 if doesn't exist. The ordinal is cached in a dictionary for speed, so the name lookup is O(1).</returns>
        public int GetOrdinal(string name)
        {
            int index;
            // OrdinalMap isn't set by the constructor, so it must be assigned before the first
            // lookup.
            if (!OrdinalMap.TryGetValue(name, out index))
                return -1;
            return index;
        }
        public string GetName(int ordinal)
        {
            // ordinal must be in 0..FieldCount-1, since List indexing throws otherwise.
            return Columns[ordinal];
        }
        public List<string> Columns { get; protected set; }
        public string TableName { get; private set; }
        public Database Database { get; private set; }

        /// <summary>
        /// Only drops the references to the cached records. The Database isn't disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_updateCmd = null;
                m_insertCmd = null;
            }
            base.Dispose(disposing);
        }
    }

}
