using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;

namespace Renvaren.Data
{
    public interface IDatabase : IDatabaseK2A, IDisposable
    {
        IDatabase CreateNew();

        string GetDbInfo();
        string GetTableStats(string table);
        IDataWriter OpenTable(string tableName, params string[] columns);
        IDataWriter OpenTableOnPrimaryKey(string tableName, string indexName);
        string ConnectionString { get; set; }

        IDbCommand GetCommand(string query, IEnumerable<object> parameters);
        IDataReader ExecuteReader(string query, CommandBehavior behavior, IEnumerable<object> parameters);
        IDataReader ExecuteReader(string query, CommandBehavior behavior, params object[] parameters);
        IDataReader ExecuteReader(string query, params object[] parameters);
        int ExecuteNonQuery(string query, IEnumerable<object> parameters);
        /// <summary>
        /// The Single variants return no result, unlike ExecuteNonQuery which returns a count.
        /// </summary>
        void ExecuteSingleNonQuery(string query, IEnumerable<object> parameters);
        int ExecuteNonQuery(string query, params object[] parameters);
        void ExecuteSingleNonQuery(string query, params object[] parameters);
        object ExecuteScalar(string query, params object[] parameters);
        object ExecuteSingleScalar(string query, params object[] parameters);
        bool IsTableEmpty(string tableName);
        ITransaction BeginTransaction();
        /// <summary>
        /// Runs the method inside a transaction.
        /// </summary>
        void TransactionScope(Action method);
        bool InTransaction { get; }
        /// <summary>
        /// The callback is named to run before a transaction starts and returns an IDisposable.
        /// </summary>
        void SetTransactionGuard(Func<IDisposable> beforeTransactionCallback);
        void CreateDatabase(string databaseFile);
        void ExecuteScript(string sqlScript);
        bool IsConnected { get; }
        void Close();
        bool DatabaseExists(string databaseName);
        bool Exists();
        bool TableExists(string tableName);
        void DeleteDatabase(string databaseName);
        void Delete();
        void Reset();
        string GetIntegrityCheckReport();
        bool HasWaitingWriter();
    }

    public interface IDatabaseK2A
    {
        IEnumerable<IDataRecord> ExecuteQuery(string query, params object[] parameters);
    }

    public interface ITransaction : IDisposable
    {
        IDatabase Database { get; }
        /// <summary>
        /// Disposing without calling Commit gives up the transaction's work under the usual ADO.NET
        /// convention.
        /// </summary>
        void Commit();
    }
}
