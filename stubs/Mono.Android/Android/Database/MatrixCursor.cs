// Stand-in for Xamarin's Android.Database.MatrixCursor (android.database.MatrixCursor): a cursor over rows held in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/MatrixCursor", DoNotGenerateAcw = true)]
	public partial class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string[] columns;
		readonly List<object[]> rows = new List<object[]> ();
		int position = -1;

		public MatrixCursor (string[] columnNames)
		{
			columns = columnNames;
		}

		protected MatrixCursor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void AddRow (object[] columnValues)
		{
			if (columnValues.Length != columns.Length)
				throw new Java.Lang.IllegalArgumentException ("columnNames.length = " + columns.Length + ", columnValues.length = " + columnValues.Length);
			// The array itself becomes the row, unlike Android, which copies its values; later
			// changes to the array show through.
			rows.Add (columnValues);
		}

		public int Count => rows.Count;
		public int GetColumnIndex (string columnName) => Array.FindIndex (columns, c => string.Equals (c, columnName, StringComparison.OrdinalIgnoreCase));

		public bool MoveToPosition (int position)
		{
			this.position = Math.Max (-1, Math.Min (position, rows.Count));
			return this.position >= 0 && this.position < rows.Count;
		}

		public bool MoveToFirst () => MoveToPosition (0);
		public bool MoveToNext () => MoveToPosition (position + 1);

		object Value (int column)
		{
			if (position < 0 || position >= rows.Count)
				throw new CursorIndexOutOfBoundsException ("Index " + position + " requested, with a size of " + rows.Count);
			var v = rows [position] [column];
			return v is DBNull ? null : v;
		}

		// As SQLite's cursor: a value read as another type is converted; null reads as null or zero.
		public string GetString (int columnIndex) => Value (columnIndex) is object v ? Convert.ToString (v, CultureInfo.InvariantCulture) : null;
		public int GetInt (int columnIndex) => (int) GetLong (columnIndex);
		public long GetLong (int columnIndex) => Number (columnIndex, s => (long) double.Parse (s, CultureInfo.InvariantCulture), Convert.ToInt64);
		public float GetFloat (int columnIndex) => (float) GetDouble (columnIndex);
		public double GetDouble (int columnIndex) => Number (columnIndex, s => double.Parse (s, CultureInfo.InvariantCulture), Convert.ToDouble);

		T Number<T> (int column, Func<string, T> parse, Func<object, T> convert)
		{
			var v = Value (column);
			if (v == null)
				return default;
			// Non-numeric text reads as zero here; Android's MatrixCursor throws
			// NumberFormatException for it, and for "1.5" read as an int.
			if (v is string s)
				return double.TryParse (s, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? parse (s) : default;
			return convert (v);
		}

		public void Close ()
		{
		}
	}
}
