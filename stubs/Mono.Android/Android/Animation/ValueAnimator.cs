// Stand-in for Xamarin's Android.Animation.ValueAnimator (android.animation.ValueAnimator): animates a value over its duration in
// frames of 16 ms on the main looper (the host's clock), raising Update for each frame and the end listeners when done.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Animation
{
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public partial class ValueAnimator : Animator
	{
		internal const int FrameMillis = 16;

		public class AnimatorUpdateEventArgs : EventArgs
		{
			public AnimatorUpdateEventArgs (ValueAnimator animation) { Animation = animation; }
			public ValueAnimator Animation { get; }
		}

		int[] ints;
		float[] floats;
		long duration = 300, startTime;
		bool running, started;
		Handler handler;
		readonly Action frame;

		public ValueAnimator ()
		{
			frame = OnFrame;
		}

		protected ValueAnimator (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			frame = OnFrame;
		}

		public static ValueAnimator OfInt (params int[] values) => new ValueAnimator { ints = values, AnimatedValue = new Java.Lang.Integer (values [0]) };

		public static ValueAnimator OfFloat (params float[] values) => new ValueAnimator { floats = values, AnimatedValue = new Java.Lang.Float (values [0]) };

		public event EventHandler<AnimatorUpdateEventArgs> Update;

		public override long Duration => duration;

		public override Animator SetDuration (long duration)
		{
			this.duration = duration;
			return this;
		}

		public virtual ITimeInterpolator Interpolator { get; set; }

		public Java.Lang.Object AnimatedValue { get; private set; }

		public float AnimatedFraction { get; private set; }

		/// <summary>Milliseconds played since the start (after the start delay); 0 when not started.</summary>
		public long CurrentPlayTime => started ? Math.Max (0, Math.Min (duration, SystemClock.UptimeMillis () - startTime - StartDelay)) : 0;

		public override bool IsRunning => running;

		public override bool IsStarted => started;

		/// <summary>Starts on the calling thread's looper: the start listeners and the first value now, the rest frame by frame.</summary>
		public override void Start ()
		{
			handler = new Handler (Looper.MyLooper () ?? Looper.MainLooper);
			startTime = SystemClock.UptimeMillis ();
			started = true;
			running = StartDelay == 0;
			if (running) {
				NotifyStart ();
				AnimateValue (0);
			}
			handler.PostDelayed (frame, FrameMillis);
		}

		void OnFrame ()
		{
			if (!started)
				return;
			long t = SystemClock.UptimeMillis () - startTime - StartDelay;
			if (t < 0) {
				handler.PostDelayed (frame, FrameMillis);
				return;
			}
			if (!running) {
				running = true;
				NotifyStart ();
			}
			float fraction = duration > 0 ? Math.Min (1f, (float) t / duration) : 1f;
			AnimateValue (fraction);
			if (fraction >= 1)
				Finish ();
			else
				handler.PostDelayed (frame, FrameMillis);
		}

		void AnimateValue (float fraction)
		{
			AnimatedFraction = fraction;
			float f = (Interpolator ?? AccelerateDecelerateInterpolator.Default).GetInterpolation (fraction);
			if (ints != null)
				AnimatedValue = new Java.Lang.Integer (ints.Length == 1 ? ints [0] : Evaluate (ints, f, (a, b, x) => (int) (a + (b - a) * x)));
			else if (floats != null)
				AnimatedValue = new Java.Lang.Float (floats.Length == 1 ? floats [0] : Evaluate (floats, f, (a, b, x) => a + (b - a) * x));
			Update?.Invoke (this, new AnimatorUpdateEventArgs (this));
		}

		static T Evaluate<T> (T[] values, float f, Func<T, T, float, T> lerp)
		{
			int segments = values.Length - 1;
			int i = Math.Min (segments - 1, Math.Max (0, (int) (f * segments)));
			return lerp (values [i], values [i + 1], f * segments - i);
		}

		void Finish ()
		{
			handler?.RemoveCallbacks (frame);
			started = running = false;
			NotifyEnd ();
		}

		/// <summary>Stops where it is: cancel, then end listeners.</summary>
		public override void Cancel ()
		{
			if (!started)
				return;
			if (!running)
				NotifyStart ();
			running = true;
			NotifyCancel ();
			Finish ();
		}

		/// <summary>Jumps to the end value, then the end listeners run.</summary>
		public override void End ()
		{
			if (!started) {
				started = true;
				NotifyStart ();
			} else if (!running) {
				NotifyStart ();
			}
			running = true;
			AnimateValue (1);
			Finish ();
		}
	}
}
