/*
 * Declares the managed view of the Java GTaskManager. It covers lookups by id or ticket,
 * collections of tasks and operations returned as GArray, and calls that start tasks, set phases,
 * complete operations and update task metadata. Every member is a Register-bound Java method whose
 * JNI signature fixes its argument and return types. The interface inherits the contract of
 * GSource.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GTaskManager']"
	[global::Android.Runtime.Register ("com/belrovo/enroute/android/api/GTaskManager", "", "com.belrovo.enroute.android.api.GTaskManagerInvoker")]
	public interface GTaskManager : global::com.belrovo.android.toolbox.listener.GSource {
		/// <summary>
		/// Takes a GTask, a string and a GPrimitive, and returns void; the C# name is Pascal-cased
		/// while the Java name is addOrUpdateMetadataItem.
		/// </summary>
		[Register ("addOrUpdateMetadataItem", "(Lcom/belrovo/enroute/android/api/GTask;Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V", "GetAddOrUpdateMetadataItem_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		void AddOrUpdateMetadataItem (global::com.belrovo.enroute.android.api.GTask p0, string p1, global::com.belrovo.android.core.GPrimitive p2);

		/// <summary>
		/// completeOperation, setTaskPhase and both startTask overloads return Java booleans (Z).
		/// </summary>
		[Register ("completeOperation", "(Lcom/belrovo/enroute/android/api/GOperation;)Z", "GetcompleteOperation_Lcom_belrovo_enroute_android_api_GOperation_Handler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		bool completeOperation (global::com.belrovo.enroute.android.api.GOperation p0);

		[Register ("findOperationByTicket", "(Lcom/belrovo/android/api/GTicket;)Lcom/belrovo/enroute/android/api/GOperation;", "GetFindOperationByTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GOperation FindOperationByTicket (global::com.belrovo.android.api.GTicket p0);

		/// <summary>
		/// The id is a Java long (J), so the 64-bit C# long passes through without narrowing.
		/// </summary>
		[Register ("findTaskById", "(J)Lcom/belrovo/enroute/android/api/GTask;", "GetfindTaskById_JHandler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GTask findTaskById (long p0);

		/// <summary>
		/// getActiveOperations, getPendingTasks and getTasks each return the same GArray type, and
		/// their signatures carry no element type.
		/// </summary>
		[Register ("getActiveOperations", "()Lcom/belrovo/android/core/GArray;", "GetgetActiveOperationsHandler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray getActiveOperations ();

		[Register ("getCardMessagesForTask", "(Lcom/belrovo/enroute/android/api/GTask;)Lcom/belrovo/android/api/GCardMessages;", "GetgetCardMessagesForTask_Lcom_belrovo_enroute_android_api_GTask_Handler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GCardMessages getCardMessagesForTask (global::com.belrovo.enroute.android.api.GTask p0);

		[Register ("getPendingTasks", "()Lcom/belrovo/android/core/GArray;", "GetgetPendingTasksHandler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray getPendingTasks ();

		[Register ("getTasks", "()Lcom/belrovo/android/core/GArray;", "GetgetTasksHandler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray getTasks ();

		/// <summary>
		/// Refresh is Pascal-cased here, unlike refresh on GEnRouteManager, so its connector is
		/// GetRefreshHandler; the Java method is still refresh with signature ()V.
		/// </summary>
		[Register ("refresh", "()V", "GetRefreshHandler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		void Refresh ();

		[Register ("setTaskPhase", "(Lcom/belrovo/enroute/android/api/GTask;Ljava/lang/String;)Z", "GetsetTaskPhase_Lcom_belrovo_enroute_android_api_GTask_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		bool setTaskPhase (global::com.belrovo.enroute.android.api.GTask p0, string p1);

		[Register ("startTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z", "GetstartTask_Lcom_belrovo_enroute_android_api_GTask_Handler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		bool startTask (global::com.belrovo.enroute.android.api.GTask p0);

		/// <summary>
		/// This overload differs from the one above only by a trailing Java int; the signatures
		/// ending ;)Z and ;I)Z, and the _I suffix on the connector, keep the two apart.
		/// </summary>
		[Register ("startTask", "(Lcom/belrovo/enroute/android/api/GTask;I)Z", "GetstartTask_Lcom_belrovo_enroute_android_api_GTask_IHandler:com.belrovo.enroute.android.api.GTaskManagerInvoker, EnRouteApi.Android")]
		bool startTask (global::com.belrovo.enroute.android.api.GTask p0, int p1);
	}
}
