// Stand-in for Xamarin's Android.Content.ContentProviderResult (android.content.ContentProviderResult): the new row's URI of an insert, or the count of an update or delete.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentProviderResult", DoNotGenerateAcw = true)]
	public partial class ContentProviderResult : Java.Lang.Object
	{
		public ContentProviderResult (Android.Net.Uri uri)
		{
			Uri = uri;
		}

		public ContentProviderResult (int count)
		{
			Count = new Java.Lang.Integer (count);
		}

		protected ContentProviderResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Android.Net.Uri Uri { get; }
		public Java.Lang.Integer Count { get; }
	}
}
