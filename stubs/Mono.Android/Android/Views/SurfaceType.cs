// Stand-in for Xamarin's Android.Views.SurfaceType (SurfaceHolder.SURFACE_TYPE_*).
namespace Android.Views
{
	public enum SurfaceType
	{
		Normal = 0,
		Hardware = 1,
		Gpu = 2,
		PushBuffers = 3,
	}
}
