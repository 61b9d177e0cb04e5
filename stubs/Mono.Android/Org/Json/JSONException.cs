// Stand-in for Xamarin's Org.Json.JSONException (org.json.JSONException).
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public partial class JSONException : Java.Lang.Exception
	{
		public JSONException ()
		{
		}

		public JSONException (string message)
			: base (message)
		{
		}

		protected JSONException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
