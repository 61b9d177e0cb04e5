// Stand-in for Xamarin's Android.Views.WindowManagerLayoutParams (android.view.WindowManager.LayoutParams): where and how a window is placed.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		/// <summary>
		/// Android also sets the format to PixelFormat.OPAQUE here; this stub leaves Format at its
		/// default.
		/// </summary>
		public WindowManagerLayoutParams ()
			: base (MatchParent, MatchParent)
		{
			Type = WindowManagerTypes.Application;
		}

		public WindowManagerLayoutParams (int w, int h, int xpos, int ypos, WindowManagerTypes type, WindowManagerFlags flags, Format format)
			: base (w, h)
		{
			X = xpos;
			Y = ypos;
			Type = type;
			Flags = flags;
			Format = format;
		}

		protected WindowManagerLayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int X { get; set; }
		public int Y { get; set; }
		public WindowManagerTypes Type { get; set; }
		public WindowManagerFlags Flags { get; set; }
		public Format Format { get; set; }
		public GravityFlags Gravity { get; set; }
	}
}
