using System;
using System.Collections.Generic;

namespace Renvaren.Data
{
	public abstract partial class Database
	{
		public void ExecuteSingleNonQuery(string query, params object[] parameters)
		{
			ExecuteSingleNonQuery(query, (IEnumerable<object>)parameters);
		}

		/// <summary>
		/// Runs one statement. The values are positional: GetCommand names them @p1, @p2..., and a
		/// '?' in the statement takes the value at its position.
		/// </summary>
		public void ExecuteSingleNonQuery(string query, IEnumerable<object> parameters)
		{
			using (var cmd = GetCommand(query, parameters))
				cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the first column of the first row, or null when there is no row or it is NULL.
		/// </summary>
		public object ExecuteSingleScalar(string query, params object[] parameters)
		{
			return ExecuteScalar(query, parameters);
		}
	}
}
