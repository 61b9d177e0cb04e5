// Stand-in for Xamarin's Android.Content.PM.ActivityInfo (android.content.pm.ActivityInfo): an installed activity's package and class.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/ActivityInfo", DoNotGenerateAcw = true)]
	public partial class ActivityInfo : Java.Lang.Object
	{
		public ActivityInfo ()
		{
		}

		protected ActivityInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string PackageName { get; set; }
		public string Name { get; set; }
		public Java.Lang.ICharSequence NonLocalizedLabel { get; set; }
	}
}
