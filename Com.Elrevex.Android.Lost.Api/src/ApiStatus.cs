/*
 * Wraps a Java Status object so managed code can read its integer status code through JNI. The
 * Java class handle and the method ID are looked up once and kept in static fields shared by every
 * instance.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Status']"
	[Register("com/elrevex/android/lost/api/Status", DoNotGenerateAcw=true)]
	public class ApiStatus : Java.Lang.Object
	{
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached handle on later
		/// reads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elrevex/android/lost/api/Status", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ApiStatus); }
		}

		protected ApiStatus (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_getStatusCode;
		/// <summary>
		/// Status code the Java side reports: 0 is SUCCESS.
		/// </summary>
		public virtual unsafe int StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='Status']/method[@name='getStatusCode' and count(parameter)=0]"
			[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				// The method ID is resolved on the first read and reused afterwards.
				if (id_getStatusCode == IntPtr.Zero)
					id_getStatusCode = JNIEnv.GetMethodID (class_ref, "getStatusCode", "()I");
				// An exact ApiStatus gets a normal virtual call; for a managed subclass the Java
				// Status method is called nonvirtually, looking its ID up on each read, so Java's
				// own getStatusCode runs instead of dispatch by runtime class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getStatusCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusCode", "()I"));
			}
		}
	}
}
