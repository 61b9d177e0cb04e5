// Stand-in for Xamarin's Java.Util.IComparator (java.util.Comparator).
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Comparator", DoNotGenerateAcw = true)]
	public partial interface IComparator : IJavaObject
	{
		int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs);
	}
}
