// Stand-in for Xamarin's Android.Content.PM.PackageInfo (android.content.pm.PackageInfo): an installed package, as the host declares it.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public PackageInfo ()
		{
		}

		protected PackageInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string PackageName { get; set; }
		public ApplicationInfo ApplicationInfo { get; set; }
	}
}
