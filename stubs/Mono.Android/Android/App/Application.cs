// Stand-in for Xamarin's Android.App.Application (android.app.Application): the application context, created by the host.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		public Application ()
			: base (null)
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The application context (Xamarin's Application.Context): the host's application.</summary>
		public static Context Context => HostState.Application;
	}
}
