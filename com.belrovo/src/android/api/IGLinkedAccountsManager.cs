using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']"
	[Register("com/belrovo/android/api/GLinkedAccountsManager", "", "com.belrovo.android.api.IGLinkedAccountsManagerInvoker")]
	public partial interface IGLinkedAccountsManager : IGEventSink, com.belrovo.android.core.GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='getAccounts' and count(parameter)=0]"
		com.belrovo.android.core.GArray Accounts {
			// An untyped GArray of accounts; GetAccount(string) gives typed lookup of a single
			// one.
			[Register ("getAccounts", "()Lcom/belrovo/android/core/GArray;", "GetGetAccountsHandler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='isSynced' and count(parameter)=0]"
		bool IsSynced {
			// Same Java name as the other managers' isSynced, resolved through
			// IGLinkedAccountsManagerInvoker.
			[Register ("isSynced", "()Z", "GetIsSyncedHandler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='canSend' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GInvite']]"
		[Register ("canSend", "(Lcom/belrovo/android/api/GInvite;)Z", "GetCanSend_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		bool CanSend (GInvite p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='confirm' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("confirm", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GEventSink;", "GetConfirm_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		IGEventSink Confirm (string p0, com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='getAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAccount", "(Ljava/lang/String;)Lcom/belrovo/android/api/GLinkedAccount;", "GetGetAccount_Ljava_lang_String_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		IGLinkedAccount GetAccount (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='getAccountProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getAccountProperty", "(Ljava/lang/String;Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "GetGetAccountProperty_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		com.belrovo.android.core.GPrimitive GetAccountProperty (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='getCount' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getCount", "(Z)I", "GetGetCount_ZHandler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		int GetCount (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='link' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("link", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GLinkedAccount;", "GetLink_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		IGLinkedAccount Link (string p0, com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='link' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive'] and parameter[3][@type='boolean']]"
		[Register ("link", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;Z)Lcom/belrovo/android/api/GLinkedAccount;", "GetLink_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ZHandler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		IGLinkedAccount Link (string p0, com.belrovo.android.core.GPrimitive p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()Z", "GetRefreshHandler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		bool Refresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='refresh' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("refresh", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GLinkedAccount;", "GetRefresh_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		IGLinkedAccount Refresh (string p0, com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='setAccountProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("setAccountProperty", "(Ljava/lang/String;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V", "GetSetAccountProperty_Ljava_lang_String_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		void SetAccountProperty (string p0, string p1, com.belrovo.android.core.GPrimitive p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GLinkedAccountsManager']/method[@name='unlink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlink", "(Ljava/lang/String;)Lcom/belrovo/android/api/GLinkedAccount;", "GetUnlink_Ljava_lang_String_Handler:com.belrovo.android.api.IGLinkedAccountsManagerInvoker, EnRouteApi.Android")]
		IGLinkedAccount Unlink (string p0);

	}
}
