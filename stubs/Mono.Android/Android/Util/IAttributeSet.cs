// Stand-in for Xamarin's Android.Util.IAttributeSet (android.util.AttributeSet): the XML attributes a view is inflated with; 007 only hands it on.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public interface IAttributeSet : IJavaObject
	{
	}
}
