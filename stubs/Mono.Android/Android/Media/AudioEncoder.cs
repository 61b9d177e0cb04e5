// Stand-in for Xamarin's Android.Media.AudioEncoder (MediaRecorder.AudioEncoder values).
namespace Android.Media
{
	public enum AudioEncoder
	{
		Default = 0,
		AmrNb = 1,
		AmrWb = 2,
		Aac = 3,
		HeAac = 4,
		AacEld = 5,
		Vorbis = 6,
	}
}
