// Stand-in for Xamarin's Android.OS.CancellationSignal (android.os.CancellationSignal): whether an operation was asked to stop.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/CancellationSignal", DoNotGenerateAcw = true)]
	public sealed partial class CancellationSignal : Java.Lang.Object
	{
		public CancellationSignal ()
		{
		}

		internal CancellationSignal (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public bool IsCanceled { get; private set; }

		public void Cancel () => IsCanceled = true;
	}
}
