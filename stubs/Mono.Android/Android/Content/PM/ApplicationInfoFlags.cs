// Stand-in for Xamarin's Android.Content.PM.ApplicationInfoFlags (ApplicationInfo.FLAG_* values).
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ApplicationInfoFlags
	{
		System = 1,
		Debuggable = 2,
		ExternalStorage = 262144,
	}
}
