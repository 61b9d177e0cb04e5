// Stand-in for Xamarin's Android.Views.ViewPropertyAnimator (android.view.ViewPropertyAnimator): animates a view's properties
// to their targets from the next frame on, through a ValueAnimator on the main looper.
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		readonly Dictionary<string, (Func<float> get, Action<float> set, float? to, float by)> pending = new Dictionary<string, (Func<float>, Action<float>, float?, float)> ();
		long duration = 300;
		Animator.IAnimatorListener listener;
		bool startPosted;
		ValueAnimator running;

		internal ViewPropertyAnimator (View view)
		{
			this.view = view;
		}

		ViewPropertyAnimator Property (string name, Func<float> get, Action<float> set, float? to, float by)
		{
			pending [name] = (get, set, to, by);
			if (!startPosted) {
				startPosted = true;
				view.Post (Start);
			}
			return this;
		}

		public ViewPropertyAnimator TranslationX (float value) => Property ("tx", () => view.TranslationX, v => view.TranslationX = v, value, 0);

		public ViewPropertyAnimator TranslationXBy (float value) => Property ("tx", () => view.TranslationX, v => view.TranslationX = v, null, value);

		public ViewPropertyAnimator TranslationY (float value) => Property ("ty", () => view.TranslationY, v => view.TranslationY = v, value, 0);

		public ViewPropertyAnimator Rotation (float value) => Property ("r", () => view.Rotation, v => view.Rotation = v, value, 0);

		public ViewPropertyAnimator Alpha (float value) => Property ("a", () => view.Alpha, v => view.Alpha = v, value, 0);

		public ViewPropertyAnimator SetDuration (long duration)
		{
			this.duration = duration;
			return this;
		}

		public ViewPropertyAnimator SetListener (Animator.IAnimatorListener listener)
		{
			this.listener = listener;
			return this;
		}

		public void Start ()
		{
			startPosted = false;
			if (pending.Count == 0)
				return;
			var props = new List<(Action<float> set, float from, float to)> ();
			foreach (var p in pending.Values) {
				float from = p.get ();
				props.Add ((p.set, from, p.to ?? from + p.by));
			}
			pending.Clear ();
			var a = ValueAnimator.OfFloat (0, 1);
			a.SetDuration (duration);
			a.Update += (s, e) => {
				float f = e.Animation.AnimatedFraction;
				f = Android.Views.Animations.AccelerateDecelerateInterpolator.Default.GetInterpolation (f);
				foreach (var p in props)
					p.set (p.from + (p.to - p.from) * f);
			};
			if (listener != null)
				a.AddListener (listener);
			// Only the latest animator is kept for Cancel, and an earlier one still running keeps
			// setting its properties, whereas Android cancels a running animation's part for each
			// property a new one takes, and its Cancel stops them all.
			running = a;
			a.Start ();
		}

		public void Cancel ()
		{
			pending.Clear ();
			running?.Cancel ();
		}
	}
}
