// Stand-in for Xamarin's Android.OS.IParcelableCreator (android.os.Parcelable.Creator).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	public partial interface IParcelableCreator : IJavaObject
	{
	}
}
