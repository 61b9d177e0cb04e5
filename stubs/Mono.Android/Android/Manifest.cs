// Stand-in for Xamarin's Android.Manifest (android.Manifest): permission names.
namespace Android
{
	public sealed partial class Manifest
	{
		public sealed partial class Permission
		{
			/// <summary>
			/// Only ten permissions are listed here, while Xamarin's class has many more, each with
			/// Android's same string.
			/// </summary>
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string CallPhone = "android.permission.CALL_PHONE";
			public const string Camera = "android.permission.CAMERA";
			public const string ReadCalendar = "android.permission.READ_CALENDAR";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
			public const string WriteCalendar = "android.permission.WRITE_CALENDAR";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
