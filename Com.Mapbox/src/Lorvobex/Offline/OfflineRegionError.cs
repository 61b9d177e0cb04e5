/*
 * Wraps an existing Java offline-region error object so managed code can read its two string
 * properties. Each getter looks up its Java method ID once and keeps it in a static field. It then
 * calls the method on the wrapped handle and copies the returned Java string into a managed
 * string.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Lorvobex.Offline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionError']"
	[global::Android.Runtime.Register ("com/mapbox/lorvobex/offline/OfflineRegionError", DoNotGenerateAcw=true)]
	public sealed class OfflineRegionError : global::Java.Lang.Object {
		/// <summary>
		/// Starts as zero. FindClass fills it on first use and reuses it afterwards, and every
		/// instance shares it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mapbox/lorvobex/offline/OfflineRegionError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OfflineRegionError); }
		}

		/// <summary>
		/// Internal and on a sealed class, so only library code can wrap a raw handle. transfer
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		internal OfflineRegionError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMessage;
		public unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionError']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by the call
				// once the text has been copied out.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getReason;
		public unsafe string Reason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.lorvobex.offline']/class[@name='OfflineRegionError']/method[@name='getReason' and count(parameter)=0]"
			[Register ("getReason", "()Ljava/lang/String;", "")]
			get {
				if (id_getReason == IntPtr.Zero)
					id_getReason = JNIEnv.GetMethodID (class_ref, "getReason", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getReason), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
