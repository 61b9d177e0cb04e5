// Stand-in for Xamarin's Android.Support.CustomTabs.CustomTabsIntent: the view intent a custom tab is opened with.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Support.CustomTabs
{
	[Register ("android/support/customtabs/CustomTabsIntent", DoNotGenerateAcw = true)]
	public sealed partial class CustomTabsIntent : Java.Lang.Object
	{
		internal CustomTabsIntent (Intent intent)
		{
			Intent = intent;
		}

		public Intent Intent { get; }
	}
}
