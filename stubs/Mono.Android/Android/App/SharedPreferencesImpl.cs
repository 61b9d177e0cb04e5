// Stand-in for android.app.SharedPreferencesImpl, Android's own ISharedPreferences: values kept in memory for the process; an editor's changes land on Commit/Apply.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
	sealed class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public IDictionary<string, object> All {
			get { lock (values) return new Dictionary<string, object> (values); }
		}

		public bool Contains (string key)
		{
			lock (values) return values.ContainsKey (key);
		}

		T Get<T> (string key, T defValue)
		{
			lock (values) {
				if (!values.TryGetValue (key, out var v))
					return defValue;
				if (v is T t)
					return t;
			}
			throw new Java.Lang.ClassCastException ("The value of " + key + " is not a " + typeof (T).Name);
		}

		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public long GetLong (string key, long defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);

		public ISharedPreferencesEditor Edit () => new Editor (this);

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferencesImpl prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly object removed = new object ();
			bool clear;

			public Editor (SharedPreferencesImpl prefs)
			{
				this.prefs = prefs;
			}

			ISharedPreferencesEditor Put (string key, object value)
			{
				lock (changes) changes [key] = value ?? removed;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
			public ISharedPreferencesEditor Remove (string key) => Put (key, null);

			public ISharedPreferencesEditor Clear ()
			{
				clear = true;
				return this;
			}

			public bool Commit ()
			{
				lock (changes)
				lock (prefs.values) {
					if (clear)
						prefs.values.Clear ();
					clear = false;
					foreach (var c in changes) {
						if (c.Value == removed)
							prefs.values.Remove (c.Key);
						else
							prefs.values [c.Key] = c.Value;
					}
					changes.Clear ();
				}
				// Always true here, while Android's Commit returns false when writing the
				// preferences file fails.
				return true;
			}

			/// <summary>
			/// Android's Apply also changes the in-memory values at once, but it writes the file in
			/// the background and gives no result.
			/// </summary>
			public void Apply () => Commit ();
		}
	}
}
