// Stand-in for Xamarin's Android.Gms.Common.Apis.Statuses (com.google.android.gms.common.api.Status): the outcome of a Play services call.
using System;
using Android.App;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
	public sealed partial class Statuses : Java.Lang.Object
	{
		public Statuses (int statusCode)
		{
			StatusCode = statusCode;
		}

		internal Statuses (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int StatusCode { get; }
		public bool IsSuccess => StatusCode == CommonStatusCodes.Success;
		public bool HasResolution => StatusCode == CommonStatusCodes.ResolutionRequired;

		/// <summary>Starts the resolution (Play services' settings screen) for a result to the activity.</summary>
		public void StartResolutionForResult (Activity activity, int requestCode)
		{
			if (!HasResolution)
				return;
			activity.StartActivityForResult (new Android.Content.Intent ("com.google.android.gms.location.settings.CHECK_SETTINGS"), requestCode);
		}
	}
}
