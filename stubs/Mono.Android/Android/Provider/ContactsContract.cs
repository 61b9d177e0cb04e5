// Stand-in for Xamarin's Android.Provider.ContactsContract (android.provider.ContactsContract): the contacts provider's URIs and column names.
using System;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/ContactsContract", DoNotGenerateAcw = true)]
	public partial class ContactsContract : Java.Lang.Object
	{
		public const string Authority = "com.android.contacts";

		internal ContactsContract (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("android/provider/ContactsContract$Contacts", DoNotGenerateAcw = true)]
		public partial class Contacts : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + Authority + "/contacts");

			internal Contacts (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		[Register ("android/provider/ContactsContract$Data", DoNotGenerateAcw = true)]
		public sealed partial class Data : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + Authority + "/data");

			internal Data (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public static partial class InterfaceConsts
			{
				public const string ContactId = "contact_id";
				public const string Data1 = "data1";
				public const string Data2 = "data2";
				public const string DisplayName = "display_name";
				public const string Lookup = "lookup";
				public const string NameRawContactId = "name_raw_contact_id";
				public const string RawContactId = "raw_contact_id";
			}
		}

		public sealed partial class CommonDataKinds
		{
			[Register ("android/provider/ContactsContract$CommonDataKinds$Email", DoNotGenerateAcw = true)]
			public sealed partial class Email : Java.Lang.Object
			{
				public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + Authority + "/data/emails");

				internal Email (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}
			}

			[Register ("android/provider/ContactsContract$CommonDataKinds$Phone", DoNotGenerateAcw = true)]
			public sealed partial class Phone : Java.Lang.Object
			{
				public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://" + Authority + "/data/phones");

				internal Phone (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}
			}
		}
	}
}
