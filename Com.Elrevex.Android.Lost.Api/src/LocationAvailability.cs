/*
 * Exposes a Java LocationAvailability object to managed code. The class reference is cached after
 * its first lookup. The one property asks the Java object whether locations can be delivered,
 * choosing a virtual or a nonvirtual JNI call by whether the instance is exactly this type.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationAvailability']"
	[Register("com/elrevex/android/lost/api/LocationAvailability", DoNotGenerateAcw=true)]
	public class LocationAvailability : Java.Lang.Object
	{
		/// <summary>
		/// class_ref passes this field by ref, so the found class can be kept here and reused on
		/// later calls.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elrevex/android/lost/api/LocationAvailability", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationAvailability); }
		}

		protected LocationAvailability (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_isLocationAvailable;
		/// <summary>
		/// Whether the provider can currently deliver locations.
		/// </summary>
		public virtual unsafe bool IsLocationAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elrevex.android.lost.api']/class[@name='LocationAvailability']/method[@name='isLocationAvailable' and count(parameter)=0]"
			[Register ("isLocationAvailable", "()Z", "GetIsLocationAvailableHandler")]
			get {
				// Zero means the method ID is not resolved yet. The first access fills it and
				// every later access reuses it.
				if (id_isLocationAvailable == IntPtr.Zero)
					id_isLocationAvailable = JNIEnv.GetMethodID (class_ref, "isLocationAvailable", "()Z");
				// A virtual call is used for an exact instance. For a managed subclass, the
				// nonvirtual call on ThresholdClass runs this class's Java method, so an override
				// that calls base cannot dispatch back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLocationAvailable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLocationAvailable", "()Z"));
			}
		}
	}
}
