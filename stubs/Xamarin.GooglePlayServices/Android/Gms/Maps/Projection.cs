// Stand-in for Xamarin's Android.Gms.Maps.Projection (com.google.android.gms.maps.Projection): screen points and places, in the Web Mercator
// projection of the map's camera (the world is 256 dp wide at zoom 0), over the map view's size.
using System;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Runtime;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/Projection", DoNotGenerateAcw = true)]
	public sealed partial class Projection : Java.Lang.Object
	{
		readonly CameraPosition camera;
		readonly int width, height;
		readonly float density;

		internal Projection (CameraPosition camera, int width, int height, float density)
		{
			this.camera = camera;
			this.width = width;
			this.height = height;
			this.density = density;
		}

		internal Projection (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static double WorldSize (double zoom, float density) => 256 * density * Math.Pow (2, zoom);

		internal static (double x, double y) ToWorld (LatLng p, double zoom, float density)
		{
			double size = WorldSize (zoom, density);
			double sin = Math.Sin (p.Latitude * Math.PI / 180);
			sin = Math.Max (-0.9999, Math.Min (0.9999, sin));
			return ((p.Longitude + 180) / 360 * size, (0.5 - Math.Log ((1 + sin) / (1 - sin)) / (4 * Math.PI)) * size);
		}

		static LatLng FromWorld (double x, double y, double zoom, float density)
		{
			double size = WorldSize (zoom, density);
			double lon = x / size * 360 - 180;
			double n = Math.PI - 2 * Math.PI * y / size;
			return new LatLng (180 / Math.PI * Math.Atan (Math.Sinh (n)), lon);
		}

		/// <summary>
		/// The camera's bearing and tilt are ignored here, while the real Projection takes both
		/// into account.
		/// </summary>
		public LatLng FromScreenLocation (Point point)
		{
			var c = ToWorld (camera.Target, camera.Zoom, density);
			return FromWorld (c.x + point.X - width / 2.0, c.y + point.Y - height / 2.0, camera.Zoom, density);
		}

		public VisibleRegion VisibleRegion {
			get {
				var sw = FromScreenLocation (new Point (0, height));
				var ne = FromScreenLocation (new Point (width, 0));
				return new VisibleRegion (new LatLngBounds (sw, ne));
			}
		}
	}
}
