// Stand-in for Xamarin's Android.Content.ClipData (android.content.ClipData): a label and items of text or URIs.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ClipData", DoNotGenerateAcw = true)]
	public partial class ClipData : Java.Lang.Object
	{
		readonly List<Item> items = new List<Item> ();

		public ClipData (string label, Item item)
		{
			Label = label;
			items.Add (item);
		}

		protected ClipData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string Label { get; }
		public int ItemCount => items.Count;
		public Item GetItemAt (int index) => items [index];
		public void AddItem (Item item) => items.Add (item);

		public static ClipData NewPlainText (string label, string text) => new ClipData (label, new Item (text));
		public static ClipData NewRawUri (string label, Android.Net.Uri uri) => new ClipData (label, new Item (uri));
		/// <summary>
		/// The resolver is ignored here; Android's newUri asks it for the URI's MIME types for the
		/// clip description.
		/// </summary>
		public static ClipData NewUri (ContentResolver resolver, string label, Android.Net.Uri uri) => new ClipData (label, new Item (uri));

		[Register ("android/content/ClipData$Item", DoNotGenerateAcw = true)]
		public partial class Item : Java.Lang.Object
		{
			public Item (string text)
			{
				Text = text;
			}

			public Item (Android.Net.Uri uri)
			{
				Uri = uri;
			}

			protected Item (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public string Text { get; }
			public Android.Net.Uri Uri { get; }
		}
	}
}
