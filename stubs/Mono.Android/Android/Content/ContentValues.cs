// Stand-in for Xamarin's Android.Content.ContentValues (android.content.ContentValues): column values for an insert or update.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed partial class ContentValues : Java.Lang.Object
	{
		/// <summary>
		/// A null key throws here, unlike Android's map-backed ContentValues, which accepts one.
		/// </summary>
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object> ();

		public ContentValues ()
		{
		}

		internal ContentValues (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void Put (string key, string value) => Values [key] = value;
		public void Put (string key, int value) => Values [key] = value;
		public void Put (string key, long value) => Values [key] = value;
		public void Put (string key, double value) => Values [key] = value;
		public void Put (string key, bool value) => Values [key] = value;
	}
}
