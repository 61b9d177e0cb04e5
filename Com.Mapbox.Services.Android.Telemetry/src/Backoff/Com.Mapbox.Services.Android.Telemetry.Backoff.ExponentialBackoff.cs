/*
 * Wraps a Java backoff object so managed code can read its interval settings, elapsed time and
 * multiplier, ask for the next delay and reset it, all through JNI calls on the wrapped Handle.
 * Each member looks up its JNI method ID on first use and keeps it in a static field shared by
 * every instance, so later calls skip the lookup. The default constructor makes the Java instance;
 * a managed subclass gets an instance of its own registered Java class instead. NextBackOffMillis
 * is the one member a subclass can override: Java calls reach the override through
 * GetNextBackOffMillisHandler and n_NextBackOffMillis, and the base version calls the Java
 * implementation without virtual dispatch.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Backoff {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']"
	[global::Android.Runtime.Register ("com/mapbox/services/android/telemetry/backoff/ExponentialBackoff", DoNotGenerateAcw=true)]
	public class ExponentialBackoff : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class, zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload writes the found class into java_class_handle, so later reads
				// reuse it instead of searching again.
				return JNIEnv.FindClass ("com/mapbox/services/android/telemetry/backoff/ExponentialBackoff", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass and ThresholdType to know which Java class
		/// and managed type this binding stands for; NextBackOffMillis compares against
		/// ThresholdType to pick its dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExponentialBackoff); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating one; transfer decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected ExponentialBackoff (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/field[@name='DEFAULT_INITIAL_INTERVAL_MILLIS']"
		[global::Android.Runtime.Register ("DEFAULT_INITIAL_INTERVAL_MILLIS")]
		public const int DefaultInitialIntervalMillis = (int) 10000;

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/field[@name='DEFAULT_MAX_INTERVAL_MILLIS']"
		[global::Android.Runtime.Register ("DEFAULT_MAX_INTERVAL_MILLIS")]
		public const int DefaultMaxIntervalMillis = (int) 600000;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/field[@name='DEFAULT_MULTIPLIER']"
		[global::Android.Runtime.Register ("DEFAULT_MULTIPLIER")]
		public const double DefaultMultiplier = (double) 2;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/constructor[@name='ExponentialBackoff' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExponentialBackoff () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, and making
			// another would leave two Java objects for one managed one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the instance is created from the subclass's own registered Java
				// class, so Java calls to overridden methods come back into managed code.
				if (GetType () != typeof (ExponentialBackoff)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object; FinishCreateInstance runs its
					// no-argument constructor on the stored Handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and kept in id_ctor for every later
				// ExponentialBackoff.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The object is allocated first and its constructor run second, so Handle must
				// already be set before this call.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Shared by all instances; zero means the constructor has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/method[@name='getCurrentIntervalMillis' and count(parameter)=0]"
		public unsafe int CurrentIntervalMillis {
			[global::Android.Runtime.Register ("getCurrentIntervalMillis", "()I", "GetGetCurrentIntervalMillisHandler")]
			get {
				if (id_getCurrentIntervalMillis == IntPtr.Zero)
					id_getCurrentIntervalMillis = JNIEnv.GetMethodID (class_ref, "getCurrentIntervalMillis", "()I");
				try {
					// The value is read from the Java object on every access and is not cached on
					// the managed side.
					return JNIEnv.CallIntMethod (Handle, id_getCurrentIntervalMillis);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/method[@name='getElapsedTimeMillis' and count(parameter)=0]"
		public unsafe long ElapsedTimeMillis {
			[global::Android.Runtime.Register ("getElapsedTimeMillis", "()J", "GetGetElapsedTimeMillisHandler")]
			get {
				if (id_getElapsedTimeMillis == IntPtr.Zero)
					id_getElapsedTimeMillis = JNIEnv.GetMethodID (class_ref, "getElapsedTimeMillis", "()J");
				try {
					// The "()J" signature makes this a Java long, so it goes through
					// CallLongMethod and not CallIntMethod like the int getters.
					return JNIEnv.CallLongMethod (Handle, id_getElapsedTimeMillis);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/method[@name='getInitialIntervalMillis' and count(parameter)=0]"
		public unsafe int InitialIntervalMillis {
			[global::Android.Runtime.Register ("getInitialIntervalMillis", "()I", "GetGetInitialIntervalMillisHandler")]
			get {
				if (id_getInitialIntervalMillis == IntPtr.Zero)
					id_getInitialIntervalMillis = JNIEnv.GetMethodID (class_ref, "getInitialIntervalMillis", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getInitialIntervalMillis);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/method[@name='getMaxIntervalMillis' and count(parameter)=0]"
		public unsafe int MaxIntervalMillis {
			[global::Android.Runtime.Register ("getMaxIntervalMillis", "()I", "GetGetMaxIntervalMillisHandler")]
			get {
				if (id_getMaxIntervalMillis == IntPtr.Zero)
					id_getMaxIntervalMillis = JNIEnv.GetMethodID (class_ref, "getMaxIntervalMillis", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getMaxIntervalMillis);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/method[@name='getMultiplier' and count(parameter)=0]"
		public unsafe double Multiplier {
			[global::Android.Runtime.Register ("getMultiplier", "()D", "GetGetMultiplierHandler")]
			get {
				if (id_getMultiplier == IntPtr.Zero)
					id_getMultiplier = JNIEnv.GetMethodID (class_ref, "getMultiplier", "()D");
				try {
					return JNIEnv.CallDoubleMethod (Handle, id_getMultiplier);
				} finally {
				}
			}
		}
		/// <summary>
		/// Each of these stays zero until its getter first runs, and the ID found then is reused by
		/// all instances.
		/// </summary>
		static IntPtr id_getCurrentIntervalMillis;
		static IntPtr id_getElapsedTimeMillis;
		static IntPtr id_getInitialIntervalMillis;
		static IntPtr id_getMaxIntervalMillis;
		static IntPtr id_getMultiplier;
#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that Java invokes for nextBackOffMillis; it is built once on first
		/// request.
		/// </summary>
		static Delegate cb_nextBackOffMillis;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in NextBackOffMillis's Register attribute, and used when native
		/// methods are registered for a managed subclass.
		/// </summary>
		static Delegate GetNextBackOffMillisHandler ()
		{
			if (cb_nextBackOffMillis == null)
				cb_nextBackOffMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_NextBackOffMillis);
			return cb_nextBackOffMillis;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for native__this without
		/// taking ownership of the reference, then makes a virtual call so any managed override
		/// runs.
		/// </summary>
		static long n_NextBackOffMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Services.Android.Telemetry.Backoff.ExponentialBackoff __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Services.Android.Telemetry.Backoff.ExponentialBackoff> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextBackOffMillis ();
		}
#pragma warning restore 0169

		static IntPtr id_nextBackOffMillis;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/method[@name='nextBackOffMillis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nextBackOffMillis", "()J", "GetNextBackOffMillisHandler")]
		public virtual unsafe long NextBackOffMillis ()
		{
			// The cached ID is used only on the exact-type path below; the subclass path looks the
			// method up on ThresholdClass on every call.
			if (id_nextBackOffMillis == IntPtr.Zero)
				id_nextBackOffMillis = JNIEnv.GetMethodID (class_ref, "nextBackOffMillis", "()J");
			try {
				// A subclass's Java method calls back into its managed override. A virtual call
				// from here would reach that override again and loop, so subclasses call the
				// ExponentialBackoff implementation non-virtually instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_nextBackOffMillis);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextBackOffMillis", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// Reset has no connector and is not virtual, so a subclass cannot override it and the call
		/// always goes straight to Java.
		/// </summary>
		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.backoff']/class[@name='ExponentialBackoff']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			} finally {
			}
		}

	}
}
