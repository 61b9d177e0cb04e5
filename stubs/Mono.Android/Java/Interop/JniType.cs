// Stand-in for Java.Interop.JniType: a Java class found through JNI.
namespace Java.Interop
{
	public sealed class JniType
	{
		public JniType (string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference (Android.Runtime.JNIEnv.FindClass (classname), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}
}
