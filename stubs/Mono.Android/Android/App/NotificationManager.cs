// Stand-in for Xamarin's Android.App.NotificationManager (android.app.NotificationManager): keeps the notifications posted, by tag and id, for the host to read;
// refuses one without a small icon, as Android does.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object
	{
		static readonly Dictionary<(string tag, int id), Notification> posted = new Dictionary<(string, int), Notification> ();

		protected NotificationManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The notifications shown now (host side).</summary>
		public static IReadOnlyDictionary<(string tag, int id), Notification> Posted {
			get { lock (posted) return new Dictionary<(string, int), Notification> (posted); }
		}

		public void Notify (int id, Notification notification) => Notify (null, id, notification);

		/// <summary>Posts the notification; as on Android, one without a small icon is refused.</summary>
		public void Notify (string tag, int id, Notification notification)
		{
			if (notification.Icon == 0)
				throw new Java.Lang.IllegalArgumentException ("Invalid notification (no valid small icon): " + notification);
			lock (posted)
				posted [(tag, id)] = notification;
		}

		public void Cancel (int id) => Cancel (null, id);

		public void Cancel (string tag, int id)
		{
			lock (posted)
				posted.Remove ((tag, id));
		}

		public void CancelAll ()
		{
			lock (posted)
				posted.Clear ();
		}
	}
}
