// Stand-in for Xamarin's Android.Content.ContentResolver (android.content.ContentResolver): the app's access to the content providers' tables, which the host fills.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract partial class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new Device ();

		protected ContentResolver (Context context)
		{
		}

		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		sealed class Device : ContentResolver
		{
			public Device ()
				: base ((Context) null)
			{
			}
		}
	}
}
