// Stand-in for Xamarin's Android.Views.Animations.Animation (android.view.animation.Animation): a timed transformation of a view,
// stepped by the main looper's clock (View.StartAnimation), firing its start and end listeners and events.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object
	{
		[Register ("android/view/animation/Animation$AnimationListener", DoNotGenerateAcw = true)]
		public partial interface IAnimationListener : IJavaObject
		{
			void OnAnimationEnd (Animation animation);
			void OnAnimationRepeat (Animation animation);
			void OnAnimationStart (Animation animation);
		}

		public class AnimationStartEventArgs : EventArgs
		{
			public AnimationStartEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public const int StartOnFirstFrame = -1;

		IAnimationListener listener;
		bool started, ended, initialized;
		long startTime = StartOnFirstFrame;

		public Animation ()
		{
		}

		protected Animation (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// These events and the listener from SetAnimationListener both fire here, unlike Xamarin,
		/// where the events use that same single listener slot, so one replaces the other.
		/// </summary>
		public event EventHandler<AnimationStartEventArgs> AnimationStart;

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		public virtual long Duration { get; set; }

		public virtual long StartOffset { get; set; }

		public virtual bool FillAfter { get; set; }

		public virtual bool FillBefore { get; set; } = true;

		public virtual IInterpolator Interpolator { get; set; }

		public virtual long StartTime {
			get => startTime;
			set {
				startTime = value;
				started = ended = false;
			}
		}

		public bool HasStarted => started;

		public bool HasEnded => ended;

		public bool IsInitialized => initialized;

		public void SetAnimationListener (IAnimationListener listener) => this.listener = listener;

		public virtual void Initialize (int width, int height, int parentWidth, int parentHeight)
		{
			Reset ();
			initialized = true;
		}

		public virtual void Reset ()
		{
			initialized = started = ended = false;
		}

		public virtual void Start () => StartTime = StartOnFirstFrame;

		/// <summary>Ends a started animation now: its end listeners run.</summary>
		public virtual void Cancel ()
		{
			Detach ();
			startTime = long.MinValue;
		}

		internal void Detach ()
		{
			if (started)
				MarkEnded ();
		}

		protected float ResolveSize (Dimension type, float value, int size, int parentSize)
		{
			switch (type) {
			case Dimension.RelativeToSelf:
				return size * value;
			case Dimension.RelativeToParent:
				return parentSize * value;
			default:
				return value;
			}
		}

		internal virtual long ComputeDurationHint () => StartOffset + Duration;

		/// <summary>The transformation at currentTime (the first call sets the start); true while more frames follow.</summary>
		public virtual bool GetTransformation (long currentTime, Transformation outTransformation)
		{
			if (startTime == StartOnFirstFrame)
				startTime = currentTime;
			long begin = startTime + StartOffset;
			float normalized = Duration != 0 ? (float) (currentTime - begin) / Duration : currentTime < begin ? 0 : 1;
			// An expired animation always ends here, since there is no repeat count and
			// OnAnimationRepeat is never called, unlike Android, which can restart the cycle.
			bool expired = normalized >= 1;
			if ((normalized >= 0 || FillBefore) && (normalized <= 1 || FillAfter)) {
				MarkStarted ();
				normalized = Math.Max (Math.Min (normalized, 1), 0);
				float interpolated = (Interpolator ?? AccelerateDecelerateInterpolator.Default).GetInterpolation (normalized);
				ApplyTransformation (interpolated, outTransformation);
			}
			if (expired) {
				MarkStarted ();
				MarkEnded ();
			}
			return !expired;
		}

		protected virtual void ApplyTransformation (float interpolatedTime, Transformation t)
		{
		}

		private protected void MarkStarted ()
		{
			if (!started) {
				started = true;
				FireStart ();
			}
		}

		private protected void MarkEnded ()
		{
			if (!ended) {
				ended = true;
				FireEnd ();
			}
		}

		void FireStart ()
		{
			listener?.OnAnimationStart (this);
			AnimationStart?.Invoke (this, new AnimationStartEventArgs (this));
		}

		void FireEnd ()
		{
			listener?.OnAnimationEnd (this);
			AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
		}
	}
}
