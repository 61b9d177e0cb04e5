/*
 * Maps Java class names in five packages to managed types for the Java interop type manager.
 * RegisterPackages gives TypeManager a list of slash-separated package prefixes and one lookup
 * delegate per prefix, matched by index. When a lookup delegate first runs, it builds its
 * package's table of "javaName:managedName" strings and keeps it in a static field. On every call
 * it passes that table and the requested class name to Lookup. Lookup gets the paired managed name
 * from TypeManager and resolves it with Type.GetType, returning null when either step finds
 * nothing.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Nfc;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Content.PM;
using Android.Telephony;
using Android.Hardware;
using Android.Text;
using Android.Media;
using Android.Locations;
using Android.Webkit;

namespace Java.Interop {
	/// <summary>
	/// Holds one mapping table per package. Each table starts null and is filled only inside its
	/// own lookup method.
	/// </summary>
	class __TypeRegistrations {
		/// <summary>
		/// Each field caches one package's entries after the first lookup in that package. An entry
		/// puts the JNI name before the colon and the managed type name after it.
		/// </summary>
		static string[] package_com_belrovo_android_api_mappings;
		static string[] package_com_belrovo_android_core_mappings;
		static string[] package_com_belrovo_android_hal_mappings;
		static string[] package_com_belrovo_android_toolbox_mappings;
		static string[] package_com_belrovo_enroute_android_api_mappings;
		/// <summary>
		/// The two arrays are paired by position, so the prefix at index i is served by the
		/// delegate at index i. A new package needs an entry in both arrays at the same slot, or
		/// its class names would be searched in another package's table.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[] { "com/belrovo/android/api", "com/belrovo/android/core", "com/belrovo/android/hal", "com/belrovo/android/toolbox", "com/belrovo/enroute/android/api" },
					new Converter<string,Type>[] { lookup_com_belrovo_android_api_package, lookup_com_belrovo_android_core_package, lookup_com_belrovo_android_hal_package, lookup_com_belrovo_android_toolbox_package, lookup_com_belrovo_enroute_android_api_package }
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// The result goes straight to Type.GetType, so it is the managed half of the matching
			// entry. For example, "com/belrovo/android/core/CoreTools" gives
			// "com.belrovo.android.core.CoreTools", and a class with no entry gives null.
			var p = TypeManager.LookupTypeMapping (mappings, javaType);
			if (p == null)
				return null;

			// Type.GetType with only a name returns null rather than throwing when the type cannot
			// be found. Callers therefore see null both for unlisted classes and for listed names
			// with no loadable type.
			return Type.GetType (p);
		}

		/// <summary>
		/// Resolves a class from com/belrovo/android/api. klass arrives in the slash-separated JNI
		/// form used on the left of each entry.
		/// </summary>
		static Type lookup_com_belrovo_android_api_package (string klass)
		{
			// The table is built on the first call and reused afterwards. The null check has no
			// lock, so simultaneous first calls may each build an identical array before one
			// assignment remains.
			if (package_com_belrovo_android_api_mappings == null) {
				package_com_belrovo_android_api_mappings = new string [] {
					"com/belrovo/android/api/BuildConfig:com.belrovo.android.api.BuildConfig",
					"com/belrovo/android/api/GC:com.belrovo.android.api.GC",
					"com/belrovo/android/api/GE:com.belrovo.android.api.GE",
					"com/belrovo/android/api/BelrovoConstants:com.belrovo.android.api.BelrovoConstants",
					"com/belrovo/android/api/BelrovoEvents:com.belrovo.android.api.BelrovoEvents",
					"com/belrovo/android/api/BelrovoFactory:com.belrovo.android.api.BelrovoFactory",
					"com/belrovo/android/api/BelrovoTools:com.belrovo.android.api.BelrovoTools",
				};
			}
			// Every call, including the first, goes through the shared Lookup helper with this
			// package's table.
			return Lookup (package_com_belrovo_android_api_mappings, klass);
		}

		/// <summary>
		/// Follows the same scheme as the api package, using the four entries of
		/// com/belrovo/android/core.
		/// </summary>
		static Type lookup_com_belrovo_android_core_package (string klass)
		{
			if (package_com_belrovo_android_core_mappings == null) {
				package_com_belrovo_android_core_mappings = new string [] {
					"com/belrovo/android/core/CC:com.belrovo.android.core.CC",
					"com/belrovo/android/core/CoreConstants:com.belrovo.android.core.CoreConstants",
					"com/belrovo/android/core/CoreFactory:com.belrovo.android.core.CoreFactory",
					"com/belrovo/android/core/CoreTools:com.belrovo.android.core.CoreTools",
				};
			}
			return Lookup (package_com_belrovo_android_core_mappings, klass);
		}

		/// <summary>
		/// Resolves classes in com/belrovo/android/hal, the largest table here and the only one
		/// with inner classes.
		/// </summary>
		static Type lookup_com_belrovo_android_hal_package (string klass)
		{
			if (package_com_belrovo_android_hal_mappings == null) {
				// Inner classes are keyed by their Java name, with '$' between the outer and inner
				// class. Their managed names use '/' in that place, so each side keeps its own
				// separator.
				package_com_belrovo_android_hal_mappings = new string [] {
					"com/belrovo/android/hal/ADMWrapper:com.belrovo.android.hal.ADMWrapper",
					"com/belrovo/android/hal/ByteVector:com.belrovo.android.hal.ByteVector",
					"com/belrovo/android/hal/Clipboard:com.belrovo.android.hal.Clipboard",
					"com/belrovo/android/hal/Concurrent:com.belrovo.android.hal.Concurrent",
					"com/belrovo/android/hal/ConnectivityChecker:com.belrovo.android.hal.ConnectivityChecker",
					"com/belrovo/android/hal/ConnectivityListener:com.belrovo.android.hal.ConnectivityListener",
					"com/belrovo/android/hal/DebugBase:com.belrovo.android.hal.DebugBase",
					"com/belrovo/android/hal/EventThread:com.belrovo.android.hal.EventThread",
					"com/belrovo/android/hal/FCM:com.belrovo.android.hal.FCM",
					"com/belrovo/android/hal/GHashtable:com.belrovo.android.hal.GHashtable",
					"com/belrovo/android/hal/BelrovoException:com.belrovo.android.hal.BelrovoException",
					"com/belrovo/android/hal/BelrovoIntent:com.belrovo.android.hal.BelrovoIntent",
					"com/belrovo/android/hal/BelrovoService:com.belrovo.android.hal.BelrovoService",
					"com/belrovo/android/hal/BelrovoThreadPool:com.belrovo.android.hal.BelrovoThreadPool",
					"com/belrovo/android/hal/GVector:com.belrovo.android.hal.GVector",
					"com/belrovo/android/hal/HalFactory:com.belrovo.android.hal.HalFactory",
					"com/belrovo/android/hal/Helpers:com.belrovo.android.hal.Helpers",
					"com/belrovo/android/hal/InvocationAgent:com.belrovo.android.hal.InvocationAgent",
					"com/belrovo/android/hal/NotificationListener:com.belrovo.android.hal.NotificationListener",
					"com/belrovo/android/hal/PhoneFavoriteProvider:com.belrovo.android.hal.PhoneFavoriteProvider",
					"com/belrovo/android/hal/PhoneHistoryProvider:com.belrovo.android.hal.PhoneHistoryProvider",
					"com/belrovo/android/hal/Platform:com.belrovo.android.hal.Platform",
					"com/belrovo/android/hal/ProximityReceiver:com.belrovo.android.hal.ProximityReceiver",
					"com/belrovo/android/hal/Reflection:com.belrovo.android.hal.Reflection",
					"com/belrovo/android/hal/Reflection$_ActionBar:com.belrovo.android.hal.Reflection/_ActionBar",
					"com/belrovo/android/hal/Reflection$_Activity:com.belrovo.android.hal.Reflection/_Activity",
					"com/belrovo/android/hal/Reflection$_ActivityManager:com.belrovo.android.hal.Reflection/_ActivityManager",
					"com/belrovo/android/hal/Reflection$_ActivityManager_MemoryInfo:com.belrovo.android.hal.Reflection/_ActivityManager_MemoryInfo",
					"com/belrovo/android/hal/Reflection$_Attendees:com.belrovo.android.hal.Reflection/_Attendees",
					"com/belrovo/android/hal/Reflection$_BitmapDrawable:com.belrovo.android.hal.Reflection/_BitmapDrawable",
					"com/belrovo/android/hal/Reflection$_CalendarAlerts:com.belrovo.android.hal.Reflection/_CalendarAlerts",
					"com/belrovo/android/hal/Reflection$_CalendarContract:com.belrovo.android.hal.Reflection/_CalendarContract",
					"com/belrovo/android/hal/Reflection$_Configuration:com.belrovo.android.hal.Reflection/_Configuration",
					"com/belrovo/android/hal/Reflection$_Contacts:com.belrovo.android.hal.Reflection/_Contacts",
					"com/belrovo/android/hal/Reflection$_Debug_MemoryInfo:com.belrovo.android.hal.Reflection/_Debug_MemoryInfo",
					"com/belrovo/android/hal/Reflection$_Instances:com.belrovo.android.hal.Reflection/_Instances",
					"com/belrovo/android/hal/Reflection$_MenuItem:com.belrovo.android.hal.Reflection/_MenuItem",
					"com/belrovo/android/hal/Reflection$_MotionEvent:com.belrovo.android.hal.Reflection/_MotionEvent",
					"com/belrovo/android/hal/Reflection$_NdefMessage:com.belrovo.android.hal.Reflection/_NdefMessage",
					"com/belrovo/android/hal/Reflection$_NdefRecord:com.belrovo.android.hal.Reflection/_NdefRecord",
					"com/belrovo/android/hal/Reflection$_NfcAdapter:com.belrovo.android.hal.Reflection/_NfcAdapter",
					"com/belrovo/android/hal/Reflection$_NfcEvent:com.belrovo.android.hal.Reflection/_NfcEvent",
					"com/belrovo/android/hal/Reflection$_PackageInfo:com.belrovo.android.hal.Reflection/_PackageInfo",
					"com/belrovo/android/hal/Reflection$_PackageManager:com.belrovo.android.hal.Reflection/_PackageManager",
					"com/belrovo/android/hal/Reflection$_RunningAppProcessInfo:com.belrovo.android.hal.Reflection/_RunningAppProcessInfo",
					"com/belrovo/android/hal/Reflection$_Service:com.belrovo.android.hal.Reflection/_Service",
					"com/belrovo/android/hal/Reflection$_SmsManager:com.belrovo.android.hal.Reflection/_SmsManager",
					"com/belrovo/android/hal/Reflection$_SmsMessage:com.belrovo.android.hal.Reflection/_SmsMessage",
					"com/belrovo/android/hal/Reflection$_UiModeManager:com.belrovo.android.hal.Reflection/_UiModeManager",
					"com/belrovo/android/hal/Reflection$_View:com.belrovo.android.hal.Reflection/_View",
				};
			}
			return Lookup (package_com_belrovo_android_hal_mappings, klass);
		}

		/// <summary>
		/// Resolves classes in com/belrovo/android/toolbox. Its BuildConfig entry is separate from
		/// the api package's because the two Java names differ in their prefix.
		/// </summary>
		static Type lookup_com_belrovo_android_toolbox_package (string klass)
		{
			if (package_com_belrovo_android_toolbox_mappings == null) {
				package_com_belrovo_android_toolbox_mappings = new string [] {
					"com/belrovo/android/toolbox/AirplaneMode:com.belrovo.android.toolbox.AirplaneMode",
					"com/belrovo/android/toolbox/AutoOwnershipHelper:com.belrovo.android.toolbox.AutoOwnershipHelper",
					"com/belrovo/android/toolbox/BatteryMode:com.belrovo.android.toolbox.BatteryMode",
					"com/belrovo/android/toolbox/BuildConfig:com.belrovo.android.toolbox.BuildConfig",
					"com/belrovo/android/toolbox/ConversationHelper:com.belrovo.android.toolbox.ConversationHelper",
					"com/belrovo/android/toolbox/CurrentLocationHelper:com.belrovo.android.toolbox.CurrentLocationHelper",
					"com/belrovo/android/toolbox/GroupCreator:com.belrovo.android.toolbox.GroupCreator",
					"com/belrovo/android/toolbox/RequestHelper:com.belrovo.android.toolbox.RequestHelper",
					"com/belrovo/android/toolbox/SendTicketHelper:com.belrovo.android.toolbox.SendTicketHelper",
					"com/belrovo/android/toolbox/TokenHelper:com.belrovo.android.toolbox.TokenHelper",
				};
			}
			return Lookup (package_com_belrovo_android_toolbox_mappings, klass);
		}

		/// <summary>
		/// Resolves classes in com/belrovo/enroute/android/api, the only registered prefix outside
		/// com/belrovo/android.
		/// </summary>
		static Type lookup_com_belrovo_enroute_android_api_package (string klass)
		{
			if (package_com_belrovo_enroute_android_api_mappings == null) {
				package_com_belrovo_enroute_android_api_mappings = new string [] {
					"com/belrovo/enroute/android/api/EE:com.belrovo.enroute.android.api.EE",
					"com/belrovo/enroute/android/api/EnRouteConstants:com.belrovo.enroute.android.api.EnRouteConstants",
					"com/belrovo/enroute/android/api/EnRouteEvents:com.belrovo.enroute.android.api.EnRouteEvents",
					"com/belrovo/enroute/android/api/EnRouteFactory:com.belrovo.enroute.android.api.EnRouteFactory",
					"com/belrovo/enroute/android/api/ObjectEncoder:com.belrovo.enroute.android.api.ObjectEncoder",
				};
			}
			return Lookup (package_com_belrovo_enroute_android_api_mappings, klass);
		}
	}
}
