// Stand-in for Xamarin's Android.Gms.Maps.Model.Polyline (com.google.android.gms.maps.model.Polyline): a line drawn on a GoogleMap.
using System;
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/Polyline", DoNotGenerateAcw = true)]
	public sealed partial class Polyline : Java.Lang.Object
	{
		internal GoogleMap Map;

		internal Polyline (GoogleMap map, PolylineOptions options)
		{
			Map = map;
			Points = options.Points.ToArray ();
			Color = options.Color;
		}

		internal Polyline (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Read-only here; the real Polyline also lets Points and Color be set.
		/// </summary>
		public IList<LatLng> Points { get; }
		public int Color { get; }

		public void Remove ()
		{
			Map?.Polylines.Remove (this);
			Map = null;
		}
	}
}
