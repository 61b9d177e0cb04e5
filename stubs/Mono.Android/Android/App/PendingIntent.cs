// Stand-in for Xamarin's Android.App.PendingIntent (android.app.PendingIntent): an intent that the system (the host) sends later for the app.
// As on Android, asking again with the same kind, request code and an intent equal by Intent.FilterEquals gives the same token.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object
	{
		enum Kind { Activity, Broadcast, Service }

		static readonly List<PendingIntent> tokens = new List<PendingIntent> ();

		Kind kind;

		PendingIntent ()
		{
		}

		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context Context { get; private set; }
		public int RequestCode { get; private set; }
		public Intent Intent { get; private set; }
		public PendingIntentFlags Flags { get; private set; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (Kind.Activity, context, requestCode, intent, flags);
		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (Kind.Broadcast, context, requestCode, intent, flags);
		public static PendingIntent GetService (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (Kind.Service, context, requestCode, intent, flags);

		static PendingIntent Get (Kind kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			lock (tokens) {
				var existing = tokens.Find (p => p.kind == kind && p.RequestCode == requestCode && p.Intent.FilterEquals (intent));
				if (existing != null) {
					if ((flags & PendingIntentFlags.NoCreate) != 0 || (flags & PendingIntentFlags.CancelCurrent) == 0) {
						if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
							existing.Intent = intent;
						return existing;
					}
					tokens.Remove (existing);
				}
				if ((flags & PendingIntentFlags.NoCreate) != 0)
					return null;
				var p = new PendingIntent { kind = kind, Context = context, RequestCode = requestCode, Intent = intent, Flags = flags };
				tokens.Add (p);
				return p;
			}
		}

		public void Cancel ()
		{
			lock (tokens)
				tokens.Remove (this);
		}

		/// <summary>Sends the intent as the app asked: starts the activity or service, or broadcasts it.</summary>
		public void Send ()
		{
			var context = HostState.Application ?? Context;
			switch (kind) {
			case Kind.Activity:
				context.StartActivity (Intent);
				break;
			case Kind.Broadcast:
				context.SendBroadcast (Intent);
				break;
			default:
				context.StartService (Intent);
				break;
			}
			if ((Flags & PendingIntentFlags.OneShot) != 0)
				Cancel ();
		}
	}
}
