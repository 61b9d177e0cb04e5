// Stand-in for Xamarin's Android.Content.PM.PackageInfoFlags (PackageManager.GET_*/MATCH_* values).
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		MatchDefaultOnly = 65536,
	}
}
