// Stand-in for Xamarin's Android.Graphics.SaveFlags (Canvas.*_SAVE_FLAG).
using System;

namespace Android.Graphics
{
	[Flags]
	public enum SaveFlags
	{
		Matrix = 1,
		Clip = 2,
		HasAlphaLayer = 4,
		FullColorLayer = 8,
		ClipToLayer = 16,
		All = 31,
	}
}
