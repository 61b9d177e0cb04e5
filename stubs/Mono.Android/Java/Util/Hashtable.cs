// Stand-in for Xamarin's Java.Util.Hashtable (java/util/Hashtable).
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public partial class Hashtable : Java.Lang.Object
	{
		public Hashtable ()
		{
		}

		protected Hashtable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
