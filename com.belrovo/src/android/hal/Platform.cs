/*
 * Gives managed code access to the static members of the Java class
 * com/belrovo/android/hal/Platform. Each property or method packs its arguments into a
 * stack-allocated JniArgumentValue array. It then calls the Java static method through the shared
 * _members table, using a "name.signature" key, and converts the returned reference into a managed
 * value. String results all pass through TakeString, which takes ownership of the returned local
 * reference. Managed strings and byte arrays sent to Java become Java local references, which are
 * deleted in finally blocks once the call returns or throws.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace com.belrovo.android.hal
{
	[Register ("com/belrovo/android/hal/Platform", DoNotGenerateAcw = true)]
	public class Platform : global::Java.Lang.Object
	{
		/// <summary>
		/// Each constant mirrors the Java static field named in its Register attribute, so the C#
		/// value has to match the Java one.
		/// </summary>
		[Register ("GOOGLE_PUSH_TYPE")]
		public const string GooglePushType = "google";
		
		[Register ("AMAZON_PUSH_TYPE")]
		public const string AmazonPushType = "kindleadm";

		/// <summary>
		/// Single peer-member table for the Java class; every call below finds its Java method here
		/// by a "name.signature" key, so each key must match the Java method's name and JNI
		/// signature exactly or the lookup fails when the call is made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/hal/Platform", typeof (Platform));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding declares, which it uses to tell this type apart from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes ownership of the given handle.
		/// </summary>
		protected Platform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Platform () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() rather than typeof(Platform) lets a managed subclass get its own
			// Java class instance.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			// The handle must be set between the start and finish calls so the finishing step runs
			// against an object already tied to this managed peer; TransferLocalRef hands the
			// local reference to the wrapper.
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		/// <summary>
		/// Converts a returned Java string reference to a managed string and, through
		/// TransferLocalRef, releases that local reference, so each returned string reference must
		/// pass through here exactly once.
		/// </summary>
		static string TakeString (JniObjectReference reference)
		{
			return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java int results come back as plain values, so no reference cleanup is needed here or in
		/// PushAvailability.
		/// </summary>
		public static unsafe int ContactsSortOrder {
			[Register ("getContactsSortOrder", "()I", "GetGetContactsSortOrderHandler")]
			get { return _members.StaticMethods.InvokeInt32Method ("getContactsSortOrder.()I", null); }
		}

		public static unsafe string DeviceBrand {
			[Register ("getDeviceBrand", "()Ljava/lang/String;", "GetGetDeviceBrandHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getDeviceBrand.()Ljava/lang/String;", null)); }
		}

		public static unsafe string DeviceModel {
			[Register ("getDeviceModel", "()Ljava/lang/String;", "GetGetDeviceModelHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getDeviceModel.()Ljava/lang/String;", null)); }
		}

		public static unsafe string DeviceName {
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getDeviceName.()Ljava/lang/String;", null)); }
		}

		public static unsafe string Language {
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getLanguage.()Ljava/lang/String;", null)); }
		}

		public static unsafe string OsName {
			[Register ("getOsName", "()Ljava/lang/String;", "GetGetOsNameHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getOsName.()Ljava/lang/String;", null)); }
		}

		public static unsafe string OsVersion {
			[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getOsVersion.()Ljava/lang/String;", null)); }
		}

		public static unsafe global::com.belrovo.android.core.GPrimitive PropertyMap {
			[Register ("getPropertyMap", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetPropertyMapHandler")]
			get {
				// The returned object reference is wrapped as a GPrimitive peer, with
				// TransferLocalRef giving the local reference to the wrapper instead of leaking
				// it.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("getPropertyMap.()Lcom/belrovo/android/core/GPrimitive;", null);
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe int PushAvailability {
			[Register ("getPushAvailability", "()I", "GetGetPushAvailabilityHandler")]
			get { return _members.StaticMethods.InvokeInt32Method ("getPushAvailability.()I", null); }
		}

		public static unsafe string PushType {
			[Register ("getPushType", "()Ljava/lang/String;", "GetGetPushTypeHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getPushType.()Ljava/lang/String;", null)); }
		}

		public static unsafe string Random4Hex {
			[Register ("getRandom4Hex", "()Ljava/lang/String;", "GetGetRandom4HexHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getRandom4Hex.()Ljava/lang/String;", null)); }
		}

		public static unsafe string Region {
			[Register ("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getRegion.()Ljava/lang/String;", null)); }
		}

		public static unsafe global::Java.Util.Locale SystemLocale {
			[Register ("getSystemLocale", "()Ljava/util/Locale;", "GetGetSystemLocaleHandler")]
			get {
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("getSystemLocale.()Ljava/util/Locale;", null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java signature ()J is a 64-bit long, hence InvokeInt64Method.
		/// </summary>
		public static unsafe long ThreadId {
			[Register ("getThreadId", "()J", "GetGetThreadIdHandler")]
			get { return _members.StaticMethods.InvokeInt64Method ("getThreadId.()J", null); }
		}

		public static unsafe string ThreadName {
			[Register ("getThreadName", "()Ljava/lang/String;", "GetGetThreadNameHandler")]
			get { return TakeString (_members.StaticMethods.InvokeObjectMethod ("getThreadName.()Ljava/lang/String;", null)); }
		}

		[Register ("compareStrings", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int CompareStrings (string p0, string p1)
		{
			// Both strings become Java local references before the try, and the finally deletes
			// both whether the call returns or throws, so repeated calls do not fill the local
			// reference table.
			IntPtr first = JNIEnv.NewString (p0);
			IntPtr second = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (first);
				args [1] = new JniArgumentValue (second);
				return _members.StaticMethods.InvokeInt32Method ("compareStrings.(Ljava/lang/String;Ljava/lang/String;)I", args);
			} finally {
				JNIEnv.DeleteLocalRef (first);
				JNIEnv.DeleteLocalRef (second);
			}
		}

		[Register ("generateDeviceId", "()Ljava/lang/String;", "")]
		public static unsafe string GenerateDeviceId ()
		{
			return TakeString (_members.StaticMethods.InvokeObjectMethod ("generateDeviceId.()Ljava/lang/String;", null));
		}

		/// <summary>
		/// Shared by the four app-info getters: a null context is sent as a null Java reference,
		/// and the context's handle is only borrowed, so nothing is deleted afterwards.
		/// </summary>
		static unsafe string InvokeWithContext (string method, global::Android.Content.Context context)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			return TakeString (_members.StaticMethods.InvokeObjectMethod (method, args));
		}

		/// <summary>
		/// The key is passed unchanged to InvokeWithContext, so it must name a static method that
		/// takes a Context and returns a String.
		/// </summary>
		[Register ("getAppBuildNumber", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppBuildNumber (global::Android.Content.Context p0)
		{
			return InvokeWithContext ("getAppBuildNumber.(Landroid/content/Context;)Ljava/lang/String;", p0);
		}

		[Register ("getAppId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppId (global::Android.Content.Context p0)
		{
			return InvokeWithContext ("getAppId.(Landroid/content/Context;)Ljava/lang/String;", p0);
		}

		[Register ("getAppName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppName (global::Android.Content.Context p0)
		{
			return InvokeWithContext ("getAppName.(Landroid/content/Context;)Ljava/lang/String;", p0);
		}

		[Register ("getAppVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppVersion (global::Android.Content.Context p0)
		{
			return InvokeWithContext ("getAppVersion.(Landroid/content/Context;)Ljava/lang/String;", p0);
		}

		/// <summary>
		/// Single-string counterpart of InvokeWithContext, used by LowercaseString, Rsa(string) and
		/// Sha1(string); the Java copy of value is always deleted in the finally.
		/// </summary>
		static unsafe string InvokeWithString (string method, string value)
		{
			IntPtr text = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (text);
				return TakeString (_members.StaticMethods.InvokeObjectMethod (method, args));
			} finally {
				JNIEnv.DeleteLocalRef (text);
			}
		}

		[Register ("lowercaseString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string LowercaseString (string p0)
		{
			return InvokeWithString ("lowercaseString.(Ljava/lang/String;)Ljava/lang/String;", p0);
		}

		[Register ("random", "()D", "")]
		public static unsafe double Random ()
		{
			// Java double result, returned as is.
			return _members.StaticMethods.InvokeDoubleMethod ("random.()D", null);
		}

		[Register ("rsa", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Rsa (string p0)
		{
			return InvokeWithString ("rsa.(Ljava/lang/String;)Ljava/lang/String;", p0);
		}

		/// <summary>
		/// Two-string overload; it marshals its arguments like CompareStrings but returns the
		/// result through TakeString.
		/// </summary>
		[Register ("rsa", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Rsa (string p0, string p1)
		{
			IntPtr first = JNIEnv.NewString (p0);
			IntPtr second = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (first);
				args [1] = new JniArgumentValue (second);
				return TakeString (_members.StaticMethods.InvokeObjectMethod ("rsa.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", args));
			} finally {
				JNIEnv.DeleteLocalRef (first);
				JNIEnv.DeleteLocalRef (second);
			}
		}

		[Register ("secondsFromGMT", "()J", "")]
		public static unsafe long SecondsFromGMT ()
		{
			// Java long result; no references are involved.
			return _members.StaticMethods.InvokeInt64Method ("secondsFromGMT.()J", null);
		}

		[Register ("serverKeyId", "()Ljava/lang/String;", "")]
		public static unsafe string ServerKeyId ()
		{
			return TakeString (_members.StaticMethods.InvokeObjectMethod ("serverKeyId.()Ljava/lang/String;", null));
		}

		[Register ("sha1", "([BI)Ljava/lang/String;", "")]
		public static unsafe string Sha1 (byte[] p0, int p1)
		{
			// The managed bytes are copied into a new Java byte array rather than shared, so the
			// Java side works on its own copy.
			IntPtr data = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (data);
				// The int is passed by value as the second argument, matching the ([BI) signature.
				args [1] = new JniArgumentValue (p1);
				return TakeString (_members.StaticMethods.InvokeObjectMethod ("sha1.([BI)Ljava/lang/String;", args));
			} finally {
				// After the call, CopyArray writes the Java array's contents back into p0, so any
				// change Java made to the bytes is visible to the caller; the copy-back and the
				// delete run only when p0 was non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (data, p0);
					JNIEnv.DeleteLocalRef (data);
				}
			}
		}

		[Register ("sha1", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Sha1 (string p0)
		{
			return InvokeWithString ("sha1.(Ljava/lang/String;)Ljava/lang/String;", p0);
		}

		[Register ("timeToString", "(J)Ljava/lang/String;", "")]
		public static unsafe string TimeToString (long p0)
		{
			// The long travels by value in the argument slot, so only the returned string needs
			// reference handling.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			return TakeString (_members.StaticMethods.InvokeObjectMethod ("timeToString.(J)Ljava/lang/String;", args));
		}
	}
}
