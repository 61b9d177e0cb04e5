// Stand-in for Xamarin's Android.Views.Window (android.view.Window): the activity's window; its decor view (attached to the window,
// filled by the content view) is the root the host measures at the display size, draws and hands touches to.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		/// <summary>The system bars' insets that the host sets; views get them through RequestApplyInsets.</summary>
		public static WindowInsets Insets { get; set; } = new WindowInsets (0, 0, 0, 0);

		Decor decor;
		View content;

		public Window (Context context)
		{
			Context = context;
		}

		protected Window (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context Context { get; }

		public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams ();

		public Color StatusBarColor { get; set; }

		/// <summary>The root of the window's view tree; it holds the content view.</summary>
		public virtual View DecorView {
			get {
				if (decor == null) {
					decor = new Decor (Context);
					decor.DispatchAttachedToWindow ();
				}
				return decor;
			}
		}

		public virtual void SetContentView (View view)
		{
			SetContentView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params)
		{
			var root = (ViewGroup) DecorView;
			root.RemoveAllViews ();
			content = view;
			root.AddView (view, @params);
			view.RequestApplyInsets ();
		}

		public void SetBackgroundDrawable (Drawable drawable) => DecorView.SetBackgroundDrawable (drawable);

		public void SetStatusBarColor (Color color) => StatusBarColor = color;

		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask)
		{
			Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask);
		}

		public void AddFlags (WindowManagerFlags flags) => SetFlags (flags, flags);

		public void ClearFlags (WindowManagerFlags flags) => SetFlags (0, flags);

		/// <summary>The decor: lays each child out over its whole area, less the child's margins.</summary>
		sealed class Decor : ViewGroup
		{
			public Decor (Context context)
				: base (context)
			{
			}

			protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			{
				for (int i = 0; i < ChildCount; i++)
					MeasureChildWithMargins (GetChildAt (i), widthMeasureSpec, 0, heightMeasureSpec, 0);
				SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));
			}

			protected override void OnLayout (bool changed, int l, int t, int r, int b)
			{
				for (int i = 0; i < ChildCount; i++) {
					var c = GetChildAt (i);
					var m = c.LayoutParameters as MarginLayoutParams;
					int x = PaddingLeft + (m?.LeftMargin ?? 0), y = PaddingTop + (m?.TopMargin ?? 0);
					c.Layout (x, y, x + c.MeasuredWidth, y + c.MeasuredHeight);
				}
			}
		}
	}
}
