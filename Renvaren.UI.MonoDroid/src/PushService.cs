/*
 * Handles Google Cloud Messaging push. Register starts the registration service, which obtains a
 * token and passes it through OnRegistered to the main activity. Register also saves the push
 * categories, whose lines later supply notification action buttons. Incoming messages reach
 * ProcessGcmMessage, which flattens the bundle into key=value lines and forwards chat or
 * entity-less messages to the running activity, or queues them in a NUL-separated file that
 * GetNotifications and ClearNotifications read and remove. When the message has text, it also
 * posts a system notification.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Java.IO;
using Android.OS;
using Android.App;
using Android.Net;
using Android.Content;
using Android.Util;
using Android.Text;
using Android.Bluetooth;
using Android.Gms.Gcm;
using Android.Gms.Gcm.Iid;
using Android.Gms.Common;
using Android.Support.V4.App;
using Android.Support.V7.App;

namespace Renvaren.UI.MonoDroid
{
	public static class PushService
	{
		/// <summary>
		/// Extra key whose value is one of the type constants below, with the payload under
		/// GCM_DATA.
		/// </summary>
		public const string GCM_TYPE = "gcm";
		public const string GCM_REGISTERED = "reg";
		public const string GCM_UNREGISTERED = "unreg";
		public const string GCM_MESSAGE = "msg";
		public const string GCM_NOTIFICATIONCLICK = "notifclick";
		public const string GCM_DATA = "data";
		private const string NOTIFICATION_FILE = "notification.gcm";
		private const string CATEGORIES_FILE = "PushCategories.cfg";
		// google sender id
		public const string SENDER_ID = "YOUR_GCM_SENDER_ID";

		/// <summary>
		/// Resolved by assembly-qualified name on each use.
		/// </summary>
		private static Java.Lang.Class MainActivityClass
		{
			get { return Java.Lang.Class.FromType(Type.GetType("MobileCrm.MobileCRMActivity,MobileCrm")); }
		}

		public static void Register(BaseActivity activity, IEnumerable<string> categories)
		{
			if (GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(activity) == ConnectionResult.Success)
			{
				var intent = new Intent(activity, typeof(PushRegistrationIntentService));
				activity.StartService(intent);

				// Categories are saved only when Play Services is available.
				SaveCategories(activity, categories.ToArray());
			}
		}

		public static void OnRegistered(string token, Context context)
		{
			SendIntent(GCM_REGISTERED, token, context);
		}

		public static void ProcessGcmMessage(Context context, string from, Bundle data)
		{
			// Each bundle entry becomes one key=value line, and the resulting text is the payload
			// passed on or stored.
			var msgSb = new System.Text.StringBuilder();
			foreach (var key in data.KeySet())
			{
				msgSb.AppendLine(key + "=" + data.Get(key).ToString());
			}
			var msgType = data.GetString("type");
			var message = data.GetString("message");
			var entity = data.GetString("entity");
			var request = msgSb.ToString();

			int notificationId;
			if (msgType != "chat" && !string.IsNullOrEmpty(entity))
				notificationId = NotificationIds.EntityNotification; // no canceling of "entity update request"/"missing token" notification
			else
			{
				// Chat and entity-less messages share one notification ID, so each new one
				// replaces the previous one in the tray.
				notificationId = NotificationIds.ChatNotification;
				if (BaseActivity.IsActivityRunning)
					SendIntent(GCM_MESSAGE, request, context);
				else
					StoreNotification(context, request);
			}

			// A notification is posted only when there is message text and the message is a chat
			// or names an entity.
			if (!string.IsNullOrEmpty(message) && (msgType == "chat" || !string.IsNullOrEmpty(entity)))
			{
				var title = data.GetString("title");

				var mgr = (NotificationManager)context.GetSystemService(Context.NotificationService);
				var intent = new Intent(context, MainActivityClass);
				intent.PutExtra(PushService.GCM_TYPE, PushService.GCM_NOTIFICATIONCLICK);
				intent.PutExtra(PushService.GCM_DATA, request);
				intent.AddFlags(ActivityFlags.ClearTop);
				var pending = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.UpdateCurrent);

				if (string.IsNullOrEmpty(title))
					title = context.ApplicationInfo.LoadLabel(context.PackageManager).ToString();

				Notification n;
				// The small icon is looked up by name as the app's "notification" drawable.
				using (var builder = new Android.Support.V7.App.NotificationCompat.Builder(context)
									 .SetSmallIcon(context.Resources.GetIdentifier(context.PackageName + ":drawable/notification", null, null))
									 .SetTicker(message)
									 .SetContentTitle(title)
									 .SetContentText(message)
									 .SetAutoCancel(true)
									 .SetContentIntent(pending))
				{
					// Action buttons are added only from API level 16 on, and only for messages
					// with both an entity and a category.
					if ((int)Build.VERSION.SdkInt >= 16)
					{
						var category = data.GetString("category");
						if (!string.IsNullOrEmpty(entity) && !string.IsNullOrEmpty(category))
						{
							foreach (var a in GetCategoryActions(context, category))
							{
								var intentAct = new Intent(context, MainActivityClass);
								intentAct.SetDataAndType(
									Android.Net.Uri.Parse("mobilecrm://open?" + entity.Replace(',', ';') + "&requiresync"),
									"btnaction/" + a.Key);
								intentAct.AddFlags(ActivityFlags.ClearTop);
								var pendingAct = PendingIntent.GetActivity(context, 0, intentAct, PendingIntentFlags.UpdateCurrent);
								builder.AddAction(0, a.Value, pendingAct);
							}
						}
					}
					n = builder.Build();
					// Sound is added to the defaults after the notification is built.
					n.Defaults |= NotificationDefaults.Sound;
				}

				mgr.Notify(notificationId, n);
			}
		}

		private static void SendIntent(string type, string data, Context context)
		{
			var requestIntent = new Intent(context, MainActivityClass);
			requestIntent.PutExtra(GCM_TYPE, type);
			requestIntent.PutExtra(GCM_DATA, data);
			// NewTask is required to start an activity from a service context.
			requestIntent.SetFlags(ActivityFlags.NewTask);
			context.StartActivity(requestIntent);
		}

		/// <summary>
		/// Returns the queued payloads, or an empty array when nothing is queued.
		/// </summary>
		public static string[] GetNotifications(Context context)
		{
			string path;
			using (var file = new Java.IO.File(context.FilesDir, NOTIFICATION_FILE))
			{
				if (!file.Exists())
					return new string[0];
				path = file.Path;
			}

			using (var reader = System.IO.File.OpenText(path))
				return reader.ReadToEnd().Split(new[] { '\0' });
		}

		public static void ClearNotifications(Context context)
		{
			using (var file = new Java.IO.File(context.FilesDir, NOTIFICATION_FILE))
				file.Delete();
		}

		/// <summary>
		/// A NUL is written before every record except the first, so splitting restores the
		/// records; for example, storing "a" and then "b" gives "a\0b", which splits to ["a","b"].
		/// </summary>
		private static void StoreNotification(Context context, string data)
		{
			bool isFirst = false;
			string path;

			using (var file = new Java.IO.File(context.FilesDir, NOTIFICATION_FILE))
			{
				if (!file.Exists())
				{
					file.CreateNewFile();
					isFirst = true;
				}
				path = file.Path;
			}

			using (var writer = System.IO.File.AppendText(path))
			{
				if (!isFirst)
					writer.Write('\0');
				writer.Write(data);
				writer.Flush();
			}
		}

		/// <summary>
		/// FileMode.Create replaces any earlier list. Lines are expected in the form
		/// "category.KEY=NAME".
		/// </summary>
		private static void SaveCategories(Context context, string[] categories)
		{
			using (var fs = System.IO.File.Open(System.IO.Path.Combine(context.FilesDir.AbsolutePath, CATEGORIES_FILE), FileMode.Create))
			{
				var data = System.Text.Encoding.UTF8.GetBytes(string.Join("\n", categories));
				fs.Write(data, 0, data.Length);
				fs.SetLength(data.Length);
			}
		}

		/* KEY=NAME formated lines are returned for the specified category */
		private static IEnumerable<KeyValuePair<string, string>> GetCategoryActions(Context context, string category)
		{
			// For category "task", the line "task.done=Done" gives key "done" and label "Done".
			// Text after a second '=' is dropped, and a missing file gives no actions.
			var filePath = System.IO.Path.Combine(context.FilesDir.AbsolutePath, CATEGORIES_FILE);
			if (System.IO.File.Exists(filePath))
			{
				using (var reader = System.IO.File.OpenText(filePath))
				{
					var prefix = category + ".";
					while (!reader.EndOfStream)
					{
						var l = reader.ReadLine();
						if (l.StartsWith(prefix, StringComparison.Ordinal))
						{
							var split = l.Substring(prefix.Length).Split('=');
							if (split.Length >= 2)
							{
								yield return new KeyValuePair<string, string>(split[0], split[1]);
							}
						}
					}
				}
			}
		}
	}

	[Service]
	[IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" })]
	public class PushListenerService : GcmListenerService
	{
		// Runs for every GCM message delivered to the app.
		public override void OnMessageReceived(string from, Bundle data)
		{
			PushService.ProcessGcmMessage(this, from, data);
		}
	}

	[Service(Exported = false)]
	public class PushRegistrationIntentService : IntentService
	{
		static readonly string TAG = "RegIntentService";

		public PushRegistrationIntentService()
			: base("RegIntentService")
		{
		}

		/// <summary>
		/// IntentService runs this on a worker thread. The lock on the static string serialises
		/// token requests in the process, and any failure is swallowed, so no token is sent.
		/// </summary>
		protected override void OnHandleIntent(Intent intent)
		{
			try
			{
				lock (TAG)
				{
					InstanceID instanceID = InstanceID.GetInstance(this);
					string token = instanceID.GetToken(PushService.SENDER_ID, GoogleCloudMessaging.InstanceIdScope, null);

					Log.Info(TAG, "GCM Registration Token received");

					PushService.OnRegistered(token, this);
				}
			}
			catch
			{
			}
		}
	}

	[Service]
	[IntentFilter(new[] { "com.google.android.gms.iid.InstanceID" })]
	public class PushInstanceIDListenerService : InstanceIDListenerService
	{
		static readonly string TAG = "MyInstanceIDLS";

		// A token refresh reruns the same registration service.
		public override void OnTokenRefresh()
		{
			var intent = new Intent(this, typeof(PushRegistrationIntentService));
			StartService(intent);
		}
	}
}
