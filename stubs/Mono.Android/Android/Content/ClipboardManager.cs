// Stand-in for Xamarin's Android.Content.ClipboardManager (android.content.ClipboardManager): the device clipboard; the host may read or set its clip.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ClipboardManager", DoNotGenerateAcw = true)]
	public partial class ClipboardManager : Java.Lang.Object
	{
		static ClipData clip;

		protected ClipboardManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ClipData PrimaryClip {
			get => clip;
			set => clip = value;
		}

		public bool HasPrimaryClip => clip != null;
	}
}
