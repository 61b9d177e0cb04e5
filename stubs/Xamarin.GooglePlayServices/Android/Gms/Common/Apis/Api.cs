// Stand-in for Xamarin's Android.Gms.Common.Apis.Api (com.google.android.gms.common.api.Api): a Play services API a client can use.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
	public sealed partial class Api : Java.Lang.Object
	{
		internal Api (string name)
		{
			Name = name;
		}

		internal Api (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Name { get; }
	}
}
