// Stand-in for Xamarin's Android.OS.IParcelable (android.os.Parcelable).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}
}
