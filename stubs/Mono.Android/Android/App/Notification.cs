// Stand-in for Xamarin's Android.App.Notification (android.app.Notification): what a notification shows and does, as its builder set it.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object
	{
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";
		public const string ExtraProgress = "android.progress";
		public const string ExtraProgressMax = "android.progressMax";
		public const string ExtraProgressIndeterminate = "android.progressIndeterminate";

		public Notification ()
		{
		}

		protected Notification (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int Icon { get; set; }
		public Java.Lang.ICharSequence TickerText { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public NotificationDefaults Defaults { get; set; }
		public NotificationFlags Flags { get; set; }
		/// <summary>
		/// When stays 0 here, whereas Android's no-argument Notification constructor sets it to the
		/// current time in milliseconds.
		/// </summary>
		public long When { get; set; }
		public Bundle Extras { get; set; } = new Bundle ();
		public IList<Action> Actions { get; } = new List<Action> ();

		[Register ("android/app/Notification$Action", DoNotGenerateAcw = true)]
		public partial class Action : Java.Lang.Object
		{
			public Action (int icon, Java.Lang.ICharSequence title, PendingIntent intent)
			{
				Icon = icon;
				Title = title;
				ActionIntent = intent;
			}

			protected Action (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public int Icon { get; }
			public Java.Lang.ICharSequence Title { get; }
			public PendingIntent ActionIntent { get; }
		}
	}
}
