// Stand-in for Xamarin's Android.Content.ISharedPreferencesEditor (android.content.SharedPreferences.Editor).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences$Editor", DoNotGenerateAcw = true)]
	public partial interface ISharedPreferencesEditor : IJavaObject
	{
		/// <summary>
		/// Lacks Android's PutFloat and PutStringSet.
		/// </summary>
		void Apply ();
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
	}
}
