// Stand-in for Xamarin's Android.Views.ISurfaceHolder (android.view.SurfaceHolder): a SurfaceView's surface and its callbacks.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/SurfaceHolder", DoNotGenerateAcw = true)]
	public partial interface ISurfaceHolder : IJavaObject
	{
		void AddCallback (ISurfaceHolderCallback callback);

		void RemoveCallback (ISurfaceHolderCallback callback);

		void SetType (SurfaceType type);
	}
}
