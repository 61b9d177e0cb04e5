// Stand-in for Xamarin's Android.Provider.CallLog (android.provider.CallLog): the call log provider's URI and column names.
using System;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/CallLog", DoNotGenerateAcw = true)]
	public partial class CallLog : Java.Lang.Object
	{
		public const string Authority = "call_log";

		internal CallLog (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("android/provider/CallLog$Calls", DoNotGenerateAcw = true)]
		public partial class Calls : Java.Lang.Object
		{
			public const string CachedName = "name";
			public const string Date = "date";
			public const string Duration = "duration";
			public const string Number = "number";
			public const string Type = "type";

			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + Authority + "/calls");

			internal Calls (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}
}
