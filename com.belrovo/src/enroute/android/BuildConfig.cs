/*
 * Mirrors the Java BuildConfig of com/belrovo/enroute/android as managed constants. It also gives
 * the type the usual peer members, so it can wrap or create an instance of that Java class.
 */
using System;
using Java.Interop;

namespace Com.Belrovo.Enroute.Android {

	[global::Android.Runtime.Register ("com/belrovo/enroute/android/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Each value is a C# constant and is compiled into the assemblies that use it. Callers
		/// must be rebuilt to see a changed value.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.belrovo.enroute.android";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belrovo/enroute/android/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set ends construction early and leaves the existing Java
			// object in place.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The local reference from StartCreateInstance passes to this object through
			// TransferLocalRef. After that, FinishCreateInstance completes construction on the
			// Java side.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
