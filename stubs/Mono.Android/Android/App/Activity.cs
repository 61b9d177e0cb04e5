// Stand-in for Xamarin's Android.App.Activity (android.app.Activity): a screen, taken through its lifecycle by Instrumentation (the host).
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextWrapper
	{
		Window window;
		Activity resultTo;
		int resultRequestCode = -1;
		Result resultCode = Result.Canceled;
		Intent resultData;

		public Activity ()
			: base (null)
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual Intent Intent { get; set; }
		public Application Application => HostState.Application;
		public virtual Window Window => window ??= new Window (this);
		public virtual bool IsFinishing { get; private set; }
		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
		/// <summary>The window features asked for before the content was set (for the host).</summary>
		public System.Collections.Generic.ISet<WindowFeatures> RequestedFeatures { get; } = new System.Collections.Generic.HashSet<WindowFeatures> ();
		public virtual bool IsDestroyed { get; private set; }

		/// <summary>
		/// Unlike Android, which throws SuperNotCalledException when an override skips the base
		/// call, these handlers are empty and nothing checks that overrides call them.
		/// </summary>
		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnLowMemory () { }

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults) { }

		/// <summary>Back finishes the activity.</summary>
		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		internal void PerformCreate (Bundle icicle) => OnCreate (icicle);
		internal void PerformStart () => OnStart ();
		internal void PerformRestart () => OnRestart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);
		internal void PerformSaveInstanceState (Bundle outState) => OnSaveInstanceState (outState);

		internal void PerformDestroy ()
		{
			IsDestroyed = true;
			OnDestroy ();
		}

		internal void DispatchActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		internal void SetResultTo (Activity caller, int requestCode)
		{
			resultTo = caller;
			resultRequestCode = requestCode;
		}

		/// <summary>
		/// Android throws once content has been added, but this stub only records the feature and
		/// returns whether it was new to the set.
		/// </summary>
		public bool RequestWindowFeature (WindowFeatures featureId) => RequestedFeatures.Add (featureId);

		public virtual void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params)
		{
			Window.SetContentView (view, @params);
		}

		public IWindowManager WindowManager => (IWindowManager) GetSystemService (WindowService);

		/// <summary>Runs the action now on the UI (main) thread, else posts it to the main looper.</summary>
		public void RunOnUiThread (Action action)
		{
			if (Looper.MainLooper.IsCurrentThread)
				action ();
			else
				new Handler (Looper.MainLooper).Post (action);
		}

		public void RunOnUiThread (Java.Lang.IRunnable action) => RunOnUiThread (action.Run);

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			// This only records the start; unlike Android, no activity is launched until the host
			// passes the entry to HostState.Launch.
			lock (HostState.StartedActivities)
				HostState.StartedActivities.Add (new HostState.ActivityStart { From = this, Intent = intent, RequestCode = requestCode });
		}

		public void SetResult (Result resultCode)
		{
			SetResult (resultCode, null);
		}

		public void SetResult (Result resultCode, Intent data)
		{
			this.resultCode = resultCode;
			resultData = data;
		}

		/// <summary>Marks the activity finishing and, when it was started for a result, hands the result back to its caller.</summary>
		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			// The caller's OnActivityResult runs at once inside Finish, not later when the caller
			// resumes as it would on Android.
			if (resultTo != null)
				resultTo.DispatchActivityResult (resultRequestCode, resultCode, resultData);
		}

		/// <summary>Asks the user (the host's grant list) for the permissions; the answer comes to OnRequestPermissionsResult from the main looper.</summary>
		public void RequestPermissions (string[] permissions, int requestCode)
		{
			lock (HostState.PermissionRequests)
				HostState.PermissionRequests.Add (new HostState.PermissionRequest { Activity = this, Permissions = permissions, RequestCode = requestCode });
			new Handler (Looper.MainLooper).Post (() => OnRequestPermissionsResult (requestCode, permissions, Array.ConvertAll (permissions, CheckSelfPermission)));
		}
	}
}
