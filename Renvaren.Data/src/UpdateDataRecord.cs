/*
 * Builds and runs an UPDATE for one row. Set slots become SET assignments, and the where text,
 * split into pieces at each '?', takes one Key value after each piece. Key must be set before
 * Update; when no slot is set, no command is built and Update only clears the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renvaren.Data
{
    /// <summary>
    /// Internal implementation of <see cref="IWritableDataRecord"/>.
    /// </summary>
    internal class UpdateDataRecord : InsertDataRecord
    {
        /// <summary>
        /// Text pieces that each precede one key value, for example "[Id]=" for a single key
        /// column.
        /// </summary>
        string[] m_whereCondition;

        /// <summary>
        /// Initializes the DataRecord with a database conneciton to use, and the definition of the table to update records to. 
        /// </summary>
        /// <param name="db">Database connection</param>
        /// <param name="tableName">Name of insert table</param>
        /// <param name="columns">Columns in the table to insert</param>
        public UpdateDataRecord(IDatabase db, string tableName, List<string> columns, List<string> indexColumns)
            : base(db, tableName, columns)
        {
            var sb = GetStringBuilder();
            if (indexColumns.Count == 1)
            {
                WriteSqlName(sb, indexColumns[0]);
                sb.Append('=');
                m_whereCondition = new[] { sb.ToString() };
                return;
            }
            DataWriter.WriteIndexCondition(sb, indexColumns);
            var indexCondition = sb.ToString();
            // The '?' marks are cut out and empty pieces dropped; each remaining piece is later
            // followed by the next Key value.
            m_whereCondition = indexCondition.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
        }

        public UpdateDataRecord(DataWriter writer, string whereCondition)
            : base(writer)
        {
            m_whereCondition = whereCondition.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
        }

        public object[] Key { get; set; }

        protected override string GetCommandText()
        {
            var sb = GetStringBuilder();
            sb.Append("UPDATE ");
            WriteSqlName(sb, m_tableName);
            sb.Append(" SET ");

            bool appendedColumns = false;
            for (int i = 0; i < m_values.Length; i++)
                if (m_values[i] != null)
                {
                    if (appendedColumns)
                        sb.Append(',');
                    WriteSqlName(sb, m_columns[i]);
                    sb.Append('=');
                    AppendValue(sb, m_values[i]);
                    appendedColumns = true;
                }
            // Returning null makes Update skip execution.
            if (!appendedColumns)
                return null;
            sb.Append(" WHERE ");
            int iCondition = 0;
            foreach (var condition in m_whereCondition)
            {
                if (string.IsNullOrEmpty(condition))
                    continue;
                sb.Append(condition);
                // Key values go through AppendValue, so Key needs at least one value per non-empty
                // piece. For example, "[Id]=" with Key {5} and slot A set to 1 gives UPDATE [t]
                // SET [A]=1 WHERE [Id]=5.
                AppendValue(sb, Key[iCondition++]);
            }
            return sb.ToString();
        }

        public override bool IsInsertRecord
        {
            get
            {
                return false;
            }
        }

        static char[] delimiters = new char[] { '?' };
    }
}
