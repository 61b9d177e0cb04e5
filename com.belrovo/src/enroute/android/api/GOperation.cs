using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GOperation", "", "com.belrovo.enroute.android.api.GOperationInvoker")]
	public partial interface GOperation : global::com.belrovo.android.core.GCommon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='applyTicketMetadata' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GArray']]"
		[global::Android.Runtime.Register ("applyTicketMetadata", "(Lcom/belrovo/android/core/GArray;)V", "GetApplyTicketMetadata_Lcom_belrovo_android_core_GArray_Handler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		void ApplyTicketMetadata (global::com.belrovo.android.core.GArray p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='getId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getId", "()J", "GetgetIdHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		long getId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='getInviteCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getInviteCode", "()Ljava/lang/String;", "GetgetInviteCodeHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		string getInviteCode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='getInviteUrl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getInviteUrl", "()Ljava/lang/String;", "GetgetInviteUrlHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		string getInviteUrl ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='getStartTime' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStartTime", "()J", "GetgetStartTimeHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		long getStartTime ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='getState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getState", "()I", "GetgetStateHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		int getState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='getTaskId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTaskId", "()J", "GetgetTaskIdHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		long getTaskId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='getTicketId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTicketId", "()Ljava/lang/String;", "GetgetTicketIdHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		string getTicketId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='setTicketEta' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setTicketEta", "(J)V", "GetsetTicketEta_JHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		void setTicketEta (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/method[@name='setTicketVisibile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setTicketVisibile", "(Z)V", "GetSetTicketVisibile_ZHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
		void SetTicketVisibile (bool p0);

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/property[@name='isTicketVisible']"
		bool IsTicketVisible {
			// Binds this getter to the Java method isTicketVisible, which takes no arguments and
			// returns a Java boolean ("()Z"). The name and JNI signature must match the Java side
			// exactly, or the method lookup fails at run time. The property is read-only here;
			// writes go through SetTicketVisibile. The handler named after the colon must exist on
			// GOperationInvoker in the EnRouteApi.Android assembly, so renaming either one breaks
			// the binding.
			[global::Android.Runtime.Register ("isTicketVisible", "()Z", "GetIsTicketVisibleHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOperation']/property[@name='ticket']"
		global::com.belrovo.android.api.GTicket Ticket {
			// The returned GTicket lives in com.belrovo.android.api, not in this namespace, and
			// the JNI signature spells out that package path. Moving GTicket on the Java side
			// therefore means updating both the signature and the C# return type. GTask and
			// IGActiveAgent bind a getTicket with the same signature, each through its own invoker
			// handler.
			[global::Android.Runtime.Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.enroute.android.api.GOperationInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
