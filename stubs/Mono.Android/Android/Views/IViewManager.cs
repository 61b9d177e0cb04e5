// Stand-in for Xamarin's Android.Views.IViewManager (android.view.ViewManager): adds and removes views.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewManager", DoNotGenerateAcw = true)]
	public partial interface IViewManager : IJavaObject
	{
		void AddView (View view, ViewGroup.LayoutParams @params);

		void UpdateViewLayout (View view, ViewGroup.LayoutParams @params);

		void RemoveView (View view);
	}
}
