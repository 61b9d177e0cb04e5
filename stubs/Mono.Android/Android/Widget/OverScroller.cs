// Stand-in for Xamarin's Android.Widget.OverScroller (android.widget.OverScroller): a Scroller whose fling may pass the edges by an allowance and then springs back.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Widget
{
	[Register ("android/widget/OverScroller", DoNotGenerateAcw = true)]
	public partial class OverScroller : Scroller
	{
		/// <summary>
		/// The spring-back time is fixed at 250 ms for any distance, whereas Android's OverScroller
		/// works the duration out from the distance still to travel.
		/// </summary>
		const int SpringBackDuration = 250;
		int minX, maxX, minY, maxY;
		bool springAfterFling;

		public OverScroller (Context context)
			: base (context, null)
		{
		}

		public OverScroller (Context context, IInterpolator interpolator)
			: base (context, interpolator)
		{
		}

		protected OverScroller (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual void Fling (int startX, int startY, int velocityX, int velocityY, int minX, int maxX, int minY, int maxY, int overX, int overY)
		{
			Fling (startX, startY, velocityX, velocityY, minX - overX, maxX + overX, minY - overY, maxY + overY);
			this.minX = minX; this.maxX = maxX; this.minY = minY; this.maxY = maxY;
			springAfterFling = true;
		}

		public override void Fling (int startX, int startY, int velocityX, int velocityY, int minX, int maxX, int minY, int maxY)
		{
			springAfterFling = false;
			base.Fling (startX, startY, velocityX, velocityY, minX, maxX, minY, maxY);
		}

		public override void StartScroll (int startX, int startY, int dx, int dy, int duration)
		{
			springAfterFling = false;
			base.StartScroll (startX, startY, dx, dy, duration);
		}

		public override bool ComputeScrollOffset ()
		{
			bool running = base.ComputeScrollOffset ();
			if (running && IsFinished && springAfterFling)
				SpringBack (CurrX, CurrY, minX, maxX, minY, maxY);
			return running;
		}

		/// <summary>Starts a return to the nearest valid position when (startX, startY) lies outside the ranges; true if it did.</summary>
		public virtual bool SpringBack (int startX, int startY, int minX, int maxX, int minY, int maxY)
		{
			int x = Math.Max (minX, Math.Min (maxX, startX)), y = Math.Max (minY, Math.Min (maxY, startY));
			if (x == startX && y == startY)
				return false;
			StartScroll (startX, startY, x - startX, y - startY, SpringBackDuration);
			return true;
		}
	}
}
