// Stand-in for Xamarin's Android.Content.Intent (android.content.Intent): holds what the code gives it.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Action { get; set; }
	}
}
