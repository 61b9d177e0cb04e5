// Stand-in for Xamarin's Android.App.AlarmManager (android.app.AlarmManager): keeps the alarms set, one per pending intent, for the host to fire (PendingIntent.Send).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
	public partial class AlarmManager : Java.Lang.Object
	{
		public sealed class Alarm
		{
			public AlarmType Type;
			public long TriggerAtMillis;
			public PendingIntent Operation;
		}

		static readonly List<Alarm> alarms = new List<Alarm> ();

		protected AlarmManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The alarms set now (host side).</summary>
		public static IReadOnlyList<Alarm> Alarms {
			get { lock (alarms) return alarms.ToArray (); }
		}

		/// <summary>Sets the alarm, replacing one already set with the same pending intent.</summary>
		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation)
		{
			lock (alarms) {
				alarms.RemoveAll (a => a.Operation == operation);
				alarms.Add (new Alarm { Type = type, TriggerAtMillis = triggerAtMillis, Operation = operation });
			}
		}

		public void Cancel (PendingIntent operation)
		{
			lock (alarms)
				alarms.RemoveAll (a => a.Operation == operation);
		}
	}
}
