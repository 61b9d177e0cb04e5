/*
 * Wraps a Java class of build constants so that managed code can construct it through JNI and read
 * its build settings as C# constants. A static peer-members object resolves the Java class once.
 * The class handle, the threshold properties and the no-argument constructor all read from it,
 * while the constants need no JNI call. Because they are C# constants, their values are copied
 * into calling assemblies at build time, so changing one means rebuilding those callers.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared by every instance; it resolves the Java class by its JNI name and ties it to this
		/// managed type, so every handle lookup below goes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/api/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {} 

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass be created as its own Java
				// peer; SetHandle takes over the returned local reference, and
				// FinishCreateInstance then runs the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string)"com.belrovo.android.api";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string)"release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool)false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string)"";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int)-1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string)"";
	}
}
