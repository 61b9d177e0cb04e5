// Stand-in for Xamarin's Android.Gms.Maps.CameraUpdateFactory (com.google.android.gms.maps.CameraUpdateFactory).
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
	public sealed partial class CameraUpdateFactory : Java.Lang.Object
	{
		internal CameraUpdateFactory (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// These updates reset tilt and bearing to 0 in the stub; in the maps API they keep the
		/// camera's current tilt and bearing.
		/// </summary>
		public static CameraUpdate NewLatLng (LatLng latLng) => new CameraUpdate (m => new CameraPosition (latLng, m.CameraPosition.Zoom, 0, 0));
		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) => new CameraUpdate (m => new CameraPosition (latLng, zoom, 0, 0));
		public static CameraUpdate ZoomTo (float zoom) => new CameraUpdate (m => new CameraPosition (m.CameraPosition.Target, zoom, 0, 0));

		/// <summary>The greatest zoom at which the bounds fit the map view, less the padding on each side.</summary>
		public static CameraUpdate NewLatLngBounds (LatLngBounds bounds, int padding) => new CameraUpdate (m => Fit (m, bounds, m.Width, m.Height, padding));
		public static CameraUpdate NewLatLngBounds (LatLngBounds bounds, int width, int height, int padding) => new CameraUpdate (m => Fit (m, bounds, width, height, padding));

		static CameraPosition Fit (GoogleMap map, LatLngBounds bounds, int width, int height, int padding)
		{
			if (width - 2 * padding <= 0 || height - 2 * padding <= 0)
				throw new Java.Lang.IllegalStateException ("Map size can't be 0. Most likely, layout has not yet occured for the map view.");
			var sw = Projection.ToWorld (bounds.Southwest, 0, map.Density);
			var ne = Projection.ToWorld (bounds.Northeast, 0, map.Density);
			double dx = ne.x - sw.x, dy = sw.y - ne.y;
			if (dx < 0)
				dx += Projection.WorldSize (0, map.Density);
			double zx = dx <= 0 ? GoogleMap.MaxZoom : Math.Log ((width - 2 * padding) / dx, 2);
			double zy = dy <= 0 ? GoogleMap.MaxZoom : Math.Log ((height - 2 * padding) / dy, 2);
			return new CameraPosition (bounds.Center, (float) Math.Max (GoogleMap.MinZoom, Math.Min (GoogleMap.MaxZoom, Math.Min (zx, zy))), 0, 0);
		}
	}
}
