// Stand-in for Xamarin's Java.Util.Hashtable (java/util/Hashtable): the entries live in the Java object's record, so every wrapper of one Java Hashtable sees them.
using System;
using System.Collections.Generic;
using System.Linq;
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

		/// <summary>Key and value handles, in the order they were put.</summary>
		List<KeyValuePair<IntPtr, IntPtr>> Entries {
			get {
				var o = JniHost.Get (Handle);
				lock (o)
					return o.Value as List<KeyValuePair<IntPtr, IntPtr>> ?? (List<KeyValuePair<IntPtr, IntPtr>>) (o.Value = new List<KeyValuePair<IntPtr, IntPtr>> ());
			}
		}

		/// <summary>Java's equals for the stand-in's objects: the same object, or two strings of the same text.</summary>
		static bool JavaEquals (IntPtr a, IntPtr b)
		{
			if (a == b)
				return true;
			if (a == IntPtr.Zero || b == IntPtr.Zero)
				return false;
			return JniHost.Get (a).Value is string s && JniHost.Get (b).Value is string t && s == t;
		}

		static Java.Lang.Object ToObject (IntPtr handle)
		{
			return GetObject<Java.Lang.Object> (handle, JniHandleOwnership.DoNotTransfer);
		}

		int IndexOfKey (List<KeyValuePair<IntPtr, IntPtr>> entries, Java.Lang.Object key)
		{
			var h = JNIEnv.ToLocalJniHandle (key);
			return entries.FindIndex (e => JavaEquals (e.Key, h));
		}

		/// <summary>Maps the key to the value; answers the value it had before, or null.</summary>
		public virtual Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value)
		{
			var entries = Entries;
			lock (entries) {
				var entry = new KeyValuePair<IntPtr, IntPtr> (JNIEnv.ToLocalJniHandle (key), JNIEnv.ToLocalJniHandle (value));
				int i = IndexOfKey (entries, key);
				if (i < 0) {
					entries.Add (entry);
					return null;
				}
				var old = entries [i].Value;
				entries [i] = new KeyValuePair<IntPtr, IntPtr> (entries [i].Key, entry.Value);
				return ToObject (old);
			}
		}

		public virtual bool ContainsKey (Java.Lang.Object key)
		{
			var entries = Entries;
			lock (entries)
				return IndexOfKey (entries, key) >= 0;
		}

		public virtual bool ContainsValue (Java.Lang.Object value)
		{
			var entries = Entries;
			var h = JNIEnv.ToLocalJniHandle (value);
			lock (entries)
				return entries.Any (e => JavaEquals (e.Value, h));
		}

		public virtual Java.Lang.Object Get (Java.Lang.Object key)
		{
			var entries = Entries;
			lock (entries) {
				int i = IndexOfKey (entries, key);
				return i < 0 ? null : ToObject (entries [i].Value);
			}
		}

		public virtual IEnumeration Keys ()
		{
			var entries = Entries;
			lock (entries)
				return new Enumerator (entries.Select (e => e.Key));
		}

		public virtual int Size ()
		{
			var entries = Entries;
			lock (entries)
				return entries.Count;
		}
	}
}
