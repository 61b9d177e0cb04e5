// Stand-in for Java.Interop.JniObjectReference: a JNI reference (handle and kind).
using System;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public override string ToString ()
		{
			return "0x" + Handle.ToString ("x") + "/" + Type;
		}
	}
}
