// Stand-in for Xamarin's Android.Content.ContentUris (android.content.ContentUris): content URIs with a row id.
using System;
using System.Globalization;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentUris", DoNotGenerateAcw = true)]
	public partial class ContentUris : Java.Lang.Object
	{
		protected ContentUris (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Android.Net.Uri WithAppendedId (Android.Net.Uri contentUri, long id)
		{
			return contentUri.BuildUpon ().AppendEncodedPath (id.ToString (CultureInfo.InvariantCulture)).Build ();
		}
	}
}
