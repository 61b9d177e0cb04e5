/*
 * A ViewGroup base class with a name, a label and its own visibility flag. That flag is separate
 * from Android's Visibility, which nothing here touches, and it raises VisibilityChanged whenever
 * its value actually changes.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;


namespace Renvaren.UI.MonoDroid
{
	public abstract class ViewGroupEx : ViewGroup, IViewEx
	{
		private bool _visible = true;
		public ViewGroupEx(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public ViewGroupEx(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
		/// <summary>
		/// This is the JNI constructor the runtime uses to wrap an existing Java instance.
		/// </summary>
		protected ViewGroupEx(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public ViewGroupEx(Context context) : base(context) { }
		public string Name { get; set; }

		public string Label { get; set; }

		public bool IsVisible
		{
			get { return _visible; }
			set
			{
				// Assigning the same value again raises no event.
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
