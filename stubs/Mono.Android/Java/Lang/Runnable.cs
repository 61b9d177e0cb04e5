// Stand-in for Xamarin's Java.Lang.Runnable (java.lang.Runnable around a managed action).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("mono/java/lang/Runnable")]
	public sealed partial class Runnable : Java.Lang.Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler) => this.handler = handler;

		public void Run () => handler?.Invoke ();
	}
}
