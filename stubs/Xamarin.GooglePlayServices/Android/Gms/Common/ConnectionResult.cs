// Stand-in for Xamarin's Android.Gms.Common.ConnectionResult (com.google.android.gms.common.ConnectionResult): Play services status codes.
using System;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public sealed partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public const int ServiceVersionUpdateRequired = 2;
		public const int ServiceDisabled = 3;
		public const int SignInRequired = 4;
		public const int NetworkError = 7;
		public const int InternalError = 8;
		public const int ServiceInvalid = 9;

		public ConnectionResult (int statusCode)
		{
			ErrorCode = statusCode;
		}

		internal ConnectionResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int ErrorCode { get; }
		public bool IsSuccess => ErrorCode == Success;
	}
}
