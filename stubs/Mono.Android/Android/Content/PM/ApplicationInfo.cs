// Stand-in for Xamarin's Android.Content.PM.ApplicationInfo (android.content.pm.ApplicationInfo): an application's package, label and flags, as the host declares them.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public partial class ApplicationInfo : Java.Lang.Object
	{
		public ApplicationInfo ()
		{
		}

		protected ApplicationInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string PackageName { get; set; }
		public ApplicationInfoFlags Flags { get; set; }
		public Java.Lang.ICharSequence NonLocalizedLabel { get; set; }

		/// <summary>The literal label, else (no label resource being resolved here) the package name, as Android falls back.</summary>
		public string LoadLabel (PackageManager pm) => NonLocalizedLabel?.ToString () ?? PackageName;
	}
}
