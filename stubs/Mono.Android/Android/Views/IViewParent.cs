// Stand-in for Xamarin's Android.Views.IViewParent (android.view.ViewParent): what a view asks of its parent.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewParent", DoNotGenerateAcw = true)]
	public partial interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }

		bool IsLayoutRequested { get; }

		void RequestLayout ();

		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);

		void BringChildToFront (View child);
	}
}
