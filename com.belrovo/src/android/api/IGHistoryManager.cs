using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']"
	[Register("com/belrovo/android/api/GHistoryManager", "", "com.belrovo.android.api.IGHistoryManagerInvoker")]
	public partial interface IGHistoryManager : com.belrovo.android.core.GCommon
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='getCancellationTimeout' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='setCancellationTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		int CancellationTimeout {
			// Getter and setter are bound to two distinct Java methods, getCancellationTimeout and
			// setCancellationTimeout; both Register attributes are needed for the property to be
			// read-write.
			[Register ("getCancellationTimeout", "()I", "GetGetCancellationTimeoutHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			get;
			// Takes a Java int "(I)V"; the unit and allowed range are decided by the native side.
			[Register ("setCancellationTimeout", "(I)V", "GetSetCancellationTimeout_IHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='getExpirationMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='setExpirationMode' and count(parameter)=1 and parameter[1][@type='int']]"
		int ExpirationMode {
			// An int mode rather than an enum; the values are the library's constants.
			[Register ("getExpirationMode", "()I", "GetGetExpirationModeHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			get;
			// The setter's signature "(I)V" must keep the same int type as the getter, or the
			// property no longer maps to one Java pair.
			[Register ("setExpirationMode", "(I)V", "GetSetExpirationMode_IHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='isCancellationTimerEnabled' and count(parameter)=0]"
		bool IsCancellationTimerEnabled {
			// Only the flag is exposed; EnableCancellationTimer(bool) is the matching write path,
			// not a property setter.
			[Register ("isCancellationTimerEnabled", "()Z", "GetIsCancellationTimerEnabledHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='isSomeoneWatching' and count(parameter)=0]"
		bool IsSomeoneWatching {
			// Read-only status from the native side; no way to change it is bound here.
			[Register ("isSomeoneWatching", "()Z", "GetIsSomeoneWatchingHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='isSynced' and count(parameter)=0]"
		bool IsSynced {
			// Same Java name as IGGroupManager.isSynced, but resolved through
			// IGHistoryManagerInvoker, so the two are unrelated calls.
			[Register ("isSynced", "()Z", "GetIsSyncedHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='getLastViewTime' and count(parameter)=0]"
		long LastViewTime {
			// A Java long "()J" mapped to C# long; the time base is whatever the native library
			// uses.
			[Register ("getLastViewTime", "()J", "GetGetLastViewTimeHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='getTickets' and count(parameter)=0]"
		com.belrovo.android.core.GArray Tickets {
			// The tickets come back as an untyped GArray; the individual ticket lookups return the
			// concrete GTicket.
			[Register ("getTickets", "()Lcom/belrovo/android/core/GArray;", "GetGetTicketsHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='anyActive' and count(parameter)=0]"
		[Register ("anyActive", "()Z", "GetAnyActiveHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		bool AnyActive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='anyActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("anyActive", "(Z)Z", "GetAnyActive_ZHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		bool AnyActive (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='anyActive' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("anyActive", "(ZZ)Z", "GetAnyActive_ZZHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		bool AnyActive (bool p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='arePreSyncEventsEnabled' and count(parameter)=0]"
		[Register ("arePreSyncEventsEnabled", "()Z", "GetArePreSyncEventsEnabledHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		bool ArePreSyncEventsEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='canSend' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GInvite']]"
		[Register ("canSend", "(Lcom/belrovo/android/api/GInvite;)Z", "GetCanSend_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		bool CanSend (GInvite p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='enableCancellationTimer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableCancellationTimer", "(Z)V", "GetEnableCancellationTimer_ZHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		void EnableCancellationTimer (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='enablePreSyncEvents' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enablePreSyncEvents", "(Z)V", "GetEnablePreSyncEvents_ZHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		void EnablePreSyncEvents (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='findTicketByInviteCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findTicketByInviteCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetFindTicketByInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		GTicket FindTicketByInviteCode (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='findTicketByTicketId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findTicketByTicketId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetFindTicketByTicketId_Ljava_lang_String_Handler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		GTicket FindTicketByTicketId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		void Refresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='setXoAListener' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GXoAListener']]"
		[Register ("setXoAListener", "(Lcom/belrovo/android/api/GXoAListener;)V", "GetSetXoAListener_Lcom_belrovo_android_api_GXoAListener_Handler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		void SetXoAListener (IGXoAListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='simulateAddedEvents' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GEventListener']]"
		[Register ("simulateAddedEvents", "(Lcom/belrovo/android/api/GEventListener;)V", "GetSimulateAddedEvents_Lcom_belrovo_android_api_GEventListener_Handler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		void SimulateAddedEvents (IGEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GHistoryManager']/method[@name='triggerXoAUpdate' and count(parameter)=0]"
		[Register ("triggerXoAUpdate", "()V", "GetTriggerXoAUpdateHandler:com.belrovo.android.api.IGHistoryManagerInvoker, EnRouteApi.Android")]
		void TriggerXoAUpdate ();

	}
}
