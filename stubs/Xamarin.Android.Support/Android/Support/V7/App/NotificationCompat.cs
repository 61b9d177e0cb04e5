// Stand-in for Xamarin's Android.Support.V7.App.NotificationCompat (android.support.v7.app.NotificationCompat): builds an Android.App.Notification.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/NotificationCompat", DoNotGenerateAcw = true)]
	public partial class NotificationCompat : Java.Lang.Object
	{
		protected NotificationCompat (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("android/support/v7/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification { When = Java.Lang.JavaSystem.CurrentTimeMillis () };

			/// <summary>
			/// The context is ignored, unlike the real builder, which keeps it.
			/// </summary>
			public Builder (Context context)
			{
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public Builder SetSmallIcon (int icon)
			{
				n.Icon = icon;
				return this;
			}

			public Builder SetTicker (string tickerText)
			{
				n.TickerText = tickerText == null ? null : new Java.Lang.String (tickerText);
				return this;
			}

			public Builder SetContentTitle (string title)
			{
				n.Extras.PutString (Notification.ExtraTitle, title);
				return this;
			}

			public Builder SetContentText (string text)
			{
				n.Extras.PutString (Notification.ExtraText, text);
				return this;
			}

			public Builder SetAutoCancel (bool autoCancel)
			{
				n.Flags = autoCancel ? n.Flags | NotificationFlags.AutoCancel : n.Flags & ~NotificationFlags.AutoCancel;
				return this;
			}

			public Builder SetContentIntent (PendingIntent intent)
			{
				n.ContentIntent = intent;
				return this;
			}

			/// <summary>A progress bar of max with progress done; max 0 and not indeterminate: none.</summary>
			public Builder SetProgress (int max, int progress, bool indeterminate)
			{
				n.Extras.PutInt (Notification.ExtraProgressMax, max);
				n.Extras.PutInt (Notification.ExtraProgress, progress);
				// Stored as the text "true" or "false", where Android stores a boolean under this
				// key.
				n.Extras.PutString (Notification.ExtraProgressIndeterminate, indeterminate ? "true" : "false");
				return this;
			}

			public Builder AddAction (int icon, string title, PendingIntent intent)
			{
				n.Actions.Add (new Notification.Action (icon, title == null ? null : new Java.Lang.String (title), intent));
				return this;
			}

			/// <summary>
			/// Hands back the same notification on every call, not a new one.
			/// </summary>
			public Notification Build () => n;
		}
	}
}
