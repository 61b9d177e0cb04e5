/*
 * A FrameLayout base class with a name, a label and its own visibility flag. The flag is separate
 * from Android's Visibility, which nothing here changes, and it raises VisibilityChanged when it
 * flips.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;


namespace Renvaren.UI.MonoDroid
{
	public abstract class FrameLayoutEx : FrameLayout, IViewEx
	{
		private bool _visible = true;
		public FrameLayoutEx(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public FrameLayoutEx(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
		public FrameLayoutEx(Context context) : base(context) { }
		/// <summary>
		/// This is the JNI constructor the runtime uses when it wraps an existing Java instance.
		/// </summary>
		protected FrameLayoutEx(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public string Name { get; set; }

		public string Label { get; set; }

		public bool IsVisible
		{
			get { return _visible; }
			set
			{
				// Setting the current value again does nothing, so handlers run only on a real
				// change.
				if (_visible != value)
				{
					_visible = value;
					if (VisibilityChanged != null)
						VisibilityChanged(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler VisibilityChanged;
	}
}
