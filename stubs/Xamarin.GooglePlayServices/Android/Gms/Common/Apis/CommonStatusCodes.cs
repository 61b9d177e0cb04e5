// Stand-in for Xamarin's Android.Gms.Common.Apis.CommonStatusCodes (com.google.android.gms.common.api.CommonStatusCodes).
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/CommonStatusCodes", DoNotGenerateAcw = true)]
	public partial class CommonStatusCodes : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ResolutionRequired = 6;
		public const int Error = 13;

		protected CommonStatusCodes (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
