/*
 * Hosts an EditText inside a FrameLayout, with the field filling the host. On each touch down it
 * asks its parent not to intercept the rest of the gesture, so a scrolling parent does not take
 * touches aimed at the field. Disposing the host removes the field from the layout and disposes
 * it.
 */
using System;
using Android.Widget;

namespace Renvaren.UI.MonoDroid.UltimateList
{
  public  class InterceptingEditText : FrameLayout
    {
        public EditText TextField { get; private set; }

      public InterceptingEditText(EditText textField, Android.Content.Context context):base(context)
        {
            TextField = textField;
            if (textField != null)
                AddViewInLayout(textField, -1, new Android.Views.ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent));
        }
		/// <summary>
		/// This constructor is used by the runtime when it wraps an existing Java object.
		/// </summary>
		protected InterceptingEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
        {
            if(disposing && TextField != null)
            {
				RemoveViewInLayout(TextField);
                TextField.Dispose();
                TextField = null;
			}
			base.Dispose(disposing);
        }

		public override bool OnInterceptTouchEvent(Android.Views.MotionEvent ev)
		{
			bool res = base.OnInterceptTouchEvent(ev);
			if ((ev.Action & Android.Views.MotionEventActions.Mask) == Android.Views.MotionEventActions.Down)
			{
				var parent = Parent;
				if (parent != null)
					parent.RequestDisallowInterceptTouchEvent(true);
			}
			return res;
		}

	}
}
