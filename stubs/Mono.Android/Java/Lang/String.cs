// Stand-in for Xamarin's Java.Lang.String: a Java string whose text the stand-in JVM holds.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence
	{
		public String (string value)
			: base (JNIEnv.NewString (value ?? ""), JniHandleOwnership.TransferLocalRef)
		{
		}

		public String (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public char CharAt (int index)
		{
			// A bad index throws IndexOutOfRangeException here, not Java's
			// StringIndexOutOfBoundsException.
			return ToString () [index];
		}

		public int Length ()
		{
			return ToString ().Length;
		}

		public override string ToString ()
		{
			return JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
