// Stand-in for Xamarin's Android.Nfc.Tech.Ndef (android.nfc.tech.Ndef): the NDEF technology of a tag (named in tech lists).
using System;
using Android.Runtime;

namespace Android.Nfc.Tech
{
	[Register ("android/nfc/tech/Ndef", DoNotGenerateAcw = true)]
	public sealed partial class Ndef : Java.Lang.Object
	{
		internal Ndef (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
