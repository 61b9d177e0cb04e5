// Stand-in for Xamarin's Android.Provider.MediaStore (android.provider.MediaStore): the media provider's URIs, columns and capture actions.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public sealed partial class MediaStore : Java.Lang.Object
	{
		public const string Authority = "media";
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
		public const string ExtraOutput = "output";

		internal MediaStore (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static partial class MediaColumns
		{
			public const string Data = "_data";
			public const string DisplayName = "_display_name";
			public const string MimeType = "mime_type";
		}

		public sealed partial class Images
		{
			public static partial class ImageColumns
			{
				public const string Id = "_id";
				public const string Data = MediaColumns.Data;
				public const string DisplayName = MediaColumns.DisplayName;
				public const string MimeType = MediaColumns.MimeType;
				public const string DateTaken = "datetaken";
			}

			[Register ("android/provider/MediaStore$Images$Media", DoNotGenerateAcw = true)]
			public sealed partial class Media : Java.Lang.Object
			{
				public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse ("content://" + Authority + "/external/images/media");

				internal Media (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}

				/// <summary>Decodes the image that the content URI shares.</summary>
				public static Android.Graphics.Bitmap GetBitmap (ContentResolver cr, Android.Net.Uri url)
				{
					using (var s = cr.OpenInputStream (url))
						return Android.Graphics.BitmapFactory.DecodeStream (s);
				}
			}
		}

		public sealed partial class Audio
		{
			[Register ("android/provider/MediaStore$Audio$Media", DoNotGenerateAcw = true)]
			public sealed partial class Media : Java.Lang.Object
			{
				public const string RecordSoundAction = "android.provider.MediaStore.RECORD_SOUND";

				internal Media (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}
			}
		}
	}
}
