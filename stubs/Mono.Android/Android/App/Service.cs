// Stand-in for Xamarin's Android.App.Service (android.app.Service): a component the system creates when an intent names it, hands each start
// command to, and destroys when it is stopped; it keeps the notification it runs in the foreground with for the host.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper
	{
		static readonly Dictionary<Type, Service> running = new Dictionary<Type, Service> ();
		int lastStartId;

		protected Service ()
			: base (null)
		{
		}

		protected Service (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Application Application => HostState.Application;

		public virtual void OnCreate () { }
		public virtual void OnDestroy () { }
		public abstract IBinder OnBind (Intent intent);

		public virtual StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
		{
			return StartCommandResult.Sticky;
		}

		/// <summary>Stops the service unless a later start command came in after <paramref name="startId"/>.</summary>
		bool StopSelfResult (int startId)
		{
			if (startId != lastStartId)
				return false;
			Stop (GetType ());
			return true;
		}

		/// <summary>Host side: the notification the service runs in the foreground with (StartForeground), null when it does not.</summary>
		public Notification ForegroundNotification { get; private set; }

		public void StartForeground (int id, Notification notification) => ForegroundNotification = notification;
		public void StopForeground (bool removeNotification) => ForegroundNotification = null;

		public void StopSelf (int startId) => StopSelfResult (startId);
		public void StopSelf () => Stop (GetType ());

		/// <summary>The system's part of StartService: creates the service the intent names (or whose manifest filter takes its action)
		/// on its first start, then gives it the command.</summary>
		internal static void Start (Intent intent)
		{
			var type = intent.Component?.Type ?? (intent.Action == null ? null
				: HostState.ManifestComponents (typeof (Service), t => t.IsDefined (typeof (ServiceAttribute), false), intent.Action).FirstOrDefault ());
			if (type == null || !typeof (Service).IsAssignableFrom (type))
				return;
			Service s;
			bool created = false;
			lock (running) {
				if (!running.TryGetValue (type, out s)) {
					running [type] = s = (Service) Activator.CreateInstance (type, true);
					created = true;
				}
			}
			if (created)
				s.OnCreate ();
			s.OnStartCommand (intent, 0, ++s.lastStartId);
		}

		/// <summary>Destroys the running service of the type; false when none runs.</summary>
		internal static bool Stop (Type type)
		{
			Service s;
			lock (running) {
				if (type == null || !running.TryGetValue (type, out s))
					return false;
				running.Remove (type);
			}
			s.OnDestroy ();
			return true;
		}
	}
}
