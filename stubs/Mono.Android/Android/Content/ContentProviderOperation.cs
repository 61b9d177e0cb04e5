// Stand-in for Xamarin's Android.Content.ContentProviderOperation (android.content.ContentProviderOperation): one insert, update or delete of a batch.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentProviderOperation", DoNotGenerateAcw = true)]
	public partial class ContentProviderOperation : Java.Lang.Object
	{
		internal enum Kind { Insert, Update, Delete }

		internal Kind Type;
		internal Android.Net.Uri Uri;
		internal ContentValues Values;
		internal string Selection;
		internal string[] SelectionArgs;

		ContentProviderOperation ()
		{
		}

		protected ContentProviderOperation (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Builder NewInsert (Android.Net.Uri uri) => new Builder (Kind.Insert, uri);
		public static Builder NewUpdate (Android.Net.Uri uri) => new Builder (Kind.Update, uri);
		public static Builder NewDelete (Android.Net.Uri uri) => new Builder (Kind.Delete, uri);

		/// <summary>
		/// A null URI from an insert is wrapped here; Android's apply throws
		/// OperationApplicationException.
		/// </summary>
		internal ContentProviderResult Apply (ContentResolver resolver)
		{
			switch (Type) {
			case Kind.Insert:
				return new ContentProviderResult (resolver.Insert (Uri, Values));
			case Kind.Update:
				return new ContentProviderResult (resolver.Update (Uri, Values, Selection, SelectionArgs));
			default:
				return new ContentProviderResult (resolver.Delete (Uri, Selection, SelectionArgs));
			}
		}

		[Register ("android/content/ContentProviderOperation$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly ContentProviderOperation op = new ContentProviderOperation ();

			internal Builder (Kind kind, Android.Net.Uri uri)
			{
				op.Type = kind;
				op.Uri = uri;
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Takes values for any kind; Android's withValues throws on a delete.
			/// </summary>
			public Builder WithValues (ContentValues values)
			{
				op.Values ??= new ContentValues ();
				foreach (var v in values.Values)
					op.Values.Values [v.Key] = v.Value;
				return this;
			}

			/// <summary>
			/// Android's withSelection throws on an insert; this stub takes it.
			/// </summary>
			public Builder WithSelection (string selection, string[] selectionArgs)
			{
				op.Selection = selection;
				op.SelectionArgs = selectionArgs;
				return this;
			}

			public ContentProviderOperation Build () => op;
		}
	}
}
