// The Android host's side of the stand-in device (no Android type): what the app hands to the system, and what the host sets for it to read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace Android.App
{
	public static class HostState
	{
		/// <summary>The application context; the host creates it (MainApplication or a plain Application).</summary>
		public static Application Application { get; set; }

		/// <summary>The app's package name, and the folder that holds its private files (files/, cache/, shared_prefs).</summary>
		public static string PackageName { get; set; } = "";
		public static string DataDir { get; set; } = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-host");
		/// <summary>External storage ("sdcard") and its state (Environment.MediaMounted when there is one).</summary>
		public static string ExternalStorageDir { get; set; }
		public static string ExternalStorageState { get; set; } = "removed";

		/// <summary>Permissions the user granted; checks and requests answer from this list.</summary>
		public static readonly HashSet<string> GrantedPermissions = new HashSet<string> ();

		/// <summary>Device features the package manager reports (PackageManager.Feature*).</summary>
		public static readonly HashSet<string> Features = new HashSet<string> ();

		/// <summary>What the app asked of the system, in order.</summary>
		public static readonly List<ActivityStart> StartedActivities = new List<ActivityStart> ();
		public static readonly List<Intent> Broadcasts = new List<Intent> ();
		public static readonly List<Intent> StartedServices = new List<Intent> ();
		public static readonly List<Intent> StoppedServices = new List<Intent> ();
		public static readonly List<PermissionRequest> PermissionRequests = new List<PermissionRequest> ();

		/// <summary>System services by Context.*Service name; the host may put its own, others are made on first use.</summary>
		public static readonly Dictionary<string, Java.Lang.Object> Services = new Dictionary<string, Java.Lang.Object> ();

		/// <summary>An intent given to StartActivity (RequestCode -1) or StartActivityForResult, and who gave it.</summary>
		public sealed class ActivityStart
		{
			public Context From;
			public Intent Intent;
			public int RequestCode = -1;
		}

		public sealed class PermissionRequest
		{
			public Activity Activity;
			public string[] Permissions;
			public int RequestCode;
		}

		/// <summary>The manifest's components of the kind (as declared by attributes) whose intent filter names the action.</summary>
		internal static IEnumerable<Type> ManifestComponents (Type kind, Func<Type, bool> declared, string action)
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type[] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types)
					if (kind.IsAssignableFrom (t) && !t.IsAbstract && declared (t) && t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (action)))
						yield return t;
			}
		}

		/// <summary>Answers an activity's StartActivityForResult, as the started activity would.</summary>
		public static void DeliverResult (Activity activity, int requestCode, Result resultCode, Intent data)
		{
			activity.DispatchActivityResult (requestCode, resultCode, data);
		}

		/// <summary>Starts an activity that the app asked for and names by its class: creates it and takes it
		/// to resumed; when it finishes, its result goes back to the activity that asked for one.</summary>
		public static Activity Launch (ActivityStart start)
		{
			var activity = (Activity) Activator.CreateInstance (start.Intent.Component.Type);
			activity.Intent = start.Intent;
			if (start.RequestCode >= 0)
				activity.SetResultTo (start.From as Activity, start.RequestCode);
			var instrumentation = new Instrumentation ();
			instrumentation.CallActivityOnCreate (activity, null);
			instrumentation.CallActivityOnStart (activity);
			instrumentation.CallActivityOnResume (activity);
			return activity;
		}
	}
}
