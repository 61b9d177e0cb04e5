// Stand-in for Xamarin's Android.Media.AudioSource (MediaRecorder.AudioSource values).
namespace Android.Media
{
	public enum AudioSource
	{
		Default = 0,
		Mic = 1,
		VoiceCall = 4,
		Camcorder = 5,
		VoiceRecognition = 6,
		VoiceCommunication = 7,
	}
}
