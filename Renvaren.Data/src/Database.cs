/*
 * Base for database classes that run SQL over an ADO.NET connection; derived classes supply the
 * connection, table writers and engine-specific reports. Connection opens a single connection
 * lazily and reuses it. GetCommand builds every command on it, binds positional parameters named
 * @p1, @p2 and onward, and enlists the current transaction. Transactions nest through a depth
 * counter under m_transactionLock: only the outermost start begins a real transaction, and it
 * commits only if every level reported success. When ResetLongReaders is set, readers that are
 * components are tracked so Reset and Close can dispose them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;


namespace Renvaren.Data
{
	public abstract partial class Database : IDatabase, IDatabaseK2A
	{
		public abstract void SetTransactionGuard(Func<IDisposable> beforeTransactionCallback);
		public abstract bool HasWaitingWriter();
	        /// <summary>
	        /// Backing store for Instance, shared by the whole process.
	        /// </summary>
	        static IDatabase StaticInstance;
		/// <summary>
		/// Readers tracked when ResetLongReaders is set; each leaves the list when it is disposed.
		/// Access is locked on the list itself.
		/// </summary>
		private List<IDataReader> m_readers = new List<IDataReader>();
		private IDbConnection m_connection;
		protected bool ResetLongReaders;
		private IDbTransaction m_transaction;
		/// <summary>
		/// AND of the success flags passed to FinishTransaction for the current outermost
		/// transaction; a single false forces it to end without Commit.
		/// </summary>
		private bool m_commitTransaction;
		/// <summary>
		/// Nesting depth; zero means no transaction is open.
		/// </summary>
		private int m_transDepth;
		private object m_transactionLock = new object();

		/// <summary>
		/// Precomputed names for the first nine parameters; MakeParameterName builds the rest.
		/// </summary>
		static readonly string[] ParameterNames = new[] {
				"@p1",
				"@p2",
				"@p3",
				"@p4",
				"@p5",
				"@p6",
				"@p7",
				"@p8",
				"@p9",
		};

		public abstract string GetIntegrityCheckReport();
		public abstract void SetFatalError(string errorString, string repairCmd);
		/// <summary>
		/// Runs lazily on first enumeration. Every yielded record is the same reader positioned on
		/// the current row, so values must be read before advancing. The reader is disposed when
		/// enumeration ends or the enumerator is disposed.
		/// </summary>
		public IEnumerable<IDataRecord> ExecuteQuery(string query, IEnumerable<object> parameters)
		{
			using (var reader = ExecuteReader(query, CommandBehavior.Default, parameters))
				while (reader.Read())
					yield return reader;
		}

		public IEnumerable<IDataRecord> ExecuteQuery(string query, params object[] parameters)
		{
			return ExecuteQuery(query, (IEnumerable<object>)parameters);
		}

		/// <summary>
		/// Values are inserted without quoting; a null or empty password omits the password part,
		/// e.g. "a.db" gives "Data source=a.db".
		/// </summary>
		public static string MakeConnectionString(string databasePath, string password)
		{
			var cs = string.Format("Data source={0}", databasePath);
			if (!string.IsNullOrEmpty(password))
				cs += string.Format(";password={0}", password);
			return cs;
		}

		public static IDatabase Instance
		{
			get
			{
				return StaticInstance;
			}
			set
			{
				// Assigning a new instance disposes the previous one, so callers must not keep
				// using the old reference.
				var old = StaticInstance;
				StaticInstance = value;
				if (old != null)
					old.Dispose();
			}
		}

		public abstract IDatabase CreateNew();

		public string ConnectionString
		{
			get;
			set;
		}

		/// <summary>
		/// Takes the value after "Data source=" (case-insensitive) up to the next ';' or the end,
		/// then trims surrounding quotes, e.g. "Data source='x.db';password=p" gives x.db. Returns
		/// null when there is no connection string or no such key.
		/// </summary>
		public string DataSource
		{
			get
			{
				var cs = ConnectionString;
				if (cs != null) {
					string key = "Data source=";
					int idx = cs.IndexOf(key, StringComparison.OrdinalIgnoreCase);
					int endIdx = idx >= 0 ? cs.IndexOf(';', idx) : -1;
					if (endIdx < 0)
						endIdx = cs.Length;
					if (idx >= 0) {
						idx += key.Length;
						return cs.Substring(idx, endIdx - idx).Trim(new[] { '"', '\'' });
					}
				}
				return null;
			}
		}

		public virtual IDbConnection Connection
		{
			get
			{
				// If Open fails, the new connection is disposed and the exception rethrown,
				// leaving m_connection null so the next access retries.
				if (m_connection == null) {
					var newConnection = CreateConnection(ConnectionString);
					try {
						newConnection.Open();
						m_connection = newConnection;
					}
					catch {
						newConnection.Dispose();
						throw;
					}
				}
				return m_connection;
			}
		}

		public bool IsConnected { get { return m_connection != null; } }

		/// <summary>
		/// Gets the command.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="parameters">The parameters.</param>
		public IDbCommand GetCommand(string query, IEnumerable<object> parameters)
		{
			var cmd = Connection.CreateCommand();
			try {
				cmd.CommandText = query;
				cmd.CommandType = CommandType.Text;

				lock (m_transactionLock) {
					if (m_transaction != null) {
						// The transaction is attached only if it belongs to the current
						// connection; otherwise a trace line is written and the command runs
						// outside it.
						if (m_transaction.Connection == m_connection) 
							cmd.Transaction = m_transaction;
						else 
							Trace.WriteLine("Invalid transaction detected");
					}
				}

				// Parameters are bound in sequence, the first as @p1; null parameters bind
				// nothing.
				if (parameters != null) {
					var paramIdx = 0;
					foreach (var p in parameters) {
						var param = cmd.CreateParameter();
						param.ParameterName = MakeParameterName(paramIdx++);
						param.Value = p;
						cmd.Parameters.Add(param);
					}
				}
			}
			catch {
				// Any failure while preparing disposes the command before rethrowing, so callers
				// never receive a half-built command.
				cmd.Dispose();
				throw;
			}

			return cmd;
		}

		public static string MakeParameterName(int index)
		{
			string parameterName;
			if (index < ParameterNames.Length)
				parameterName = ParameterNames[index];
			else
				parameterName = "@p" + (index + 1).ToString(CultureInfo.InvariantCulture);
			return parameterName;
		}

		/// <summary>
		/// escape a string parameter to avoid malformed query
		/// </summary>
		/// <param name="parameter">parameter to escape</param>
		/// <returns>escaped string</returns>
		public static string EscapeSqlParameter(string parameter)
		{
			if (parameter.IndexOf('\'') >= 0)
				parameter = parameter.Replace("'", "''");

			return parameter;
		}

		public abstract void CreateDatabase(string databaseFile);

		protected abstract IDbConnection CreateConnection(string connectionString);

		public abstract IDataWriter OpenTable(string tableName, params string[] columns);

		public abstract IDataWriter OpenTableOnPrimaryKey(string tableName, string indexName);

		public IDataReader ExecuteReader(string query, System.Data.CommandBehavior behavior, IEnumerable<object> parameters)
		{
			// The command is disposed on return, but the reader is handed to the caller, who must
			// dispose it.
			using (var cmd = GetCommand(query, parameters)) {
				var reader = cmd.ExecuteReader(behavior);
				if (ResetLongReaders)
					RegisterReader(reader, true);
				return reader;
			}
		}

		void RegisterReader(IDataReader reader, bool register)
		{
			// Only readers implementing IComponent are tracked, because removal relies on their
			// Disposed event.
			var comp = reader as IComponent;
			if (comp != null) {
				lock (m_readers) {
					if (register) {
						m_readers.Add(reader);
						comp.Disposed += ReaderDisposed;
					}
					else {
						m_readers.Remove(reader);
						comp.Disposed -= ReaderDisposed;
					}
				}
			}
		}

		void ReaderDisposed(object sender, EventArgs e)
		{
			RegisterReader((IDataReader)sender, false);
		}

		public void Reset()
		{
			if (m_readers.Count > 0) {
				// A fresh list is swapped in before the old readers are disposed. Each dispose
				// raises Disposed and removes the reader from the new list, so the list being
				// enumerated is never modified.
				var oldr = m_readers;
				m_readers = new List<IDataReader>();
				foreach (var r in oldr)
					r.Dispose();
			}
		}

		public IDataReader ExecuteReader(string query, System.Data.CommandBehavior behavior, params object[] parameters)
		{
			return ExecuteReader(query, behavior, (IEnumerable<object>)parameters);
		}

		public IDataReader ExecuteReader(string query, params object[] parameters)
		{
			return ExecuteReader(query, CommandBehavior.Default, parameters);
		}

		public int ExecuteNonQuery(string query, IEnumerable<object> parameters)
		{
			using (var cmd = GetCommand(query, parameters))
				return cmd.ExecuteNonQuery();
		}

		public int ExecuteNonQuery(string query, params object[] parameters)
		{
			return ExecuteNonQuery(query, (IEnumerable<object>)parameters);
		}


		/// <summary>
		/// Prepares the sqlScript, for execution.
		/// </summary>
		public static string PrepareScript(string sqlScript)
		{
			sqlScript = Regex.Replace(sqlScript, @"/\*(.|\n)*?\*/", string.Empty);
			sqlScript = sqlScript.Replace("ROWGUIDCOL", "");
			sqlScript = sqlScript.Replace("NVARCHAR(0)", "NTEXT");
			return sqlScript;
		}

		public virtual void ExecuteScript(string sqlScript)
		{
			// Splits the prepared script at each ';' and runs the non-blank pieces in order
			// through ExecuteSingleNonQuery.
			foreach (string sql in PrepareScript(sqlScript).Split(';')) {
				if (!string.IsNullOrEmpty(sql.Trim()))
					ExecuteSingleNonQuery(sql);
			}
		}

		public object ExecuteScalar(string query, params object[] parameters)
		{
			using (IDbCommand cmd = GetCommand(query, parameters)) {
				object result = cmd.ExecuteScalar();
				// DBNull becomes null, so a null result covers both a NULL value and no row.
				return result == DBNull.Value ? null : result;
			}
		}


		/// <summary>
		/// Does not throw when the query fails to start. It instead yields one string joining the
		/// messages of the exception chain, one per line, each cut at the "\r\nFailed cmd" marker.
		/// Otherwise it yields an object[] per row with DateTime values turned into strings by
		/// DataConvert.ToChars, or "--- NO OUTPUT ---" when there are no rows.
		/// </summary>
		public IEnumerable<object> ExecuteReaderEx(string query, params object[] parameters)
		{
			int cnt = 0;
			IDataReader reader = null;
			Exception ex = null;
			try {
				reader = ExecuteReader(query, parameters);
			}
			catch (Exception e) {
				// The exception is stored and handled after the try because C# forbids yield
				// return inside a catch clause.
				ex = e;
			}
			if (ex != null) {
				string msg = "";

				while (ex != null) {
					if (!string.IsNullOrEmpty(msg))
						msg += System.Environment.NewLine;
					var m = ex.Message;
					if (m != null) {
						var sqlMarkerIdx = m.IndexOf("\r\nFailed cmd");
						// The cut happens only when the marker is past the start, so a message
						// beginning with it is kept whole.
						if (sqlMarkerIdx > 0)
							m = m.Substring(0, sqlMarkerIdx);
					}
					msg += m;
					ex = ex.InnerException;
				}
				yield return msg;
				yield break;
			}

			using (reader) {
				while (reader.Read()) {
					cnt++;
					var ret = new object[reader.FieldCount];
					reader.GetValues(ret);
					for (var i = 0; i < ret.Length; i++) {
						DateTime? dt = ret[i] as DateTime?;
						if (dt.HasValue)
							ret[i] = new string(DataConvert.ToChars(dt.Value));
					}
					yield return ret;
				}
			}

			if (cnt == 0)
				yield return "--- NO OUTPUT ---";
		}

		public bool IsTableEmpty(string tableName)
		{
			// Brackets the name and doubles any ']' inside it; a null result from
			// ExecuteSingleScalar is taken to mean no rows.
			string query = "SELECT 1 FROM [" + tableName.Replace("]", "]]") + "]";
			return ExecuteSingleScalar(query) == null;
		}

		/// <summary>
		/// Start the db transaction.
		/// </summary>
		private void StartTransaction()
		{
			lock (m_transactionLock) {
				// Only the outermost level begins a real transaction and resets the commit flag to
				// true.
				if (m_transDepth == 0) {
					m_transaction = Connection.BeginTransaction();
					m_commitTransaction = true;
				}
				m_transDepth++;
			}
		}

		/// <summary>
		/// Commit db transaction.
		/// </summary>
		private void FinishTransaction(bool commit)
		{
			lock (m_transactionLock) {
				m_commitTransaction &= commit;
				// At depth zero the field is cleared before Commit, so later commands are not
				// enlisted in a finished transaction. If Commit throws, the transaction is
				// disposed and a new exception wraps the original; should disposal also fail, its
				// message becomes the text.
				if (--m_transDepth == 0 && m_transaction != null) {
					var trans = m_transaction;
					m_transaction = null;
					if (m_commitTransaction) {
						try {
							trans.Commit();
							trans.Dispose();
						}
						catch (Exception e) {
							string msg = "DB COMMIT failed";
							try {
								trans.Dispose();
							}
							catch (Exception e2) {
								msg = e2.Message;
							}

							throw new Exception(msg, e);
						}
					}
					else
						trans.Dispose();
				}
			}
		}

		public void TransactionScope(Action method)
		{
			// Success is recorded only when the method returns normally. If an inner scope throws
			// and an outer one catches it, the whole transaction still ends without Commit.
			bool success = false;
			StartTransaction();
			try {
				method();
				success = true;
			}
			finally {
				FinishTransaction(success);
			}
		}

		public bool InTransaction
		{
			get
			{
				return m_transDepth > 0;
			}
		}

		public ITransaction BeginTransaction()
		{
			return new TransactionWrapper(this);
		}

		/// <summary>
		/// Starts a nesting level when constructed and ends it on Dispose. Commit only sets a flag;
		/// the real commit happens when the outermost level ends and every level agreed.
		/// </summary>
		class TransactionWrapper : Disposable, ITransaction
		{
			Database m_db;
			bool m_commit;

			public TransactionWrapper(Database db)
			{
				m_db = db;
				m_db.StartTransaction();
			}

			public IDatabase Database
			{
				get
				{
					return m_db;
				}
			}

			public void Commit()
			{
				m_commit = true;
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && m_db != null) {
					m_db.FinishTransaction(m_commit);
					// Clearing m_db makes a second Dispose end no further level.
					m_db = null;
				}
				base.Dispose(disposing);
			}
		}

		public void Close()
		{
			Reset();

			// Drops the transaction reference without committing or disposing it; the depth
			// counter is left unchanged.
			if (m_transaction != null) {
				lock (m_transactionLock)
					m_transaction = null;
			}

			// A later Connection access opens a new connection.
			if (m_connection != null) {
				m_connection.Dispose();
				m_connection = null;
			}
		}

		public virtual bool DatabaseExists(string databaseName)
		{
			return File.Exists(databaseName);
		}

		public virtual void RenameDatabase(string sourceName, string destinationName)
		{
			File.Move(sourceName, destinationName);
		}

		public virtual void DeleteDatabase(string databaseName)
		{
			File.Delete(databaseName);
		}

		public void Delete()
		{
			string filename = DataSource;
			// Closes the connection before deleting, and acts only when DataSource names an
			// existing database.
			if (filename != null && DatabaseExists(filename)) {
				Close();
				DeleteDatabase(filename);
			}
		}

		public bool Exists()
		{
			string filename = DataSource;
			return filename != null && DatabaseExists(filename);
		}

		public bool TableExists(string tableName)
		{
			// Relies on SQLite's sqlite_master catalog.
			return ExecuteSingleScalar("SELECT '1' FROM sqlite_master WHERE type='table' AND name=@p1", tableName) != null;
		}

		public abstract string GetDbInfo();

		public abstract string GetTableStats(string table);

		protected virtual void Dispose(bool disposing)
		{
			// The finalizer passes false, so no managed objects are touched during finalization.
			if (disposing) {
				Close();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		[CLSCompliant(false)]
		~Database()
		{
			Dispose(false);
		}
	}
}
