// Stand-in for Xamarin's Java.Lang.IIterable (java.lang.Iterable).
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	public partial interface IIterable : IJavaObject
	{
	}
}
