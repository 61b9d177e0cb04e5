// Stand-in for Xamarin's Android.Support.V4.Widget.EdgeEffectCompat: the glow drawn at a scrolled edge when it is pulled or hit by a fling; it fades on the host's uptime clock.
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.Widget
{
	[Register ("android/support/v4/widget/EdgeEffectCompat", DoNotGenerateAcw = true)]
	public partial class EdgeEffectCompat : Java.Lang.Object
	{
		const float MaxAlpha = 0.5f;
		const int PullDecayTime = 2000, RecedeTime = 600;

		readonly Paint paint = new Paint ();
		int width, height;
		float alpha, scale;   // glow strength and height, 0..1, when the current fade began
		long fadeStart;
		int fadeTime;

		public EdgeEffectCompat (Context context)
		{
			paint.AntiAlias = true;
			paint.Color = Color.Argb (255, 0x99, 0x99, 0x99);
		}

		protected EdgeEffectCompat (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public bool IsFinished => Fraction () <= 0;

		public void SetSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>The user pulls past the edge by deltaDistance (a fraction of the view) at displacement along the edge.</summary>
		public bool OnPull (float deltaDistance, float displacement)
		{
			Begin (Math.Min (MaxAlpha, alpha * Fraction () + Math.Abs (deltaDistance) * 1.1f), Math.Min (1f, scale * Fraction () + Math.Abs (deltaDistance) * 7f), PullDecayTime);
			return true;
		}

		public bool OnRelease ()
		{
			if (!IsFinished)
				Begin (alpha * Fraction (), scale * Fraction (), RecedeTime);
			return !IsFinished;
		}

		/// <summary>A fling hit the edge at velocity (pixels per second).</summary>
		public bool OnAbsorb (int velocity)
		{
			float v = Math.Min (Math.Max (100, Math.Abs (velocity)), 10000);
			Begin (MaxAlpha * Math.Min (1f, v / 4000f), Math.Min (1f, v / 2000f), 150 + (int) (v * 0.02f) + RecedeTime);
			return true;
		}

		/// <summary>Draws the glow along the top edge of (0, 0, width, height); true while it still changes.</summary>
		public bool Draw (Canvas canvas)
		{
			float f = Fraction ();
			if (f <= 0 || width <= 0)
				return false;
			float radius = width * 0.75f, glow = Math.Min (height, radius) * scale * f * 0.6f;
			paint.Alpha = (int) (255 * alpha * f);
			canvas.DrawCircle (width / 2f, glow - radius, radius, paint);
			return true;
		}

		void Begin (float alpha, float scale, int time)
		{
			this.alpha = alpha;
			this.scale = scale;
			fadeTime = time;
			fadeStart = SystemClock.UptimeMillis ();
		}

		/// <summary>How much of the glow is left, 1 when the fade began, 0 when it is gone.</summary>
		float Fraction ()
		{
			if (alpha <= 0)
				return 0;
			return Math.Max (0, 1 - (SystemClock.UptimeMillis () - fadeStart) / (float) fadeTime);
		}
	}
}
