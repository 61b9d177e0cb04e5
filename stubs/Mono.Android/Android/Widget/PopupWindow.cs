// Stand-in for Xamarin's Android.Widget.PopupWindow (android.widget.PopupWindow): a floating window for a content view; showing it
// measures and lays the content out at its place on the screen and records it in PopupWindow.Showing for the host to draw and touch.
using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public partial class PopupWindow : Java.Lang.Object
	{
		/// <summary>The popups on screen, oldest first.</summary>
		public static readonly List<PopupWindow> Showing = new List<PopupWindow> ();

		int width, height;

		public PopupWindow (View contentView, int width, int height)
		{
			ContentView = contentView;
			this.width = width;
			this.height = height;
		}

		protected PopupWindow (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public View ContentView { get; set; }
		public Drawable Background { get; private set; }
		public bool OutsideTouchable { get; set; }
		public bool Focusable { get; set; }
		public bool IsShowing { get; private set; }

		/// <summary>Where the popup's top left corner is, in screen pixels.</summary>
		public int X { get; private set; }
		public int Y { get; private set; }

		public event EventHandler DismissEvent;

		public void SetBackgroundDrawable (Drawable background) => Background = background;

		/// <summary>Shows the popup below the anchor's bottom left corner, moved by the offsets.</summary>
		public void ShowAsDropDown (View anchor, int xoff, int yoff)
		{
			var location = new int [2];
			anchor.GetLocationOnScreen (location);
			ShowAt (location [0] + xoff, location [1] + anchor.Height + yoff, anchor.RootView);
		}

		/// <summary>Shows the popup in the parent's window, placed by the gravity; the offsets move it away from the edge it leans to.</summary>
		public void ShowAtLocation (View parent, GravityFlags gravity, int x, int y)
		{
			var root = parent.RootView;
			ContentView?.Measure (Spec (width, root.Width), Spec (height, root.Height));
			int w = root.Width - (ContentView?.MeasuredWidth ?? 0), h = root.Height - (ContentView?.MeasuredHeight ?? 0);
			var horizontal = gravity & GravityFlags.HorizontalGravityMask;
			var vertical = gravity & GravityFlags.VerticalGravityMask;
			ShowAt (horizontal == GravityFlags.Right ? w - x : horizontal == GravityFlags.CenterHorizontal ? w / 2 + x : x,
				vertical == GravityFlags.Bottom ? h - y : vertical == GravityFlags.CenterVertical ? h / 2 + y : y, root);
		}

		void ShowAt (int x, int y, View root)
		{
			if (IsShowing || ContentView == null)
				return;
			int maxW = root?.Width ?? 0, maxH = root?.Height ?? 0;
			ContentView.Measure (Spec (width, maxW), Spec (height, maxH));
			ContentView.Layout (0, 0, ContentView.MeasuredWidth, ContentView.MeasuredHeight);
			X = x;
			Y = y;
			IsShowing = true;
			lock (Showing)
				Showing.Add (this);
		}

		static int Spec (int size, int max)
		{
			if (size >= 0)
				return View.MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.Exactly);
			if (max <= 0)
				return View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			return View.MeasureSpec.MakeMeasureSpec (max, size == ViewGroup.LayoutParams.MatchParent ? MeasureSpecMode.Exactly : MeasureSpecMode.AtMost);
		}

		public void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (Showing)
				Showing.Remove (this);
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}
	}
}
