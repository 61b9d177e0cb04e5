// Stand-in for Xamarin's Android.Runtime.JavaCollection<T>: a java.util.Collection whose elements the managed peer holds.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public class JavaCollection<T> : Java.Lang.Object, ICollection<T>
	{
		readonly List<T> items = new List<T> ();

		public JavaCollection (IEnumerable<T> items)
			: base (JniHost.Allocate ("java/util/ArrayList").Handle, JniHandleOwnership.TransferLocalRef)
		{
			this.items.AddRange (items);
		}

		/// <summary>
		/// Starts with an empty managed list in this stub, unlike Xamarin, whose wrapper reads and
		/// changes the elements of the Java collection behind the handle.
		/// </summary>
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return JniHost.Get (handle).Peer as ICollection<T> ?? new JavaCollection<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject j ? j.Handle : new JavaCollection<T> (items).Handle;
		}

		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T[] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		public bool Remove (T item) => items.Remove (item);
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}
}
