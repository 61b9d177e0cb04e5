// Stand-in for Xamarin's Android.Support.CustomTabs.CustomTabsActivityManager: opens a URL in a browser tab through an ACTION_VIEW intent, which the activity's StartActivity records for the host.
using System;
using Android.App;
using Android.Content;

namespace Android.Support.CustomTabs
{
	public class CustomTabsActivityManager
	{
		readonly Activity activity;

		public CustomTabsActivityManager (Activity parentActivity)
		{
			activity = parentActivity;
		}

		/// <summary>Binds to the browser's custom tabs service; no such service runs here, so it stays unbound (false).</summary>
		public bool BindService (string packageName = null)
		{
			return false;
		}

		public void LaunchUrl (string url, CustomTabsIntent customTabsIntent = null)
		{
			var intent = customTabsIntent?.Intent ?? new Intent (Intent.ActionView);
			intent.SetData (Android.Net.Uri.Parse (url));
			activity.StartActivity (intent);
		}
	}
}
