// Stand-in for Xamarin's Android.OS.Bundle (android.os.Bundle): a map from string keys to the values the code puts.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ICollection<string> KeySet () => new List<string> (map.Keys);
		public bool ContainsKey (string key) => key != null && map.ContainsKey (key);

		internal void Put (string key, object value) => map [key] = value;

		internal T Get<T> (string key, T defaultValue)
		{
			return key != null && map.TryGetValue (key, out var v) && v is T t ? t : defaultValue;
		}

		/// <summary>The value as a Java object (a string as java.lang.String, a number or flag as its boxed Java value).</summary>
		public Java.Lang.Object Get (string key)
		{
			if (key == null || !map.TryGetValue (key, out var v) || v == null)
				return null;
			if (v is Java.Lang.Object o)
				return o;
			if (v is string s)
				return new Java.Lang.String (s);
			return new Boxed (v);
		}

		public void PutString (string key, string value) => map [key] = value;
		public string GetString (string key) => Get<string> (key, null);
		public void PutInt (string key, int value) => map [key] = value;
		public int GetInt (string key) => Get (key, 0);

		sealed class Boxed : Java.Lang.Object
		{
			readonly object value;

			public Boxed (object value)
			{
				this.value = value;
			}

			public override string ToString ()
			{
				return value is bool b ? (b ? "true" : "false") : Convert.ToString (value, CultureInfo.InvariantCulture);
			}
		}
	}
}
