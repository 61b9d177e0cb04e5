/*
 * Binds the Java interface com/belrovo/enroute/android/api/GTask to C# as a GCommon. Each member's
 * Register attribute holds the Java name, its JNI signature and a connector of the form handler
 * name, colon, GTaskInvoker, then the EnRouteApi.Android assembly. The handler is looked up on
 * that invoker type, so renaming the invoker or the assembly means changing every connector. getId
 * and getDueTime return a Java long (J), getState returns an int (I), and the string getters use
 * Ljava/lang/String;. getOperation links a task to the GOperation binding in this namespace, while
 * CardId, Metadata and Ticket are read-only properties.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GTask", "", "com.belrovo.enroute.android.api.GTaskInvoker")]
	public partial interface GTask : global::com.belrovo.android.core.GCommon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/method[@name='getDescription' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetgetDescriptionHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
		string getDescription ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/method[@name='getDueTime' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDueTime", "()J", "GetgetDueTimeHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
		long getDueTime ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/method[@name='getForeignId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getForeignId", "()Ljava/lang/String;", "GetgetForeignIdHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
		string getForeignId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/method[@name='getId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getId", "()J", "GetgetIdHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
		long getId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/method[@name='getOperation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getOperation", "()Lcom/belrovo/enroute/android/api/GOperation;", "GetgetOperationHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GOperation getOperation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/method[@name='getPhase' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPhase", "()Ljava/lang/String;", "GetgetPhaseHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
		string getPhase ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/method[@name='getState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getState", "()I", "GetgetStateHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
		int getState ();

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/property[@name='cardId']"
		string CardId {
			// CardId is a get-only property over the Java getter getCardId. No setter is bound, so
			// managed code can read the card id through this interface but cannot change it.
			[global::Android.Runtime.Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/property[@name='metadata']"
		global::com.belrovo.android.core.GArray Metadata {
			// Metadata comes back as the untyped GArray container from com.belrovo.android.core,
			// so the signature gives no element type. Callers must check or convert each entry
			// themselves. GOperation.ApplyTicketMetadata takes this same GArray type.
			[global::Android.Runtime.Register ("getMetadata", "()Lcom/belrovo/android/core/GArray;", "GetGetMetadataHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTask']/property[@name='ticket']"
		global::com.belrovo.android.api.GTicket Ticket {
			// The handler name GetGetTicketHandler is resolved on GTaskInvoker, not on another
			// interface's invoker. It must match a handler on that type even though the Java name
			// and signature are the same elsewhere.
			[global::Android.Runtime.Register ("getTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetTicketHandler:com.belrovo.enroute.android.api.GTaskInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
