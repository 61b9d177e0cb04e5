// Stand-in for Xamarin's Android.App.ActivityManager (android.app.ActivityManager): the device's memory figures, as the host sets them.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public partial class ActivityManager : Java.Lang.Object
	{
		/// <summary>Host side: the memory the device reports.</summary>
		public static readonly MemoryInfo Memory = new MemoryInfo ();

		protected ActivityManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void GetMemoryInfo (MemoryInfo outInfo)
		{
			outInfo.AvailMem = Memory.AvailMem;
			outInfo.Threshold = Memory.Threshold;
		}

		[Register ("android/app/ActivityManager$MemoryInfo", DoNotGenerateAcw = true)]
		public partial class MemoryInfo : Java.Lang.Object
		{
			public MemoryInfo ()
			{
			}

			public long AvailMem { get; set; }
			public long Threshold { get; set; }
		}
	}
}
