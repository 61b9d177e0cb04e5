/*
 * Wraps a Java offline-region status object and exposes five read-only values: two resource
 * counts, a download state number and two flags. Every getter follows the same path. It looks up
 * the Java method ID with its JNI signature on first use, stores it in a static field, then calls
 * the matching typed JNI method on the wrapped handle. Only method IDs are cached, so each read
 * calls into Java and reports the Java object's state at that moment.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Offline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionStatus']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineRegionStatus", DoNotGenerateAcw=true)]
	public sealed class OfflineRegionStatus : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle shared by every instance. FindClass fills it on the first lookup, and
		/// later lookups reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineRegionStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OfflineRegionStatus); }
		}

		/// <summary>
		/// No public constructor exists, so wrappers come only from code inside this assembly
		/// handing over a Java reference.
		/// </summary>
		internal OfflineRegionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCompletedResourceCount;
		public unsafe long CompletedResourceCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionStatus']/method[@name='getCompletedResourceCount' and count(parameter)=0]"
			[Register ("getCompletedResourceCount", "()J", "")]
			get {
				// A zero ID means the method has not been looked up yet. After the first read,
				// every instance reuses the ID, since all share the one Java class.
				if (id_getCompletedResourceCount == IntPtr.Zero)
					id_getCompletedResourceCount = JNIEnv.GetMethodID (class_ref, "getCompletedResourceCount", "()J");
				// "()J" marks a Java long, which maps straight to the managed long. The counts are
				// whole numbers, so a ratio needs floating point: 50 completed of 200 required
				// gives 0.25, but long division gives 0.
				return JNIEnv.CallLongMethod (Handle, id_getCompletedResourceCount);
			}
		}

		static IntPtr id_getDownloadState;
		public unsafe int DownloadState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionStatus']/method[@name='getDownloadState' and count(parameter)=0]"
			[Register ("getDownloadState", "()I", "")]
			get {
				if (id_getDownloadState == IntPtr.Zero)
					id_getDownloadState = JNIEnv.GetMethodID (class_ref, "getDownloadState", "()I");
				// "()I" is a Java int, returned as Java gives it. No mapping to named states
				// happens here.
				return JNIEnv.CallIntMethod (Handle, id_getDownloadState);
			}
		}

		static IntPtr id_isComplete;
		public unsafe bool IsComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionStatus']/method[@name='isComplete' and count(parameter)=0]"
			[Register ("isComplete", "()Z", "")]
			get {
				if (id_isComplete == IntPtr.Zero)
					id_isComplete = JNIEnv.GetMethodID (class_ref, "isComplete", "()Z");
				// "()Z" marks a Java boolean, which CallBooleanMethod converts to a managed bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isComplete);
			}
		}

		static IntPtr id_isRequiredResourceCountPrecise;
		public unsafe bool IsRequiredResourceCountPrecise {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionStatus']/method[@name='isRequiredResourceCountPrecise' and count(parameter)=0]"
			[Register ("isRequiredResourceCountPrecise", "()Z", "")]
			get {
				if (id_isRequiredResourceCountPrecise == IntPtr.Zero)
					id_isRequiredResourceCountPrecise = JNIEnv.GetMethodID (class_ref, "isRequiredResourceCountPrecise", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRequiredResourceCountPrecise);
			}
		}

		static IntPtr id_getRequiredResourceCount;
		public unsafe long RequiredResourceCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionStatus']/method[@name='getRequiredResourceCount' and count(parameter)=0]"
			[Register ("getRequiredResourceCount", "()J", "")]
			get {
				if (id_getRequiredResourceCount == IntPtr.Zero)
					id_getRequiredResourceCount = JNIEnv.GetMethodID (class_ref, "getRequiredResourceCount", "()J");
				// Read independently of CompletedResourceCount, so the two values come from
				// separate Java calls.
				return JNIEnv.CallLongMethod (Handle, id_getRequiredResourceCount);
			}
		}
	}
}
