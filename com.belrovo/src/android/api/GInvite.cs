using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GInvite", "", "com.belrovo.android.api.GInviteInvoker")]
	public interface GInvite : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// This binds GInvite's own getBrand and setBrand through GInviteInvoker handlers, separate
		/// from the GBelrovo Brand handlers that share the same method names. Each interface's
		/// connector strings must point to its own invoker.
		/// </summary>
		string Brand {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getBrand' and count(parameter)=0]"
			[Register ("getBrand", "()Ljava/lang/String;", "GetGetBrandHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='setBrand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBrand", "(Ljava/lang/String;)V", "GetSetBrand_Ljava_lang_String_Handler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// Read-only. The binding gives no way to set the code.
		/// </summary>
		string Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Java exposes this boolean as isCreateOnly and setCreateOnly. The binding folds the pair
		/// into one property without the "Is" prefix, so the C# name differs from the Java getter
		/// name.
		/// </summary>
		bool CreateOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='isCreateOnly' and count(parameter)=0]"
			[Register ("isCreateOnly", "()Z", "GetIsCreateOnlyHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='setCreateOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCreateOnly", "(Z)V", "GetSetCreateOnly_ZHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// "()J" returns a 64-bit long. No unit or epoch is stated here.
		/// </summary>
		long CreatedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getCreatedTime' and count(parameter)=0]"
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the binding interface IGServerError for the Java GServerError. Whether it is
		/// null when no error is present depends on the Java side.
		/// </summary>
		com.belrovo.android.api.IGServerError Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lcom/belrovo/android/api/GServerError;", "GetGetErrorHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// This is a long like CreatedTime. Callers should compare the two only if both share a
		/// unit.
		/// </summary>
		long LastViewTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getLastViewTime' and count(parameter)=0]"
			[Register ("getLastViewTime", "()J", "GetGetLastViewTimeHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Read-write. It is bound as separate getReference and setReference Java methods.
		/// </summary>
		string Reference {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getReference' and count(parameter)=0]"
			[Register ("getReference", "()Ljava/lang/String;", "GetGetReferenceHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='setReference' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setReference", "(Ljava/lang/String;)V", "GetSetReference_Ljava_lang_String_Handler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// The property type is the Java-backed GTicket class, not an interface, and the setter
		/// signature must keep "Lcom/belrovo/android/api/GTicket;".
		/// </summary>
		com.belrovo.android.api.GTicket RequestTicket {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getRequestTicket' and count(parameter)=0]"
			[Register ("getRequestTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetRequestTicketHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='setRequestTicket' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GTicket']]"
			[Register ("setRequestTicket", "(Lcom/belrovo/android/api/GTicket;)V", "GetSetRequestTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// "()I" is a 32-bit int whose meaning the interface does not define.
		/// </summary>
		int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		string Subtype {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getSubtype' and count(parameter)=0]"
			[Register ("getSubtype", "()Ljava/lang/String;", "GetGetSubtypeHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// ViewerUsers and ViewingUsers return the same IGInviteViewers type but bind different
		/// Java getters (getViewerUsers and getViewingUsers). Swapping the Register names would
		/// silently swap the lists.
		/// </summary>
		com.belrovo.android.api.IGInviteViewers ViewerUsers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getViewerUsers' and count(parameter)=0]"
			[Register ("getViewerUsers", "()Lcom/belrovo/android/api/GInviteViewers;", "GetGetViewerUsersHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Viewers and Viewing are int counts bound to separate Java getters. They sit alongside
		/// the IGInviteViewers lists, which are separate calls and may be read at different
		/// moments.
		/// </summary>
		int Viewers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getViewers' and count(parameter)=0]"
			[Register ("getViewers", "()I", "GetGetViewersHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		int Viewing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getViewing' and count(parameter)=0]"
			[Register ("getViewing", "()I", "GetGetViewingHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// This binds getViewingUsers. See ViewerUsers for the paired getter.
		/// </summary>
		com.belrovo.android.api.IGInviteViewers ViewingUsers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getViewingUsers' and count(parameter)=0]"
			[Register ("getViewingUsers", "()Lcom/belrovo/android/api/GInviteViewers;", "GetGetViewingUsersHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Java's isVisible and setVisible are merged into one bool property, with a Register
		/// attribute on each accessor.
		/// </summary>
		bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='applyBrand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("applyBrand", "(Ljava/lang/String;)V", "GetApplyBrand_Ljava_lang_String_Handler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")]
		void ApplyBrand (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/belrovo/android/api/GInvite;", "GetCloneHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")]
		com.belrovo.android.api.GInvite Clone ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='completeClientSideSend' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("completeClientSideSend", "(Z)Z", "GetCompleteClientSideSend_ZHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")]
		bool CompleteClientSideSend (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getAddress' and count(parameter)=0]"
		[Register ("getAddress", "()Ljava/lang/String;", "GetgetAddressHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")]
		string getAddress ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()I", "GetgetTypeHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")]
		int getType ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GInvite']/method[@name='initiateClientSideSend' and count(parameter)=0]"
		[Register ("initiateClientSideSend", "()Z", "GetInitiateClientSideSendHandler:com.belrovo.android.api.GInviteInvoker, EnRouteApi.Android")]
		bool InitiateClientSideSend ();

	}
}
