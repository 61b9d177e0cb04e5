// Stand-in for Xamarin's Java.Util.Vector (java/util/Vector).
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Vector", DoNotGenerateAcw = true)]
	public partial class Vector : Java.Lang.Object
	{
		public Vector ()
		{
		}

		protected Vector (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
