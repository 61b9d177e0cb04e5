using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	/// <summary>
	/// Binds this interface to the Java type GUserManager. The third string names the invoker type
	/// that wraps Java objects of that type, so renaming or moving the invoker breaks the binding
	/// at runtime.
	/// </summary>
	[Register ("com/belrovo/android/api/GUserManager", "", "com.belrovo.android.api.IGUserManagerInvoker")]
	public interface IGUserManager : global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable
	{
		/// <summary>
		/// Read-only in the binding: the Java side exposes only getSelf, so no setter is
		/// registered.
		/// </summary>
		global::com.belrovo.android.api.IGUser Self {
			// The connector string names the invoker's static handler method, so that handler must
			// keep this exact name.
			[Register ("getSelf", "()Lcom/belrovo/android/api/GUser;", "GetGetSelfHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.api.IGTrack SelfTrack {
			[Register ("getSelfTrack", "()Lcom/belrovo/android/api/GTrack;", "GetGetSelfTrackHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returned as the library's own GArray type, not a .NET collection.
		/// </summary>
		global::com.belrovo.android.core.GArray StandaloneUsers {
			[Register ("getStandaloneUsers", "()Lcom/belrovo/android/core/GArray;", "GetGetStandaloneUsersHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Wraps a java.util.Enumeration, so callers step through it with the Java enumeration
		/// calls, not foreach.
		/// </summary>
		global::Java.Util.IEnumeration Tracking {
			[Register ("getTracking", "()Ljava/util/Enumeration;", "GetGetTrackingHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Getter and setter are registered separately. Both must keep the "()I" and "(I)V" JNI
		/// signatures, or the Java method lookup fails.
		/// </summary>
		int UserTrackingMode {
			[Register ("getUserTrackingMode", "()I", "GetGetUserTrackingModeHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")] get;
			[Register ("setUserTrackingMode", "(I)V", "GetSetUserTrackingMode_IHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")] set;
		}

		global::com.belrovo.android.core.GArray Users {
			[Register ("getUsers", "()Lcom/belrovo/android/core/GArray;", "GetGetUsersHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")] get;
		}

		[Register ("anyActive", "()Z", "GetAnyActiveHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		bool AnyActive ();

		[Register ("anyActiveTracked", "()Z", "GetAnyActiveTrackedHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		bool AnyActiveTracked ();

		/// <summary>
		/// The parameters are named p0 because the Java parameter names are not carried into the
		/// binding. The flag's meaning comes only from the Java method name.
		/// </summary>
		[Register ("enablePersistence", "(Z)V", "GetEnablePersistence_ZHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		void EnablePersistence (bool p0);

		[Register ("enableSorting", "(Z)V", "GetEnableSorting_ZHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		void EnableSorting (bool p0);

		/// <summary>
		/// The JNI signature takes and returns Java types; the binding converts the .NET string to
		/// java.lang.String for this call.
		/// </summary>
		[Register ("findOrCreateUserByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;", "GetFindOrCreateUserByUserId_Ljava_lang_String_Handler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGUser FindOrCreateUserByUserId (string p0);

		[Register ("findTicketByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetFindTicketByInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGTicket FindTicketByInviteCode (string p0);

		[Register ("findUserByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;", "GetFindUserByInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGUser FindUserByInviteCode (string p0);

		[Register ("findUserByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;", "GetFindUserByUserId_Ljava_lang_String_Handler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGUser FindUserByUserId (string p0);

		[Register ("getNumTrackers", "(Lcom/belrovo/android/api/GUser;)I", "GetGetNumTrackers_Lcom_belrovo_android_api_GUser_Handler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		int GetNumTrackers (global::com.belrovo.android.api.IGUser p0);

		/// <summary>
		/// Returns a Java int ("I" in the signature), not a bool, so the result is a count or code
		/// defined on the Java side.
		/// </summary>
		[Register ("startTracking", "(Lcom/belrovo/android/api/GUser;)I", "GetStartTracking_Lcom_belrovo_android_api_GUser_Handler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		int StartTracking (global::com.belrovo.android.api.IGUser p0);

		[Register ("startTrackingAll", "()V", "GetStartTrackingAllHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		void StartTrackingAll ();

		[Register ("stopTracking", "(Lcom/belrovo/android/api/GUser;)I", "GetStopTracking_Lcom_belrovo_android_api_GUser_Handler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		int StopTracking (global::com.belrovo.android.api.IGUser p0);

		/// <summary>
		/// Unlike startTrackingAll, this takes a boolean argument, matching the "(Z)V" signature.
		/// </summary>
		[Register ("stopTrackingAll", "(Z)V", "GetStopTrackingAll_ZHandler:com.belrovo.android.api.IGUserManagerInvoker, EnRouteApi.Android")]
		void StopTrackingAll (bool p0);
	}
}
