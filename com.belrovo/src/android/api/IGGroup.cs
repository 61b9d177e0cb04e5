using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']"
	[Register("com/belrovo/android/api/GGroup", "", "com.belrovo.android.api.IGGroupInvoker")]
	public partial interface IGGroup : IGEventSink, com.belrovo.android.core.GCommon
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='getAvatar' and count(parameter)=0]"
		IGImage Avatar {
			// The JNI signature must match the Java method exactly; a mismatch is only found at
			// runtime, when the invoker fails to resolve the method.
			[Register ("getAvatar", "()Lcom/belrovo/android/api/GImage;", "GetGetAvatarHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// The connector string names the handler on IGGroupInvoker in the EnRouteApi.Android
			// assembly; renaming the invoker or assembly breaks the binding.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='getInvites' and count(parameter)=0]"
		com.belrovo.android.core.GArray Invites {
			// Returns the untyped GArray wrapper, so callers must cast each element themselves.
			[Register ("getInvites", "()Lcom/belrovo/android/core/GArray;", "GetGetInvitesHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='getMembers' and count(parameter)=0]"
		com.belrovo.android.core.GArray Members {
			// This parameterless getter and GetMembers(bool) both map to Java getMembers; the JNI
			// signatures "()" and "(Z)" are what keep the two overloads apart.
			[Register ("getMembers", "()Lcom/belrovo/android/core/GArray;", "GetGetMembersHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// Only getters are bound, so changing the name goes through Modify rather than a
			// setter.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='getState' and count(parameter)=0]"
		int State {
			// Exposed as a raw int from "()I"; no enum is bound here, so callers compare against
			// the library's own constants.
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='clearInvites' and count(parameter)=0]"
		[Register ("clearInvites", "()V", "GetClearInvitesHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
		void ClearInvites ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='findMemberByUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findMemberByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GGroupMember;", "GetFindMemberByUserId_Ljava_lang_String_Handler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
		IGGroupMember FindMemberByUserId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='getMembers' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getMembers", "(Z)Lcom/belrovo/android/core/GArray;", "GetGetMembers_ZHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
		com.belrovo.android.core.GArray GetMembers (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='leave' and count(parameter)=0]"
		[Register ("leave", "()V", "GetLeaveHandler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
		void Leave ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='modify' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.api.GImage']]"
		[Register ("modify", "(Ljava/lang/String;Lcom/belrovo/android/api/GImage;)V", "GetModify_Ljava_lang_String_Lcom_belrovo_android_api_GImage_Handler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
		void Modify (string p0, IGImage p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GGroup']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.belrovo.android.api.GInvite'] and parameter[2][@type='java.lang.String']]"
		[Register ("send", "(Lcom/belrovo/android/api/GInvite;Ljava/lang/String;)Z", "GetSend_Lcom_belrovo_android_api_GInvite_Ljava_lang_String_Handler:com.belrovo.android.api.IGGroupInvoker, EnRouteApi.Android")]
		bool Send (GInvite p0, string p1);

	}
}
