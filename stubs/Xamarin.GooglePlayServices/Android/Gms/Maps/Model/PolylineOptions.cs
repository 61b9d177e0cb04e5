// Stand-in for Xamarin's Android.Gms.Maps.Model.PolylineOptions (com.google.android.gms.maps.model.PolylineOptions).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/PolylineOptions", DoNotGenerateAcw = true)]
	public sealed partial class PolylineOptions : Java.Lang.Object
	{
		internal readonly List<LatLng> Points = new List<LatLng> ();
		internal int Color = unchecked ((int) 0xff000000);

		public PolylineOptions ()
		{
		}

		internal PolylineOptions (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public PolylineOptions Add (params LatLng[] points)
		{
			Points.AddRange (points);
			return this;
		}

		public PolylineOptions InvokeColor (int color)
		{
			Color = color;
			return this;
		}
	}
}
