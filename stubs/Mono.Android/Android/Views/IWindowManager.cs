// Stand-in for Xamarin's Android.Views.IWindowManager (android.view.WindowManager): adds windows over the screen; WindowManagerImpl does the work.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/WindowManager", "", "Android.Views.WindowManagerImpl")]
	public partial interface IWindowManager : IViewManager
	{
		Display DefaultDisplay { get; }

		void RemoveViewImmediate (View view);
	}
}
