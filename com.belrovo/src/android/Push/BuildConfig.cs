/*
 * Mirrors the Java BuildConfig of com/belrovo/android/push as managed constants. It also carries
 * the peer members that a Java.Lang.Object subclass needs to wrap or create an instance of that
 * Java class.
 */
using System;
using Java.Interop;

namespace Com.Belrovo.Android.Push {

	[global::Android.Runtime.Register ("com/belrovo/android/push/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// These are C# constants, so any assembly that reads them gets the values copied in at
		/// compile time. A change here reaches such callers only after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.belrovo.android.push";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = -1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "";

		/// <summary>
		/// Binds this type to its JNI class name. class_ref, ThresholdClass and ThresholdType all
		/// read from this single instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belrovo/android/push/BuildConfig", typeof (BuildConfig));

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

		/// <summary>
		/// Wraps an existing Java reference. transfer states whether this object takes over the
		/// caller's JNI reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
