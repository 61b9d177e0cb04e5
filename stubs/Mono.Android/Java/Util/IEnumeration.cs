// Stand-in for Xamarin's Java.Util.IEnumeration (java.util.Enumeration).
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Enumeration", "", "Java.Util.IEnumerationInvoker")]
	public partial interface IEnumeration : IJavaObject
	{
		bool HasMoreElements { [Register ("hasMoreElements", "()Z", "GetHasMoreElementsHandler:Java.Util.IEnumerationInvoker, Mono.Android")] get; }

		[Register ("nextElement", "()Ljava/lang/Object;", "GetNextElementHandler:Java.Util.IEnumerationInvoker, Mono.Android")]
		Java.Lang.Object NextElement ();
	}
}
