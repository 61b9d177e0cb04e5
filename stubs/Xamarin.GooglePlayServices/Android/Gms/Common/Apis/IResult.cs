// Stand-in for Xamarin's Android.Gms.Common.Apis.IResult (com.google.android.gms.common.api.Result).
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Result", DoNotGenerateAcw = true)]
	public partial interface IResult : IJavaObject
	{
		Statuses Status { get; }
	}
}
