// Stand-in for Xamarin's Android.Runtime.JavaDictionary<K,V>: a java.util.Map whose entries the managed peer holds.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		readonly Dictionary<K, V> items = new Dictionary<K, V> ();

		public JavaDictionary ()
		{
		}

		public JavaDictionary (IDictionary<K, V> items)
		{
			foreach (var e in items)
				this.items.Add (e.Key, e.Value);
		}

		/// <summary>
		/// Starts empty in this stub even when the handle names an existing map, unlike Xamarin,
		/// whose wrapper reads and writes the Java map's own entries.
		/// </summary>
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return JniHost.Get (handle).Peer as IDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject j ? j.Handle : new JavaDictionary<K, V> (items).Handle;
		}

		public V this [K key] { get => items [key]; set => items [key] = value; }
		public ICollection<K> Keys => items.Keys;
		public ICollection<V> Values => items.Values;
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => items.Add (item.Key, item.Value);
		public void Clear () => items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Contains (item);
		public bool ContainsKey (K key) => items.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>) items).CopyTo (array, arrayIndex);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => items.GetEnumerator ();
		public bool Remove (K key) => items.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Remove (item);
		public bool TryGetValue (K key, out V value) => items.TryGetValue (key, out value);
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}
}
