// Stand-in for Xamarin's Java.Util.IEnumerationInvoker: wraps a Java Enumeration; calls go to the stand-in JVM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Enumeration", DoNotGenerateAcw = true)]
	internal sealed class IEnumerationInvoker : Java.Lang.Object, IEnumeration
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Enumeration", typeof (IEnumerationInvoker), true);

		public IEnumerationInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => typeof (IEnumerationInvoker);

		public unsafe bool HasMoreElements => _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasMoreElements.()Z", this, null);

		public unsafe Java.Lang.Object NextElement ()
		{
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("nextElement.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
