// Stand-in for Xamarin's Android.Views.ISurfaceHolderCallback (android.view.SurfaceHolder.Callback).
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/SurfaceHolder$Callback", DoNotGenerateAcw = true)]
	public partial interface ISurfaceHolderCallback : IJavaObject
	{
		void SurfaceChanged (ISurfaceHolder holder, Format format, int width, int height);

		void SurfaceCreated (ISurfaceHolder holder);

		void SurfaceDestroyed (ISurfaceHolder holder);
	}
}
