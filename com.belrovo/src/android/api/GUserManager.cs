using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GUserManager", "", "com.belrovo.android.api.GUserManagerInvoker")]
	public interface GUserManager : global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='getSelfTrack' and count(parameter)=0]"
		global::com.belrovo.android.api.IGTrack SelfTrack {
			// The signature names the Java type GTrack, while the managed property type is
			// IGTrack. Keep the Java name in the signature.
			[Register ("getSelfTrack", "()Lcom/belrovo/android/api/GTrack;", "GetGetSelfTrackHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='getStandaloneUsers' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray StandaloneUsers {
			// Like Users, this returns core.GArray. The signature records only the container type,
			// so nothing here fixes the element type.
			[Register ("getStandaloneUsers", "()Lcom/belrovo/android/core/GArray;", "GetGetStandaloneUsersHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='getTracking' and count(parameter)=0]"
		global::Java.Util.IEnumeration Tracking {
			// Surfaces a java.util.Enumeration as Java.Util.IEnumeration, not as an IEnumerable.
			// Callers walk it with HasMoreElements and NextElement.
			[Register ("getTracking", "()Ljava/util/Enumeration;", "GetGetTrackingHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='getUserTrackingMode' and count(parameter)=0]"
		int UserTrackingMode {
			// The getter and the setter carry separate Register attributes, so this one property
			// joins two Java methods, getUserTrackingMode "()I" and setUserTrackingMode. The value
			// is a plain Java int, and this interface defines no constants naming the valid modes.
			[Register ("getUserTrackingMode", "()I", "GetGetUserTrackingModeHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")] get;
			// "(I)V" takes one int and returns nothing. Its handler name ends in _IHandler,
			// encoding the int parameter, so it stays distinct from the getter's handler on
			// GUserManagerInvoker.
			[Register ("setUserTrackingMode", "(I)V", "GetSetUserTrackingMode_IHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='getUsers' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Users {
			// Returns core.GArray, the same container type as StandaloneUsers. The two are
			// separate Java methods, getUsers and getStandaloneUsers.
			[Register ("getUsers", "()Lcom/belrovo/android/core/GArray;", "GetGetUsersHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='anyActive' and count(parameter)=0]"
		[Register ("anyActive", "()Z", "GetAnyActiveHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		bool AnyActive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='anyActiveTracked' and count(parameter)=0]"
		[Register ("anyActiveTracked", "()Z", "GetAnyActiveTrackedHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		bool AnyActiveTracked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='enablePersistence' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enablePersistence", "(Z)V", "GetEnablePersistence_ZHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		void EnablePersistence (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='enableSorting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableSorting", "(Z)V", "GetEnableSorting_ZHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		void EnableSorting (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='findOrCreateUserByUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findOrCreateUserByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;", "GetFindOrCreateUserByUserId_Ljava_lang_String_Handler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GUser FindOrCreateUserByUserId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='findTicketByInviteCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findTicketByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetFindTicketByInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GTicket FindTicketByInviteCode (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='findUserByInviteCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findUserByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;", "GetFindUserByInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GUser FindUserByInviteCode (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='findUserByUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findUserByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GUser;", "GetFindUserByUserId_Ljava_lang_String_Handler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GUser FindUserByUserId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='getNumTrackers' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GUser']]"
		[Register ("getNumTrackers", "(Lcom/belrovo/android/api/GUser;)I", "GetGetNumTrackers_Lcom_belrovo_android_api_GUser_Handler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		int GetNumTrackers (global::com.belrovo.android.api.GUser p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='getSelf' and count(parameter)=0]"
		[Register ("getSelf", "()Lcom/belrovo/android/api/GUser;", "GetgetSelfHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GUser getSelf ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='startTracking' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GUser']]"
		[Register ("startTracking", "(Lcom/belrovo/android/api/GUser;)I", "GetStartTracking_Lcom_belrovo_android_api_GUser_Handler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		int StartTracking (global::com.belrovo.android.api.GUser p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='startTrackingAll' and count(parameter)=0]"
		[Register ("startTrackingAll", "()V", "GetStartTrackingAllHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		void StartTrackingAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='stopTracking' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GUser']]"
		[Register ("stopTracking", "(Lcom/belrovo/android/api/GUser;)I", "GetStopTracking_Lcom_belrovo_android_api_GUser_Handler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		int StopTracking (global::com.belrovo.android.api.GUser p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GUserManager']/method[@name='stopTrackingAll' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("stopTrackingAll", "(Z)V", "GetStopTrackingAll_ZHandler:com.belrovo.android.api.GUserManagerInvoker, EnRouteApi.Android")]
		void StopTrackingAll (bool p0);

	}
}
