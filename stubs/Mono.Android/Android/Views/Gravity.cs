// Stand-in for Xamarin's Android.Views.Gravity (android.view.Gravity): places a box of a size in a container by gravity flags (left to right).
using System;
using Android.Graphics;

namespace Android.Views
{
	public static class Gravity
	{
		public static void Apply (GravityFlags gravity, int w, int h, Rect container, Rect outRect)
		{
			ApplyAxis ((int) gravity & 7, w, container.Left, container.Right, out int l, out int r);
			ApplyAxis (((int) gravity >> 4) & 7, h, container.Top, container.Bottom, out int t, out int b);
			outRect.Set (l, t, r, b);
		}

		// axis bits as Android's: 1 specified, 2 pull to the start, 4 pull to the end
		static void ApplyAxis (int axis, int size, int start, int end, out int outStart, out int outEnd)
		{
			switch (axis & 6) {
			case 2:
				outStart = start;
				outEnd = start + size;
				break;
			case 4:
				outEnd = end;
				outStart = end - size;
				break;
			case 6:
				outStart = start;
				outEnd = end;
				break;
			default:
				if ((axis & 1) == 0) {
					outStart = start;
					outEnd = end;
				} else {
					outStart = start + (end - start - size) / 2;
					outEnd = outStart + size;
				}
				break;
			}
		}
	}
}
