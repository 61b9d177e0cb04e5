// Stand-in for Xamarin's Java.Lang.ICharSequence (java.lang.CharSequence).
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	public partial interface ICharSequence : IJavaObject
	{
		char CharAt (int index);
		int Length ();
		string ToString ();
	}
}
