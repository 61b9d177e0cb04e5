// Stand-in for Java.Interop.JniObjectReferenceType: the kind of a JNI reference.
namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}
}
