// Stand-in for Xamarin's Android.Util.DisplayMetrics (android.util.DisplayMetrics): the display's size and density, as the host sets them.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics ()
		{
		}

		protected DisplayMetrics (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public float Density { get; set; }
		public DisplayMetricsDensity DensityDpi { get; set; }
		public float ScaledDensity { get; set; }
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }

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
	}
}
