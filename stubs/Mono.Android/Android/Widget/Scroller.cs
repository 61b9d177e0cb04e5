// Stand-in for Xamarin's Android.Widget.Scroller (android.widget.Scroller): scroll and fling positions over time, on the host's uptime clock.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Widget
{
	[Register ("android/widget/Scroller", DoNotGenerateAcw = true)]
	public partial class Scroller : Java.Lang.Object
	{
		const int DefaultDuration = 250;
		const float Inflexion = 0.35f, ScrollFriction = 0.015f;
		static readonly double DecelerationRate = Math.Log (0.78) / Math.Log (0.9);

		readonly IInterpolator interpolator;
		readonly double physicalCoef;
		int startX, startY, finalX, finalY, distanceX, distanceY, currX, currY;
		int minX = int.MinValue, maxX = int.MaxValue, minY = int.MinValue, maxY = int.MaxValue;
		long startTime;
		int duration;
		bool flingMode, finished = true;
		float velocity;

		public Scroller (Context context)
			: this (context, null)
		{
		}

		public Scroller (Context context, IInterpolator interpolator)
		{
			this.interpolator = interpolator;
			float density = context?.Resources?.DisplayMetrics?.Density ?? 0;
			if (density <= 0)
				density = 1;
			// gravity (m/s2) * inches per meter * pixels per inch * tuning, as Android's fling physics
			physicalCoef = 9.80665 * 39.37 * (density * 160f) * 0.84;
		}

		protected Scroller (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public bool IsFinished => finished;
		public int CurrX => currX;
		public int CurrY => currY;
		public int StartX => startX;
		public int StartY => startY;
		public int FinalX => finalX;
		public int FinalY => finalY;
		public int Duration => duration;

		/// <summary>Speed of a fling at this moment, in pixels per second; 0 for a plain scroll.</summary>
		public float CurrVelocity {
			get {
				if (!flingMode || finished || duration <= 0)
					return 0;
				float x = Math.Min (1f, (SystemClock.UptimeMillis () - startTime) / (float) duration);
				return velocity * (1 - x) * (1 - x);
			}
		}

		public void StartScroll (int startX, int startY, int dx, int dy)
		{
			StartScroll (startX, startY, dx, dy, DefaultDuration);
		}

		public virtual void StartScroll (int startX, int startY, int dx, int dy, int duration)
		{
			Start (startX, startY, dx, dy, duration, false);
			minX = minY = int.MinValue;
			maxX = maxY = int.MaxValue;
			finalX = startX + dx;
			finalY = startY + dy;
		}

		/// <summary>
		/// Any running fling is simply replaced here; Android's Scroller, with its flywheel on by
		/// default, adds the remaining velocity of an unfinished fling in the same direction to the
		/// new one.
		/// </summary>
		public virtual void Fling (int startX, int startY, int velocityX, int velocityY, int minX, int maxX, int minY, int maxY)
		{
			double v = Math.Sqrt ((double) velocityX * velocityX + (double) velocityY * velocityY);
			double distance = 0, time = 0;
			if (v > 0) {
				double l = Math.Log (Inflexion * v / (ScrollFriction * physicalCoef));
				time = 1000.0 * Math.Exp (l / (DecelerationRate - 1));
				distance = ScrollFriction * physicalCoef * Math.Exp (DecelerationRate / (DecelerationRate - 1) * l);
			}
			int dx = v > 0 ? (int) Math.Round (distance * velocityX / v) : 0;
			int dy = v > 0 ? (int) Math.Round (distance * velocityY / v) : 0;
			Start (startX, startY, dx, dy, (int) time, true);
			velocity = (float) v;
			this.minX = minX; this.maxX = maxX; this.minY = minY; this.maxY = maxY;
			finalX = Clamp (startX + dx, minX, maxX);
			finalY = Clamp (startY + dy, minY, maxY);
		}

		void Start (int sx, int sy, int dx, int dy, int time, bool fling)
		{
			flingMode = fling;
			finished = false;
			duration = time;
			startTime = SystemClock.UptimeMillis ();
			startX = currX = sx;
			startY = currY = sy;
			distanceX = dx;
			distanceY = dy;
			velocity = 0;
		}

		/// <summary>Moves CurrX/CurrY to where the animation is now; false when it had already ended.</summary>
		public virtual bool ComputeScrollOffset ()
		{
			if (finished)
				return false;
			long passed = SystemClock.UptimeMillis () - startTime;
			if (passed >= duration) {
				currX = finalX;
				currY = finalY;
				finished = true;
				return true;
			}
			float x = passed / (float) duration, f;
			// A fling follows a cubic ease-out here, where Android's Scroller reads its position
			// from a precomputed spline of the fling curve.
			if (flingMode)
				f = 1 - (1 - x) * (1 - x) * (1 - x);
			else
				f = interpolator != null ? interpolator.GetInterpolation (x) : 1 - (1 - x) * (1 - x);
			currX = Clamp (startX + (int) Math.Round (f * distanceX), minX, maxX);
			currY = Clamp (startY + (int) Math.Round (f * distanceY), minY, maxY);
			return true;
		}

		public void ForceFinished (bool finished)
		{
			this.finished = finished;
		}

		public void AbortAnimation ()
		{
			currX = finalX;
			currY = finalY;
			finished = true;
		}

		static int Clamp (int value, int min, int max)
		{
			return Math.Max (min, Math.Min (max, value));
		}
	}
}
