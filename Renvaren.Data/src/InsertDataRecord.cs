/*
 * Turns a row of values held in memory into SQL insert text and runs it. InsertDataRecord keeps
 * one slot per column, where null means unset and DBNull means an explicit NULL. Update builds the
 * statement through the overridable GetCommandText, runs it with any '?' parameters collected
 * along the way, and then clears the slots so the record can be reused. MultiInsertDataRecord
 * instead joins many rows' value tuples into one multi-row statement, which it runs when a batch
 * fills and on Flush. Both write most values as literals through AppendValue and pass only long
 * strings and byte data as parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace Renvaren.Data
{
    /// <summary>
    /// Internal implementation of <see cref="IWritableDataRecord"/>.
    /// </summary>
    internal class InsertDataRecord : IWritableDataRecord
    {
        /// <summary>
        /// One slot per column in table order. Null marks a slot as unset, a state SetValue and
        /// SetValues never leave because they turn null into DBNull.Value.
        /// </summary>
        protected object[] m_values;
        protected string m_tableName;
        protected List<string> m_columns;
        protected IDatabase m_db;
        /// <summary>
        /// Shared by every command this record builds, including the where text built in the
        /// UpdateDataRecord constructor. GetStringBuilder empties it, so each built text must be
        /// turned into a string before the next build starts.
        /// </summary>
        readonly StringBuilder m_sb = new StringBuilder(1000);
        /// <summary>
        /// Values for the '?' placeholders, in the order they appear in the current text.
        /// AppendValues hands out this same list, not a copy.
        /// </summary>
        readonly List<object> m_parameters = new List<object>();

        /// <summary>
        /// Initializes the DataRecord with a database conneciton to use, and the definition of the table to insert records to. 
        /// </summary>
        /// <param name="db">Database connection</param>
        /// <param name="tableName">Name of insert table</param>
        /// <param name="columns">Columns in the table to insert</param>
        public InsertDataRecord(IDatabase db, string tableName, List<string> columns)
        {
            m_db = db;
            m_tableName = tableName;
            m_columns = columns;
            m_values = new object[columns.Count];
        }

        /// <summary>
        /// Bound to a writer: ordinals come from it, and its DefaultValues, when present, fill
        /// unset slots at insert time and in SetDefault.
        /// </summary>
        public InsertDataRecord(DataWriter writer)
        {
            Writer = writer;
            m_db = writer.Database;
            m_tableName = writer.TableName;
            m_columns = writer.Columns;
            m_values = new object[writer.FieldCount];
        }

        /// <summary>
        /// Constructor for a data record that wraps the given array of values.
        /// </summary>
        /// <param name="values">The array holding the row values</param>
        internal InsertDataRecord(IDatabase db, object[] values)
        {
            // No table name or column list is set here; MultiInsertDataRecord.AddRow uses such a
            // record only for AppendValues and Clear.
            m_db = db;
            m_values = values;
        }

        public int GetOrdinal(string name)
        {
            // Without a writer, a name not in the column list gives -1 from IndexOf.
            return Writer != null ? Writer.GetOrdinal(name) : m_columns.IndexOf(name);
        }

        public string GetName(int ordinal)
        {
            return m_columns[ordinal];
        }

        public int FieldCount
        {
            get { return m_values.Length; }
        }

        public IDatabase Database
        {
            get { return m_db; }
        }

        private DataWriter Writer { get; set; }

        /// <summary>
        /// Sets the value of the specified column in the DataRecord. Note that no data is pushed to the table until the method Update is invoked.
        /// The column is referred to by its ordinal number, defined by the table.
        /// </summary>
        /// <param name="ordinal">The ordinal of the column</param>
        /// <param name="value">The value</param>
        public void SetValue(int ordinal, object value)
        {
            // Null is stored as DBNull so the column is still written, as NULL, instead of being
            // left out as unset.
            m_values[ordinal] = value ?? DBNull.Value;
        }

        public void SetDefault(int ordinal)
        {
            // Without writer defaults the column gets an explicit NULL rather than being left
            // unset.
            var defValues = Writer != null ? Writer.DefaultValues : null;
            if (defValues != null)
                m_values[ordinal] = defValues[ordinal];
            else
                m_values[ordinal] = DBNull.Value;
        }

        public int SetValues(object[] values)
        {
            // Only the first len slots change. For example, 5 values into a 3-column record set
            // slots 0 to 2 and return 3, while 2 values leave slot 2 as it was.
            var len = Math.Min(values.Length, m_values.Length);
            for (int i = 0; i < len; i++)
            {
                m_values[i] = values[i] ?? DBNull.Value;
            }
            return len;
        }

        internal static void WriteSqlName(StringBuilder sb, string name)
        {
            // Wraps the name in square brackets exactly as given.
            sb.Append('[').Append(name).Append(']');
        }

        protected StringBuilder GetStringBuilder()
        {
            m_sb.Length = 0;
            return m_sb;
        }

        protected virtual string GetCommandText()
        {
            var sb = GetStringBuilder();
            sb.Append("INSERT INTO ");
            WriteSqlName(sb, m_tableName);
            sb.Append(' ');

            bool appended = false;
            // Cleared before any value is appended so the parameter list lines up only with the
            // '?' marks of this text.
            m_parameters.Clear();
            if (Writer != null)
            {
                // With a writer, every column is written in table order, so no column list is
                // needed.
                sb.Append(" VALUES (");
                for (int i = 0; i < m_values.Length; i++)
                {
                    var value = m_values[i];
                    // An unset slot takes the writer's default for that column, or NULL when that
                    // default is null or no defaults exist.
                    if (value == null && Writer.DefaultValues != null)
                        value = Writer.DefaultValues[i];
                    if (appended) sb.Append(',');
                    AppendValue(sb, value ?? DBNull.Value);
                    appended = true;
                }
                sb.Append(')');
            }
            else
            {
                // This flag ends up false when some slot is unset; in that case a column list
                // naming only the set slots is written.
                bool allSet = true;
                foreach (var o in m_values)
                {
                    if (o == null)
                    {
                        allSet = false;
                        break;
                    }
                }
                // For example, columns A, B, C with values 1, unset, 2 give INSERT INTO [t]
                // ([A],[C]) VALUES (1,2), so the table supplies B's value.
                if (!allSet)
                {
                    sb.Append('(');

                    for (int i = 0; i < m_values.Length; i++)
                    {
                        if (m_values[i] == null)
                            continue;
                        if (appended) sb.Append(',');
                        WriteSqlName(sb, m_columns[i]);
                        appended = true;
                    }
                    // Resets the comma flag so the values list starts without a leading comma.
                    appended = false;
                    sb.Append(')');
                }
                sb.Append(" VALUES (");
                for (int i = 0; i < m_values.Length; i++)
                {
                    if (m_values[i] == null)
                        continue;
                    if (appended) sb.Append(',');
                    AppendValue(sb, m_values[i]);
                    appended = true;
                }
                sb.Append(')');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the whole row as one parenthesised tuple with unset slots as NULL, and returns
        /// the live parameter list, which Clear empties; callers copy it before clearing.
        /// </summary>
        internal List<object> AppendValues(StringBuilder sb)
        {
            sb.Append('(');
            for (int i = 0; i < m_values.Length; i++)
            {
                var value = m_values[i];
                if (i > 0) sb.Append(',');
                if (value == null)
                    sb.Append("NULL");
                else
                    AppendValue(sb, value);
            }
            sb.Append(')');
            return m_parameters;
        }

        /// <summary>
        /// Chooses the rendering by type in this order: strings, DBNull, Guid, DateTime, Int32,
        /// Decimal, Boolean, byte data, then any other value as invariant-culture text in quotes
        /// with single quotes doubled. For example, a double 2.5 becomes '2.5', quoted, since only
        /// Int32 and Decimal are written bare.
        /// </summary>
        protected void AppendValue(StringBuilder sb, object value)
        {
            var sValue = value as string;
            if (sValue != null)
            {
                // Strings over 4000 characters go as a parameter; shorter ones are escaped and
                // written inline.
                if (sValue.Length > 4000)
                {
                    sb.Append('?');
                    m_parameters.Add(value);
                    return;
                }
                sValue = Renvaren.Data.Database.EscapeSqlParameter(sValue);
                sb.Append('\'').Append(sValue).Append('\'');
                return;
            }
            if (value == DBNull.Value)
            {
                sb.Append("NULL");
                return;
            }
            // Guids are written as a hex blob literal built by DataConvert.SerializeGuid.
            if (value is Guid)
            {
                sb.Append("X'");
                DataConvert.SerializeGuid(sb, (Guid)value);
                sb.Append('\'');
                return;
            }
            if (value is DateTime)
            {
                sb.Append('\'');
                sb.Append(DataConvert.ToChars((DateTime)value));
                sb.Append('\'');
                return;
            }
            if (value is Int32)
            {
                sb.Append(((Int32)value).ToString(CultureInfo.InvariantCulture));
                return;
            }
            if (value is Decimal)
            {
                sb.Append(((Decimal)value).ToString(CultureInfo.InvariantCulture));
                return;
            }
            if (value is Boolean)
            {
                // Booleans are written as the quoted text '1' or '0'.
                sb.Append('\'');
                sb.Append((bool)value ? '1' : '0');
                sb.Append('\'');
                return;
            }
            // Byte data is never inlined; each such value adds one parameter, in '?' order.
            if (value is byte[] || value is System.ArraySegment<byte>)
            {
                sb.Append('?');
                m_parameters.Add(value);
                return;
            }
            sValue = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (sValue.IndexOf('\'') >= 0)
            {
                sValue = sValue.Replace("'", "''");
            }
            sb.Append('\'').Append(sValue).Append('\'');
        }

        /// <summary>
        /// Commits the data in the DataRecord to the underlying table. 
        /// </summary>
        public void Update()
        {
            var cmdText = GetCommandText();
            // A null or empty text, as UpdateDataRecord returns when no slot is set, skips
            // execution, but the slots are still cleared.
            if (!string.IsNullOrEmpty(cmdText))
                Database.ExecuteSingleNonQuery(cmdText, m_parameters);
            // Clearing returns every slot to unset, so the same record can be filled for the next
            // row.
            Clear();
        }

        internal void Clear()
        {
            m_parameters.Clear();
            Array.Clear(m_values, 0, m_values.Length);
        }

        public virtual bool IsInsertRecord
        {
            get
            {
                return true;
            }
        }

    }

    /// <summary>
    /// Collects rows into one INSERT with many value tuples. No column list is written, so each
    /// tuple fills the table's columns by position. Callers must call Flush after the last row, or
    /// the pending rows are never run.
    /// </summary>
    public class MultiInsertDataRecord
    {
        readonly StringBuilder m_sb = new StringBuilder();
        readonly List<object> m_parameters = new List<object>();
        InsertDataRecord m_rowRecord;
        IDatabase m_db;
        string m_prefix;
        int m_nRecords;

        public MultiInsertDataRecord(IDatabase db, string tableName, bool useInsertOrIgnore = false)
        {
            m_db = db;
            // The optional OR IGNORE form is chosen once here and kept in the prefix.
            m_sb.Append(useInsertOrIgnore ? "INSERT OR IGNORE INTO " : "INSERT INTO ");
            InsertDataRecord.WriteSqlName(m_sb, tableName);
            m_sb.Append(' ');

            m_sb.Append(" VALUES ");
            // Saved so Flush can restart the builder with the same statement head.
            m_prefix = m_sb.ToString();
        }

        void Add(InsertDataRecord rec)
        {
            if (m_nRecords > 0)
                m_sb.Append(',');

            // Parameters are copied here, before rec.Clear empties the shared list.
            var parameters = rec.AppendValues(m_sb);
            if (parameters.Count > 0)
                m_parameters.AddRange(parameters);

            rec.Clear();

            // The pre-increment makes the 11th pending row trigger a flush, as does text past
            // 20000 characters.
            if (++m_nRecords > 10 || m_sb.Length > 20000)
                Flush();
        }

        public void Add(IWritableDataRecord rec)
        {
            InsertDataRecord internalRec = rec as InsertDataRecord;
            if (internalRec != null)
            {
                Add(internalRec);
                return;
            }
            // Only InsertDataRecord can write its tuple here; any other implementation throws.
            throw new Exception("BUG: Not an InsertDataRecord");
        }

        public void AddRow(object[] values)
        {
            // The wrapper is bound to the array of each call, so callers may refill one array or
            // pass a new one.
            m_rowRecord = new InsertDataRecord(m_db, values);


            if (m_nRecords > 0)
                m_sb.Append(',');

            var parameters = m_rowRecord.AppendValues(m_sb);
            if (parameters.Count > 0)
                m_parameters.AddRange(parameters);
            // This clears the caller's own array, so on return every slot in values is null.
            m_rowRecord.Clear();

            if (++m_nRecords > 10 || m_sb.Length > 20000)
                Flush();
        }

        public void Flush()
        {
            // With nothing pending, Flush has no effect, so extra calls do nothing.
            if (m_nRecords > 0)
            {
                var cmdText = m_sb.ToString();
                // All pending tuples and their parameters run as one command, and then the builder
                // is reset to the prefix.
                m_db.ExecuteSingleNonQuery(cmdText, m_parameters);
                m_parameters.Clear();
                m_sb.Length = 0;
                m_sb.Append(m_prefix);
                m_nRecords = 0;
            }
        }
    }
}
