using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']"
	[Register("com/belrovo/android/api/GGroupManager", "", "com.belrovo.android.api.IGGroupManagerInvoker")]
	public partial interface IGGroupManager : IGEventSink, com.belrovo.android.core.GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='getGroups' and count(parameter)=0]"
		com.belrovo.android.core.GArray Groups {
			// The group list comes back as an untyped GArray; the bound element type is not
			// enforced here.
			[Register ("getGroups", "()Lcom/belrovo/android/core/GArray;", "GetGetGroupsHandler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='isSynced' and count(parameter)=0]"
		bool IsSynced {
			// "()Z" maps Java boolean to C# bool; this getter must stay paired with its Java name
			// isSynced, not getSynced.
			[Register ("isSynced", "()Z", "GetIsSyncedHandler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='getTracking' and count(parameter)=0]"
		global::Java.Util.IEnumeration Tracking {
			// Returns a Java Enumeration wrapper rather than a .NET collection, so iteration goes
			// through the Java enumeration methods.
			[Register ("getTracking", "()Ljava/util/Enumeration;", "GetGetTrackingHandler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='anyActive' and count(parameter)=0]"
		[Register ("anyActive", "()Z", "GetAnyActiveHandler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		bool AnyActive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='anyActiveTracked' and count(parameter)=0]"
		[Register ("anyActiveTracked", "()Z", "GetAnyActiveTrackedHandler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		bool AnyActiveTracked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='findGroupByGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findGroupByGroupId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GGroup;", "GetFindGroupByGroupId_Ljava_lang_String_Handler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		IGGroup FindGroupByGroupId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='isTracking' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GGroup']]"
		[Register ("isTracking", "(Lcom/belrovo/android/api/GGroup;)Z", "GetIsTracking_Lcom_belrovo_android_api_GGroup_Handler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		bool IsTracking (IGGroup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='isValidGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidGroup", "(Ljava/lang/String;)Z", "GetIsValidGroup_Ljava_lang_String_Handler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		bool IsValidGroup (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='startTracking' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GGroup']]"
		[Register ("startTracking", "(Lcom/belrovo/android/api/GGroup;)I", "GetStartTracking_Lcom_belrovo_android_api_GGroup_Handler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		int StartTracking (IGGroup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='startTrackingAll' and count(parameter)=0]"
		[Register ("startTrackingAll", "()V", "GetStartTrackingAllHandler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		void StartTrackingAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='stopTracking' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GGroup']]"
		[Register ("stopTracking", "(Lcom/belrovo/android/api/GGroup;)I", "GetStopTracking_Lcom_belrovo_android_api_GGroup_Handler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		int StopTracking (IGGroup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='stopTrackingAll' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("stopTrackingAll", "(Z)V", "GetStopTrackingAll_ZHandler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		void StopTrackingAll (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='validateGroupName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("validateGroupName", "(Ljava/lang/String;)I", "GetValidateGroupName_Ljava_lang_String_Handler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		int ValidateGroupName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroupManager']/method[@name='viewGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("viewGroup", "(Ljava/lang/String;)Lcom/belrovo/android/api/GGroup;", "GetViewGroup_Ljava_lang_String_Handler:com.belrovo.android.api.IGGroupManagerInvoker, EnRouteApi.Android")]
		IGGroup ViewGroup (string p0);

	}
}
