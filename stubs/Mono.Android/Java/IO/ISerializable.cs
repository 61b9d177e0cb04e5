// Stand-in for Xamarin's Java.IO.ISerializable (java.io.Serializable, a marker interface).
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public partial interface ISerializable : IJavaObject
	{
	}
}
