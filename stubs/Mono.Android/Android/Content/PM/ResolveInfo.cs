// Stand-in for Xamarin's Android.Content.PM.ResolveInfo (android.content.pm.ResolveInfo): an installed activity that answers an intent filter, as the host declares it.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/ResolveInfo", DoNotGenerateAcw = true)]
	public partial class ResolveInfo : Java.Lang.Object
	{
		public ResolveInfo ()
		{
		}

		protected ResolveInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ActivityInfo ActivityInfo { get; set; }
		public IntentFilter Filter { get; set; }
		public int Priority { get; set; }
		public int PreferredOrder { get; set; }
		/// <summary>The icon the host gives the activity (null for none).</summary>
		public Drawable Icon { get; set; }

		public string LoadLabel (PackageManager pm)
		{
			return ActivityInfo?.NonLocalizedLabel?.ToString () ?? ActivityInfo?.Name;
		}

		public Drawable LoadIcon (PackageManager pm)
		{
			return Icon;
		}
	}
}
