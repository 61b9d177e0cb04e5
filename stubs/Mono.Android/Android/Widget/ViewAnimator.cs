// Stand-in for Xamarin's Android.Widget.ViewAnimator (android.widget.ViewAnimator): a FrameLayout that shows one child at a time,
// running the in animation on the child shown and the out animation on the one hidden.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;


namespace Android.Widget
{
	[Register ("android/widget/ViewAnimator", DoNotGenerateAcw = true)]
	public partial class ViewAnimator : FrameLayout
	{
		int whichChild;
		bool firstTime = true, animateFirstTime = true;

		public ViewAnimator (Context context)
			: base (context)
		{
			MeasureAllChildren = true;
		}

		/// <summary>
		/// The attribute set is ignored here, so inAnimation, outAnimation and animateFirstView
		/// from XML are not applied, unlike Android's ViewAnimator, which reads them.
		/// </summary>
		public ViewAnimator (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected ViewAnimator (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Android.Views.Animations.Animation InAnimation { get; set; }
		public Android.Views.Animations.Animation OutAnimation { get; set; }

		public void SetAnimateFirstView (bool animate) => animateFirstTime = animate;

		public virtual int DisplayedChild {
			get { return whichChild; }
			set {
				whichChild = value >= ChildCount ? 0 : value < 0 ? ChildCount - 1 : value;
				bool hasFocus = FocusedChild != null;
				ShowOnly (whichChild, !firstTime || animateFirstTime);
				if (hasFocus)
					RequestFocus (FocusSearchDirection.Forward);
			}
		}

		public View CurrentView => GetChildAt (whichChild);

		public virtual void ShowNext () => DisplayedChild = whichChild + 1;

		public virtual void ShowPrevious () => DisplayedChild = whichChild - 1;

		void ShowOnly (int childIndex, bool animate)
		{
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				if (i == childIndex) {
					if (animate && InAnimation != null)
						child.StartAnimation (InAnimation);
					child.Visibility = ViewStates.Visible;
					firstTime = false;
				} else {
					if (animate && OutAnimation != null && child.Visibility == ViewStates.Visible)
						child.StartAnimation (OutAnimation);
					else if (child.Animation == InAnimation)
						child.ClearAnimation ();
					child.Visibility = ViewStates.Gone;
				}
			}
		}

		public override void AddView (View child, int index, ViewGroup.LayoutParams @params)
		{
			base.AddView (child, index, @params);
			child.Visibility = ChildCount == 1 ? ViewStates.Visible : ViewStates.Gone;
			if (index >= 0 && whichChild >= index)
				DisplayedChild = whichChild + 1;
		}
	}
}
