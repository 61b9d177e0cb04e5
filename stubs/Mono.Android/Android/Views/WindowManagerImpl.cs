// Stand-in for Android's WindowManager service (what Context.GetSystemService(WindowService) gives): keeps the windows added over the
// screen in z-order, attached and laid out by their WindowManagerLayoutParams (again when their root view asks, through its view root
// parent); the host reads Windows to draw and touch them.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/WindowManager", DoNotGenerateAcw = true)]
	public sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		static readonly List<View> windows = new List<View> ();

		public WindowManagerImpl (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The windows added, bottom first.</summary>
		public static IReadOnlyList<View> Windows => windows;

		public Display DefaultDisplay => Display.Default;

		public void AddView (View view, ViewGroup.LayoutParams @params)
		{
			if (view.Parent != null || windows.Contains (view))
				throw new Java.Lang.IllegalStateException ("View " + view + " has already been added to the window manager.");
			view.LayoutParameters = @params;
			windows.Add (view);
			view.AssignParent (new ViewRoot (view));
			view.DispatchAttachedToWindow ();
			Relayout (view);
		}

		public void UpdateViewLayout (View view, ViewGroup.LayoutParams @params)
		{
			if (!windows.Contains (view))
				throw new Java.Lang.IllegalArgumentException ("View=" + view + " not attached to window manager");
			view.LayoutParameters = @params;
			Relayout (view);
		}

		public void RemoveView (View view)
		{
			if (!windows.Remove (view))
				throw new Java.Lang.IllegalArgumentException ("View=" + view + " not attached to window manager");
			view.AssignParent (null);
			view.DispatchDetachedFromWindow ();
		}

		public void RemoveViewImmediate (View view) => RemoveView (view);

		/// <summary>The parent of a window's root view, as Android's view root: a layout the root (or a view in it) asks for
		/// lays the window out again on the main looper.</summary>
		sealed class ViewRoot : Java.Lang.Object, IViewParent
		{
			readonly View view;

			public ViewRoot (View view) => this.view = view;

			public IViewParent Parent => null;

			public bool IsLayoutRequested { get; private set; }

			public void RequestLayout ()
			{
				IsLayoutRequested = true;
				view.Post (() => {
					IsLayoutRequested = false;
					if (view.Parent == this)
						Relayout (view);
				});
			}

			public void RequestDisallowInterceptTouchEvent (bool disallowIntercept) { }

			public void BringChildToFront (View child) { }
		}

		/// <summary>Measures the window within the display and places it by its gravity and x/y.</summary>
		static void Relayout (View view)
		{
			var lp = view.LayoutParameters;
			var wlp = lp as WindowManagerLayoutParams;
			var size = new Android.Graphics.Point ();
			Display.Default.GetSize (size);
			view.Measure (ViewGroup.GetChildMeasureSpec (View.MeasureSpec.MakeMeasureSpec (size.X, MeasureSpecMode.Exactly), 0, lp.Width),
				ViewGroup.GetChildMeasureSpec (View.MeasureSpec.MakeMeasureSpec (size.Y, MeasureSpecMode.Exactly), 0, lp.Height));
			int w = view.MeasuredWidth, h = view.MeasuredHeight;
			var g = wlp?.Gravity ?? GravityFlags.NoGravity;
			int x = (g & GravityFlags.HorizontalGravityMask) == GravityFlags.CenterHorizontal || g == GravityFlags.NoGravity ? (size.X - w) / 2
				: (g & GravityFlags.Right) == GravityFlags.Right ? size.X - w : 0;
			int y = (g & GravityFlags.VerticalGravityMask) == GravityFlags.CenterVertical || g == GravityFlags.NoGravity ? (size.Y - h) / 2
				: (g & GravityFlags.Bottom) == GravityFlags.Bottom ? size.Y - h : 0;
			x += wlp?.X ?? 0;
			y += wlp?.Y ?? 0;
			view.Layout (x, y, x + w, y + h);
		}
	}
}
