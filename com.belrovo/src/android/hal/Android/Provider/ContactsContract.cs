/*
 * Binds the Java class ContactsContract and its nested DisplayPhoto and Profile classes to C#
 * through JNI. Each type resolves its Java class on first use of class_ref and caches the handle,
 * and it resolves method and field IDs the same way into static fields. Init calls the Java static
 * init method. The ContentUri properties read and write each nested class's static CONTENT_URI
 * field as an Android.Net.Uri. The public constructors create a matching Java object unless a
 * handle is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belrovo.Android.Hal.Android.Provider
{
	[Register ("com/belrovo/android/hal/android/provider/ContactsContract", DoNotGenerateAcw = true)]
	public partial class ContactsContract : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table for this Java class name; the no-argument constructor goes through it
		/// and JniPeerMembers returns it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/android/provider/ContactsContract", typeof (ContactsContract));

		/// <summary>
		/// Cached class reference, zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument, so the lookup
				// happens once and later reads reuse the cached handle.
				return JNIEnv.FindClass ("com/belrovo/android/hal/android/provider/ContactsContract", ref java_class_handle);
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContactsContract); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected ContactsContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ContactsContract ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated first and SetHandle attaches it before
			// FinishCreateInstance runs the constructor on this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which now owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Method ID for the static init, zero until Init first runs.
		/// </summary>
		static IntPtr id_init;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal.android.provider']/class[@name='ContactsContract']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "")]
		public static void Init ()
		{
			// The lookup only happens on the first call; later calls reuse the stored ID.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetStaticMethodID (class_ref, "init", "()V");
			// Calls the Java init with no arguments and no return value.
			JNIEnv.CallStaticVoidMethod (class_ref, id_init);
		}

		[Register ("com/belrovo/android/hal/android/provider/ContactsContract$DisplayPhoto", DoNotGenerateAcw = true)]
		public partial class DisplayPhoto : global::Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/android/provider/ContactsContract$DisplayPhoto", typeof (DisplayPhoto));

			/// <summary>
			/// Field ID shared by the getter and setter; whichever runs first resolves it.
			/// </summary>
			static IntPtr CONTENT_URI_id;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.hal.android.provider']/class[@name='ContactsContract.DisplayPhoto']/field[@name='CONTENT_URI']"
			[Register ("CONTENT_URI")]
			public static global::Android.Net.Uri ContentUri {
				get {
					if (CONTENT_URI_id == IntPtr.Zero) {
						// A temporary local class reference is used only to resolve the field ID
						// and is deleted right after; class_ref is used for the actual access.
						var c = JNIEnv.FindClass ("com/belrovo/android/hal/android/provider/ContactsContract$DisplayPhoto");
						CONTENT_URI_id = JNIEnv.GetStaticFieldID (c, "CONTENT_URI", "Landroid/net/Uri;");
						JNIEnv.DeleteLocalRef (c);
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTENT_URI_id);
					// The wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CONTENT_URI_id == IntPtr.Zero) {
						var c = JNIEnv.FindClass ("com/belrovo/android/hal/android/provider/ContactsContract$DisplayPhoto");
						CONTENT_URI_id = JNIEnv.GetStaticFieldID (c, "CONTENT_URI", "Landroid/net/Uri;");
						JNIEnv.DeleteLocalRef (c);
					}
					// Converts the C# Uri wrapper into a fresh local reference that is passed to
					// the Java field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, CONTENT_URI_id, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Kept separate from the outer class's cache because it names the nested DisplayPhoto
			/// class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belrovo/android/hal/android/provider/ContactsContract$DisplayPhoto", ref java_class_handle);
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DisplayPhoto); }
			}

			protected DisplayPhoto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe DisplayPhoto ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same rule as the outer constructor: an attached handle means the Java object
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		[Register ("com/belrovo/android/hal/android/provider/ContactsContract$Profile", DoNotGenerateAcw = true)]
		public partial class Profile : global::Java.Lang.Object
		{
			/// <summary>
			/// Profile mirrors DisplayPhoto member for member, bound to the nested Profile class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/android/provider/ContactsContract$Profile", typeof (Profile));

			/// <summary>
			/// Separate from DisplayPhoto's ID, because a field ID belongs to the class it was
			/// resolved on.
			/// </summary>
			static IntPtr CONTENT_URI_id;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.hal.android.provider']/class[@name='ContactsContract.Profile']/field[@name='CONTENT_URI']"
			[Register ("CONTENT_URI")]
			public static global::Android.Net.Uri ContentUri {
				get {
					if (CONTENT_URI_id == IntPtr.Zero) {
						var c = JNIEnv.FindClass ("com/belrovo/android/hal/android/provider/ContactsContract$Profile");
						CONTENT_URI_id = JNIEnv.GetStaticFieldID (c, "CONTENT_URI", "Landroid/net/Uri;");
						JNIEnv.DeleteLocalRef (c);
					}
					// Reads through the cached class_ref, because the temporary c has already been
					// deleted.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTENT_URI_id);
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CONTENT_URI_id == IntPtr.Zero) {
						var c = JNIEnv.FindClass ("com/belrovo/android/hal/android/provider/ContactsContract$Profile");
						CONTENT_URI_id = JNIEnv.GetStaticFieldID (c, "CONTENT_URI", "Landroid/net/Uri;");
						JNIEnv.DeleteLocalRef (c);
					}
					// The local reference made here is released in the finally block below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, CONTENT_URI_id, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Its own cache for the nested Profile class name, filled on the first read of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belrovo/android/hal/android/provider/ContactsContract$Profile", ref java_class_handle);
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Profile); }
			}

			protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Profile ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An attached handle skips creation, as in the other constructors.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
