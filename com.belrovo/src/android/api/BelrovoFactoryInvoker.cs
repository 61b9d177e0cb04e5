/*
 * Lets managed code wrap an existing Java BelrovoFactory object: the constructor adopts a JNI
 * handle with the given ownership, and both JniPeerMembers and ThresholdType answer from one
 * static member table for that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/BelrovoFactory", DoNotGenerateAcw=true)]
	internal class BelrovoFactoryInvoker : global::com.belrovo.android.api.BelrovoFactory {
		public BelrovoFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/BelrovoFactory", typeof (BelrovoFactoryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
