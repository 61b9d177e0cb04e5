// Stand-in for Xamarin's Java.Lang.Runnable: a java.lang.Runnable that runs a managed action.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("mono/java/lang/Runnable", DoNotGenerateAcw = true)]
	public sealed partial class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler;
		}

		public void Run () => handler ();
	}
}
