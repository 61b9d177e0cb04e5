// Stand-in for Xamarin's Android.OS.Build (android.os.Build): the device's identity and SDK level, as the host sets them.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		public static string Brand { get; set; }
		public static string CpuAbi { get; set; }
		public static string Device { get; set; }
		public static string Manufacturer { get; set; }
		public static string Model { get; set; }

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			public static BuildVersionCodes SdkInt { get; set; }
			public static string Release { get; set; }
		}
	}
}
