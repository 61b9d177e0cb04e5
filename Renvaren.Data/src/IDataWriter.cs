using System;

namespace Renvaren.Data
{
    public interface IDataWriter : IDisposable
    {
        /// <summary>
        /// Check if there is a record with the specified key.
        /// Returns true if a row with the specified key exists.
        /// </summary>
        /// <param name="key">Primary key of the writable record</param>
        /// <returns>True if the record exists, false otherwise.</returns>
        bool RecordExists(params object[] key);

        /// <summary>
        /// Gets the column ordinal, given the name.
        /// </summary>
        /// <param name="name">The column name</param>
        /// <returns>Returns the corresponding ordinal number.</returns>
        int GetOrdinal(string name);

        /// <summary>
        /// Gets the column name given the ordinal number.
        /// </summary>
        /// <param name="ordinal">The column ordinal</param>
        /// <returns>Returns the name of the corresponding column name</returns>
        string GetName(int ordinal);

        /// <summary>
        /// Returns a writable data record to update the data stored in the underlying table. 
        /// The primary key specified in the method OpenTable must be set.
        /// Creates an update command to update a record with the specified key (no-op if doesn't exist).
        /// </summary>
        /// <param name="key">The primary key of the record</param>
        /// <returns>Returns an instance of <see cref="IWritableDataRecord"/>: the update command, null if a row with the key doesn't exist</returns>
        IWritableDataRecord CreateUpdateRecord(params object[] key);
        /// <summary>
        /// Unlike CreateUpdateRecord, which this name sets apart, the documented contract says
        /// nothing about the key's record existing.
        /// Creates an update record even if a row with the key doesn't exist. The key fields remain unchanged.
        /// </summary>
        IWritableDataRecord CreateUpdateRecordAlways(params object[] key);

        /// <summary>
        /// Returns a writeable data record to add an additional record to the underlying table.
        /// </summary>
        /// <returns>Returns an instance of <see cref="IWritableDataRecord"/></returns>
        IWritableDataRecord CreateInsertRecord();

        /// <summary>
        /// Returns a writeable data record to edit the record with the given key to the underlying table.
        /// Creates an update command if a row with the key exists or an insert command otherwise.
        /// </summary>
        /// <returns>Returns an instance of <see cref="IWritableDataRecord"/></returns>
        IWritableDataRecord CreateWriteRecord(params object[] key);

        /// <summary>
        /// Deletes the record indetified by its key
        /// Deletes a row. No-op if a row with the specified key doesn't exist.
        /// </summary>
        /// <param name="key">Primary key of the writable record</param>
        void DeleteRecord(params object[] key);


        /// <summary>
        /// Returns the number of writableRecords defined in the Data Writer.
        /// </summary>
        int FieldCount { get; }
    }
}
