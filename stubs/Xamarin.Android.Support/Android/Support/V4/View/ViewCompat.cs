// Stand-in for the support library's Android.Support.V4.View.ViewCompat: hands each call on to the view.
using Android.Runtime;

namespace Android.Support.V4.View
{
	[Register ("android/support/v4/view/ViewCompat", DoNotGenerateAcw = true)]
	public partial class ViewCompat : Java.Lang.Object
	{
		public static void PostInvalidateOnAnimation (global::Android.Views.View view) => view.PostInvalidateOnAnimation ();

		public static void SetScaleX (global::Android.Views.View view, float value) => view.ScaleX = value;

		public static void SetScaleY (global::Android.Views.View view, float value) => view.ScaleY = value;

		public static void RequestApplyInsets (global::Android.Views.View view) => view.RequestApplyInsets ();

		public static bool IsAttachedToWindow (global::Android.Views.View view) => view.IsAttachedToWindow;
	}
}
