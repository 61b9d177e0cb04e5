// Stand-in for Xamarin's Android.Views.Animations.AnimationSet (android.view.animation.AnimationSet): animations run together, their transformations composed.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/AnimationSet", DoNotGenerateAcw = true)]
	public partial class AnimationSet : Animation
	{
		readonly List<Animation> animations = new List<Animation> ();
		readonly bool shareInterpolator;
		readonly Transformation temp = new Transformation ();
		bool durationSet, fillAfterSet, startOffsetSet;

		public AnimationSet (bool shareInterpolator)
		{
			this.shareInterpolator = shareInterpolator;
		}

		protected AnimationSet (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public IList<Animation> Animations => animations;

		public void AddAnimation (Animation a) => animations.Add (a);

		public override long Duration {
			get {
				if (durationSet)
					return base.Duration;
				long d = 0;
				foreach (var a in animations)
					d = Math.Max (d, a.ComputeDurationHint ());
				return d;
			}
			set {
				durationSet = true;
				base.Duration = value;
			}
		}

		public override bool FillAfter {
			get => base.FillAfter;
			set {
				fillAfterSet = true;
				base.FillAfter = value;
			}
		}

		public override long StartOffset {
			get => base.StartOffset;
			set {
				startOffsetSet = true;
				base.StartOffset = value;
			}
		}

		public override long StartTime {
			get => base.StartTime;
			set {
				base.StartTime = value;
				foreach (var a in animations)
					a.StartTime = value;
			}
		}

		internal override long ComputeDurationHint () => StartOffset + Duration;

		public override void Initialize (int width, int height, int parentWidth, int parentHeight)
		{
			base.Initialize (width, height, parentWidth, parentHeight);
			foreach (var a in animations) {
				if (durationSet)
					a.Duration = base.Duration;
				// FillBefore set on the set is not passed to the children, unlike Android, which
				// copies it to them when it was set.
				if (fillAfterSet)
					a.FillAfter = FillAfter;
				if (shareInterpolator && Interpolator != null)
					a.Interpolator = Interpolator;
				if (startOffsetSet)
					a.StartOffset += StartOffset;
				a.Initialize (width, height, parentWidth, parentHeight);
			}
		}

		public override void Start ()
		{
			base.Start ();
			foreach (var a in animations)
				a.Start ();
		}

		public override void Cancel ()
		{
			foreach (var a in animations)
				a.Cancel ();
			base.Cancel ();
		}

		public override bool GetTransformation (long currentTime, Transformation t)
		{
			if (StartTime == StartOnFirstFrame)
				StartTime = currentTime;
			bool more = false, started = false, ended = true;
			t.Clear ();
			for (int i = animations.Count - 1; i >= 0; i--) {
				var a = animations [i];
				temp.Clear ();
				more = a.GetTransformation (currentTime, temp) || more;
				t.Compose (temp);
				started = started || a.HasStarted;
				ended = a.HasEnded && ended;
			}
			if (started)
				MarkStarted ();
			if (ended)
				MarkEnded ();
			return more;
		}
	}
}
