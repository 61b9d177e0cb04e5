using System;
using System.Collections.Generic;
using System.Data;

namespace Renvaren.Data
{
	public interface IDatabase : IDisposable
	{
		void CreateDatabase(string databaseFile);

		IDataReader ExecuteReader(string query, CommandBehavior behavior, IEnumerable<object> parameters);
		IDataReader ExecuteReader(string query, CommandBehavior behavior, params object[] parameters);

		/// <summary>
		/// The returned reader is owned by the caller and must be disposed.
		/// </summary>
		IDataReader ExecuteReader(string query, params object[] parameters);

		int ExecuteNonQuery(string query, IEnumerable<object> parameters);
		int ExecuteNonQuery(string query, params object[] parameters);

		object ExecuteSingleScalar(string query, params object[] parameters);

		IEnumerable<object> ExecuteReaderEx(string query, params object[] parameters);

		object ExecuteScalar(string query, params object[] parameters);

		/// <summary>
		/// Database splits the script at each ';' and runs every non-blank piece through
		/// ExecuteSingleNonQuery.
		/// </summary>
		void ExecuteScript(string sqlScript);

		IEnumerable<IDataRecord> ExecuteQuery(string query, IEnumerable<object> parameters);

		IEnumerable<IDataRecord> ExecuteQuery(string query, params object[] parameters);


		bool TableExists(string tableName);

		bool DatabaseExists(string databaseName);

		/// <summary>
		/// In Database, a nested call joins the outer transaction, and any failure rolls back the
		/// whole transaction.
		/// </summary>
		void TransactionScope(Action method);

		ITransaction BeginTransaction();

		bool InTransaction { get; }

		IDataWriter OpenTable(string tableName, params string[] columns);

		void Close();
		bool IsConnected { get; }

		/// <summary>
		/// Disposes only the readers tracked while ResetLongReaders was set.
		/// </summary>
		void Reset();

		string GetIntegrityCheckReport();
		
		string GetDbInfo();
		string GetTableStats(string table);
	}

	public interface IDatabaseK2A
	{
		void ExecuteSingleNonQuery(string query, params object[] parameters);
		void ExecuteSingleNonQuery(string query, IEnumerable<object> parameters);

		bool HasWaitingWriter();
		void SetTransactionGuard(Func<IDisposable> beforeTransactionCallback);
	}
}
