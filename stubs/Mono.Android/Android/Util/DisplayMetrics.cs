// Stand-in for Xamarin's Android.Util.DisplayMetrics (android.util.DisplayMetrics): the display's size and density, as the host sets them
// (a new one holds zeros until SetToDefaults or the host fills it).
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public const int DensityDefault = 160;

		public float Density;
		public DisplayMetricsDensity DensityDpi;
		public float ScaledDensity;
		public int WidthPixels;
		public int HeightPixels;
		public float Xdpi;
		public float Ydpi;

		public DisplayMetrics ()
		{
		}

		protected DisplayMetrics (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void SetTo (DisplayMetrics o)
		{
			Density = o.Density;
			DensityDpi = o.DensityDpi;
			ScaledDensity = o.ScaledDensity;
			WidthPixels = o.WidthPixels;
			HeightPixels = o.HeightPixels;
			Xdpi = o.Xdpi;
			Ydpi = o.Ydpi;
		}

		public void SetToDefaults ()
		{
			WidthPixels = HeightPixels = 0;
			Density = ScaledDensity = 1;
			DensityDpi = DisplayMetricsDensity.Default;
			Xdpi = Ydpi = DensityDefault;
		}
	}
}
