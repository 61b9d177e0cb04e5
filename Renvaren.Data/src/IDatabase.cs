/*
 * Contracts for database access. IDatabase covers connection setup, commands, queries, scripts,
 * schema checks, transactions, table writers and diagnostics. IDatabaseK2A is the narrower subset
 * that IDatabase extends. ITransaction is a disposable transaction level.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections;

namespace Renvaren.Data
{
	public interface IDatabase : IDatabaseK2A, IDisposable
	{
		IDatabase CreateNew();

		void CreateDatabase(string databaseFile);

		/// <summary>
		/// In Database, Connection opens with this string only when no connection exists, so a
		/// change takes effect after Close.
		/// </summary>
		string ConnectionString { get; set; }

		IDbCommand GetCommand(string query, IEnumerable<object> parameters);
		IDataReader ExecuteReader(string query, CommandBehavior behavior, IEnumerable<object> parameters);
		IDataReader ExecuteReader(string query, CommandBehavior behavior, params object[] parameters);

		IDataReader ExecuteReader(string query, params object[] parameters);

		int ExecuteNonQuery(string query, IEnumerable<object> parameters);
		int ExecuteNonQuery(string query, params object[] parameters);
		void ExecuteSingleNonQuery(string query, IEnumerable<object> parameters);
		void ExecuteSingleNonQuery(string query, params object[] parameters);

		object ExecuteSingleScalar(string query, params object[] parameters);

		/// <summary>
		/// In Database, failures to start the query come back as message strings instead of
		/// exceptions.
		/// </summary>
		IEnumerable<object> ExecuteReaderEx(string query, params object[] parameters);

		object ExecuteScalar(string query, params object[] parameters);

		void ExecuteScript(string sqlScript);

		IEnumerable<IDataRecord> ExecuteQuery(string query, IEnumerable<object> parameters);

		IEnumerable<IDataRecord> ExecuteQuery(string query, params object[] parameters);


		bool TableExists(string tableName);
		bool IsTableEmpty(string tableName);

		bool DatabaseExists(string databaseName);
		bool Exists();
		void DeleteDatabase(string databaseName);
		void Delete();

		/// <summary>
		/// Runs the method inside a transaction.
		/// In Database, a nested call joins the outer transaction, and any failure rolls back the
		/// whole transaction.
		/// </summary>
		void TransactionScope(Action method);

		/// <summary>
		/// In Database, the returned object's Dispose ends the level, committing only if Commit was
		/// called and every enclosing level succeeded.
		/// </summary>
		ITransaction BeginTransaction();

		bool InTransaction { get; }
		void SetTransactionGuard(Func<IDisposable> beforeTransactionCallback);

		IDataWriter OpenTable(string tableName, params string[] columns);
		IDataWriter OpenTableOnPrimaryKey(string tableName, string indexName);

		void Close();
		/// <summary>
		/// In Database, this becomes true once a connection has opened and false again after Close.
		/// </summary>
		bool IsConnected { get; }

		/// <summary>
		/// In Database, disposes readers tracked while ResetLongReaders is set.
		/// </summary>
		void Reset();

		string GetIntegrityCheckReport();
		
		string GetDbInfo();
		string GetTableStats(string table);
		bool HasWaitingWriter();
	}

	/// <summary>
	/// Subset of IDatabase, also implemented directly by Database.
	/// </summary>
	public interface IDatabaseK2A
	{
		IEnumerable<IDataRecord> ExecuteQuery(string query, params object[] parameters);
		void ExecuteSingleNonQuery(string query, params object[] parameters);
		void ExecuteSingleNonQuery(string query, IEnumerable<object> parameters);

		bool HasWaitingWriter();
		void SetTransactionGuard(Func<IDisposable> beforeTransactionCallback);
	}

	/// <summary>
	/// Commit marks the level as successful; the work is committed or abandoned when it is
	/// disposed.
	/// </summary>
	public interface ITransaction : IDisposable
	{
		IDatabase Database { get; }
		void Commit();
	}
}
