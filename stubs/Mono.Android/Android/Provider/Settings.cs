// Stand-in for Xamarin's Android.Provider.Settings (android.provider.Settings): settings read from the settings provider's tables,
// which the host fills (content://settings/secure, columns name and value), and the overlay permission from the grant list.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public sealed partial class Settings : Java.Lang.Object
	{
		public const string Authority = "settings";
		public const string ActionManageOverlayPermission = "android.settings.action.MANAGE_OVERLAY_PERMISSION";

		internal Settings (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This stub answers from the permission grant alone; Android's canDrawOverlays checks the
		/// overlay app-op that the user switches in the system settings screen.
		/// </summary>
		public static bool CanDrawOverlays (Context context)
		{
			return context.CheckSelfPermission ("android.permission.SYSTEM_ALERT_WINDOW") == Android.Content.PM.Permission.Granted;
		}

		static string Get (ContentResolver resolver, Android.Net.Uri table, string name)
		{
			using (var c = resolver.Query (table, new [] { "value" }, "name=?", new [] { name }, null))
				return c != null && c.MoveToFirst () ? c.GetString (0) : null;
		}

		[Register ("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public sealed partial class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";

			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + Authority + "/secure");

			internal Secure (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public static string GetString (ContentResolver resolver, string name) => Get (resolver, ContentUri, name);
		}
	}
}
