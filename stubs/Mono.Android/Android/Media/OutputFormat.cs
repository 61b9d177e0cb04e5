// Stand-in for Xamarin's Android.Media.OutputFormat (MediaRecorder.OutputFormat values).
namespace Android.Media
{
	public enum OutputFormat
	{
		Default = 0,
		ThreeGpp = 1,
		Mpeg4 = 2,
		AmrNb = 3,
		AmrWb = 4,
		AacAdts = 6,
		Webm = 9,
	}
}
