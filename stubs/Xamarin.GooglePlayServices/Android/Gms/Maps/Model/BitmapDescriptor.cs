// Stand-in for Xamarin's Android.Gms.Maps.Model.BitmapDescriptor (com.google.android.gms.maps.model.BitmapDescriptor): a marker image.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
	public sealed partial class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor (Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		internal BitmapDescriptor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The image (for the host that draws the map).</summary>
		public Bitmap Bitmap { get; }
	}
}
