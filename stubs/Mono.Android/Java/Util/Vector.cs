// Stand-in for Xamarin's Java.Util.Vector (java/util/Vector): the elements live in the Java object's record, so every wrapper of one Java Vector sees them.
using System;
using System.Collections.Generic;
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

		/// <summary>The elements' handles, in order.</summary>
		List<IntPtr> Items {
			get {
				var o = JniHost.Get (Handle);
				lock (o)
					return o.Value as List<IntPtr> ?? (List<IntPtr>) (o.Value = new List<IntPtr> ());
			}
		}

		public virtual bool Add (Java.Lang.Object element)
		{
			var items = Items;
			lock (items)
				items.Add (JNIEnv.ToLocalJniHandle (element));
			return true;
		}

		public virtual IEnumeration Elements ()
		{
			var items = Items;
			lock (items)
				return new Enumerator (items);
		}
	}
}
