// Stand-in for Xamarin's Android.Views.Display (android.view.Display): the screen, sized by the host's display metrics.
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public partial class Display : Java.Lang.Object
	{
		internal static readonly Display Default = new Display ();

		Display ()
		{
		}

		protected Display (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Sizes here come from the system resources' metrics, while Android's Display asks the
		/// display manager.
		/// </summary>
		static DisplayMetrics Metrics => Android.Content.Res.Resources.System.DisplayMetrics;

		/// <summary>The rotation the host sets.</summary>
		public SurfaceOrientation Rotation { get; set; }

		public int Width => Metrics.WidthPixels;

		public int Height => Metrics.HeightPixels;

		public void GetSize (Point outSize)
		{
			outSize.Set (Metrics.WidthPixels, Metrics.HeightPixels);
		}

		public void GetMetrics (DisplayMetrics outMetrics)
		{
			outMetrics.SetTo (Metrics);
		}
	}
}
