// Stand-in for Xamarin's Android.Runtime.JNINativeWrapper: wraps a native callback delegate (here it is called as is).
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
