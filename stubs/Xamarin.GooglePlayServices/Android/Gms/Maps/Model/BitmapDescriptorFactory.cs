// Stand-in for Xamarin's Android.Gms.Maps.Model.BitmapDescriptorFactory (com.google.android.gms.maps.model.BitmapDescriptorFactory).
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/BitmapDescriptorFactory", DoNotGenerateAcw = true)]
	public sealed partial class BitmapDescriptorFactory : Java.Lang.Object
	{
		internal BitmapDescriptorFactory (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>A descriptor of a copy of the bitmap, as the maps API takes one.</summary>
		public static BitmapDescriptor FromBitmap (Bitmap image) => new BitmapDescriptor (image?.Copy (image.GetConfig (), false));
	}
}
