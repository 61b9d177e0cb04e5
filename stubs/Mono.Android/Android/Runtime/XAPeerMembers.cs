// Stand-in for Xamarin's Android.Runtime.XAPeerMembers: the JniPeerMembers of a bound class.
using System;
using Java.Interop;

namespace Android.Runtime
{
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}
}
