// Stand-in for the Enumeration that java.util.Hashtable.keys() and Vector.elements() hand out: walks the Java objects (by handle) that the collection held when it was asked.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Util
{
	internal sealed class Enumerator : Java.Lang.Object, IEnumeration
	{
		readonly IntPtr[] items;
		int next;

		public Enumerator (IEnumerable<IntPtr> items)
		{
			this.items = items.ToArray ();
		}

		public bool HasMoreElements => next < items.Length;

		public Java.Lang.Object NextElement ()
		{
			return GetObject<Java.Lang.Object> (items [next++], JniHandleOwnership.DoNotTransfer);
		}
	}
}
