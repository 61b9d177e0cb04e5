// Stand-in for Xamarin's Android.Gms.Common.Apis.PendingResult (com.google.android.gms.common.api.PendingResult): a result that comes later;
// its callback runs from the main looper once the result is set.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	public partial class PendingResult : Java.Lang.Object
	{
		IResult result;
		Action<IResult> callback;

		internal PendingResult ()
		{
		}

		protected PendingResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>Xamarin's typed form of setResultCallback.</summary>
		public void SetResultCallback<T> (Action<T> callback) where T : class, IResult
		{
			lock (this) {
				this.callback = r => callback ((T) r);
				if (result == null)
					return;
			}
			Deliver ();
		}

		internal void SetResult (IResult result)
		{
			lock (this) {
				this.result = result;
				if (callback == null)
					return;
			}
			Deliver ();
		}

		void Deliver ()
		{
			var r = result;
			var c = callback;
			new Handler (Looper.MainLooper).Post (() => c (r));
		}
	}
}
