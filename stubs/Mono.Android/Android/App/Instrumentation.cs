// Stand-in for Xamarin's Android.App.Instrumentation (android.app.Instrumentation): how the host drives an activity's lifecycle.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public partial class Instrumentation : Java.Lang.Object
	{
		public Instrumentation ()
		{
		}

		protected Instrumentation (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each call only forwards to the activity's handler, with no state checks or activity
		/// monitors, so the host must keep the lifecycle order itself.
		/// </summary>
		public virtual void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.PerformCreate (icicle);
		public virtual void CallActivityOnStart (Activity activity) => activity.PerformStart ();
		public virtual void CallActivityOnRestart (Activity activity) => activity.PerformRestart ();
		public virtual void CallActivityOnResume (Activity activity) => activity.PerformResume ();
		public virtual void CallActivityOnPause (Activity activity) => activity.PerformPause ();
		public virtual void CallActivityOnStop (Activity activity) => activity.PerformStop ();
		public virtual void CallActivityOnDestroy (Activity activity) => activity.PerformDestroy ();
		public virtual void CallActivityOnNewIntent (Activity activity, Intent intent) => activity.PerformNewIntent (intent);
		public virtual void CallActivityOnSaveInstanceState (Activity activity, Bundle outState) => activity.PerformSaveInstanceState (outState);
	}
}
