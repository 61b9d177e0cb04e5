// Stand-in for Xamarin's Android.Hardware.CameraFacing (Camera.CameraInfo.CAMERA_FACING_* values).
namespace Android.Hardware
{
	public enum CameraFacing
	{
		Back = 0,
		Front = 1,
	}
}
