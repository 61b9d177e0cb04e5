// Stand-in for Xamarin's Android.Database.CursorIndexOutOfBoundsException (android.database.CursorIndexOutOfBoundsException).
using System;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/CursorIndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class CursorIndexOutOfBoundsException : Java.Lang.IndexOutOfBoundsException
	{
		public CursorIndexOutOfBoundsException (string desc)
			: base (desc)
		{
		}
	}
}
