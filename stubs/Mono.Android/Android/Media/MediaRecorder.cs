// Stand-in for Xamarin's Android.Media.MediaRecorder (android.media.MediaRecorder): records the microphone into the output file, with Android's order
// of calls; the microphone is the host's: what it puts in Microphone is what a recording holds.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/MediaRecorder", DoNotGenerateAcw = true)]
	public partial class MediaRecorder : Java.Lang.Object
	{
		enum Step { Initial, Initialized, Configured, Prepared, Recording, Released }

		/// <summary>Host side: the sound the microphone gives while a recording runs (encoded as the host likes).</summary>
		public static byte[] Microphone { get; set; } = new byte[0];

		Step step;
		string outputFile;

		public MediaRecorder ()
		{
		}

		protected MediaRecorder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public AudioSource AudioSource { get; private set; }
		public OutputFormat OutputFormat { get; private set; }
		public AudioEncoder AudioEncoder { get; private set; }

		void Expect (params Step[] steps)
		{
			if (Array.IndexOf (steps, step) < 0)
				throw new Java.Lang.IllegalStateException ("MediaRecorder called in state " + step);
		}

		public void SetAudioSource ([GeneratedEnum] AudioSource audioSource)
		{
			Expect (Step.Initial, Step.Initialized);
			AudioSource = audioSource;
			step = Step.Initialized;
		}

		public void SetOutputFormat ([GeneratedEnum] OutputFormat outputFormat)
		{
			Expect (Step.Initialized);
			OutputFormat = outputFormat;
			step = Step.Configured;
		}

		public void SetAudioEncoder ([GeneratedEnum] AudioEncoder audioEncoder)
		{
			Expect (Step.Configured);
			AudioEncoder = audioEncoder;
		}

		public void SetOutputFile (string path)
		{
			Expect (Step.Configured);
			outputFile = path;
		}

		public void Prepare ()
		{
			Expect (Step.Configured);
			if (outputFile == null)
				throw new Java.Lang.IllegalStateException ("No output file");
			File.WriteAllBytes (outputFile, new byte[0]);
			step = Step.Prepared;
		}

		public void Start ()
		{
			Expect (Step.Prepared);
			step = Step.Recording;
		}

		public void Stop ()
		{
			Expect (Step.Recording);
			File.WriteAllBytes (outputFile, Microphone ?? new byte[0]);
			step = Step.Initial;
		}

		public void Reset () => step = Step.Initial;

		public void Release () => step = Step.Released;
	}
}
