namespace Renvaren.Data
{
    /// <summary>
    /// A record that can be rewritten to underlying table. This is usefull whenever multiple attempts to update the record is needed, e.g. adding lots of records into a table.
    /// </summary>
    public interface IWritableDataRecord
    {
        /// <summary>
        /// Gets the column ordinal, given the name.
        /// </summary>
        /// <param name="columnName">The column name</param>
        /// <returns>Returns the corresponding ordinal number.</returns>
        int GetOrdinal(string columnName);

        /// <summary>
        /// Gets the column name given the ordinal number.
        /// </summary>
        /// <param name="ordinal">The column ordinal</param>
        /// <returns>Returns the name of the corresponding column name</returns>
        string GetName(int ordinal);

        /// <summary>
        /// Returns the number of columns in the writeable record.
        /// </summary>
        int FieldCount { get; }

        /// <summary>
        /// Sets the value of the specified column in the DataRecord. Note that no data is pushed to the table until the method Update is invoked.
        /// The column is referred to by its ordinal number, defined by the table.
        /// </summary>
        /// <param name="ordinal">The ordinal of the column</param>
        /// <param name="value">The value</param>
        void SetValue(int ordinal, object value);
        /// <summary>
        /// Uses the writer's default for the column, or NULL when there is none.
        /// </summary>
        void SetDefault(int ordinal);

        /// <summary>
        /// Sets the values of the specified columns in the DataRecord. Note that no data is pushed to the table until the method Update is invoked.
        /// The columns are referred to by their ordinal number, defined by the table.
        /// </summary>
        /// <param name="values">The values</param>
        /// <returns>The number of set valued (lower of values.Length and FieldCount)</returns>
        int SetValues(object[] values);

        /// <summary>
        /// Commits the data in the DataRecord to the underlying table. 
        /// </summary>
        void Update();

        /// <summary>
        /// True for records that insert new rows, false for records that update by key.
        /// </summary>
        bool IsInsertRecord { get; }

        IDatabase Database { get; }
    }
}
