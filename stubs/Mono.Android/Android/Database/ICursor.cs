// Stand-in for Xamarin's Android.Database.ICursor (android.database.Cursor): rows of a query, read through a moving position.
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/Cursor", DoNotGenerateAcw = true)]
	public partial interface ICursor : IJavaObject
	{
		int Count { get; }
		int GetColumnIndex (string columnName);
		bool MoveToFirst ();
		bool MoveToNext ();
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		float GetFloat (int columnIndex);
		double GetDouble (int columnIndex);
		void Close ();
	}
}
