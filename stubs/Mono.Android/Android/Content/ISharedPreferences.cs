// Stand-in for Xamarin's Android.Content.ISharedPreferences (android.content.SharedPreferences).
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences", DoNotGenerateAcw = true)]
	public partial interface ISharedPreferences : IJavaObject
	{
		/// <summary>
		/// Lacks Android's float, string-set and change-listener members.
		/// </summary>
		IDictionary<string, object> All { get; }
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
	}
}
