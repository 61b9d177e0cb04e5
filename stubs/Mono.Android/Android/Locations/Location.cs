// Stand-in for Xamarin's Android.Locations.Location (android.location.Location): a fix that keeps what the code or the host gives it.
using System;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public partial class Location : Java.Lang.Object
	{
		public Location (string provider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance ("android/location/Location", "(Ljava/lang/String;)V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (JNIEnv.NewString (provider)));
			Provider = provider;
		}

		protected Location (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// These are held in managed fields, unlike Xamarin's, which read and write the Java
		/// object.
		/// </summary>
		public string Provider { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public long Time { get; set; }
		public bool HasAccuracy { get; private set; }

		float accuracy;
		public float Accuracy {
			get => accuracy;
			set {
				accuracy = value;
				HasAccuracy = true;
			}
		}
	}
}
