// Stand-in for Xamarin's Android.Views.ViewConfiguration (android.view.ViewConfiguration): Android's touch timeouts and distances, scaled to the screen density.
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
	public partial class ViewConfiguration : Java.Lang.Object
	{
		readonly float density;

		ViewConfiguration (float density)
		{
			this.density = density;
		}

		public static ViewConfiguration Get (Context context)
		{
			return new ViewConfiguration (Density (context));
		}

		/// <summary>The screen density the host set in the display metrics (1 while it set none).</summary>
		static float Density (Context context)
		{
			float d = (context?.Resources ?? Android.Content.Res.Resources.System).DisplayMetrics.Density;
			return d > 0 ? d : 1f;
		}

		public static int TapTimeout => 100;

		public static int LongPressTimeout => View.LongPressTimeout;

		public static int DoubleTapTimeout => 300;

		internal static int DoubleTapMinTime => 40;

		int Dp (float dp) => (int) (dp * density + 0.5f);

		public int ScaledTouchSlop => Dp (8);

		public int ScaledDoubleTapSlop => Dp (100);

		public int ScaledMinimumFlingVelocity => Dp (50);

		public int ScaledMaximumFlingVelocity => Dp (8000);

		public int ScaledOverscrollDistance => 0;

		public int ScaledOverflingDistance => Dp (6);
	}
}
