/*
 * Card type bound from Java GCardType. It exposes plain string getters, a GArray of notification
 * entries, and FindNotificationByType, which takes one string and returns a GPrimitive from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GCardType", "", "com.belrovo.android.api.IGCardTypeInvoker")]
	public interface IGCardType : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		string Category {
			[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler:com.belrovo.android.api.IGCardTypeInvoker, EnRouteApi.Android")] get;
		}

		string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:com.belrovo.android.api.IGCardTypeInvoker, EnRouteApi.Android")] get;
		}

		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGCardTypeInvoker, EnRouteApi.Android")] get;
		}

		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGCardTypeInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.core.GArray Notifications {
			[Register ("getNotifications", "()Lcom/belrovo/android/core/GArray;", "GetGetNotificationsHandler:com.belrovo.android.api.IGCardTypeInvoker, EnRouteApi.Android")] get;
		}


		/// <summary>
		/// The signature shows that p0 is passed as a java.lang.String and the result is wrapped as
		/// a GPrimitive. The Java side decides what comes back when nothing matches.
		/// </summary>
		[Register ("findNotificationByType", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "GetFindNotificationByType_Ljava_lang_String_Handler:com.belrovo.android.api.IGCardTypeInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive FindNotificationByType (string p0);
	}
}
