/*
 * Binds the Java ticket interface, which inherits an event sink, an event listener, the common
 * base and a comparable interface. Every member carries a Register attribute giving the Java
 * method, its JNI signature and a connector handler looked up by name on the invoker type named on
 * the interface. Java getters, and get/set pairs, surface as properties; everything else is a
 * method. Several members return Java class types through managed interfaces (IGTrack,
 * IGAppProfile, IGMap, IGDataRow). Parameters are only positional (p0, p1, p2).
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GTicket']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GTicket", "", "com.belrovo.android.api.GTicketInvoker")]
	public interface GTicket : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, global::com.belrovo.android.core.IGComparable {
		string Code {
			[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		GPlace Destination {
			[Register ("getDestination", "()Lcom/belrovo/android/api/GPlace;", "GetGetDestinationHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// This is a Java long read through getExpireTime. The binding fixes the type but not the
		/// unit.
		/// </summary>
		long ExpireTime {
			[Register ("getExpireTime", "()J", "GetGetExpireTimeHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The is-prefixed boolean getters with signature ()Z each become a read-only bool property
		/// named by capitalising the Java name.
		/// </summary>
		bool IsActive {
			[Register ("isActive", "()Z", "GetIsActiveHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		bool IsCompleted {
			[Register ("isCompleted", "()Z", "GetIsCompletedHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		bool IsMine {
			[Register ("isMine", "()Z", "GetIsMineHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		bool IsSibling {
			[Register ("isSibling", "()Z", "GetIsSiblingHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		bool IsSomeoneWatching {
			[Register ("isSomeoneWatching", "()Z", "GetIsSomeoneWatchingHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		bool IsVisible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		bool IsWatching {
			[Register ("isWatching", "()Z", "GetIsWatchingHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Name pairs getName with setName in one property. Each accessor has its own Register, so
		/// reading calls getName and assigning a string calls setName with it.
		/// </summary>
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// The JNI signature names the Java class GAppProfile, which must match Java exactly for
		/// the lookup. Managed code sees the same object through IGAppProfile.
		/// </summary>
		IGAppProfile Owner {
			[Register ("getOwner", "()Lcom/belrovo/android/api/GAppProfile;", "GetGetOwnerHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// PartnerIds is a Java Enumeration, walked with HasMoreElements and NextElement.
		/// </summary>
		Java.Util.IEnumeration PartnerIds {
			[Register ("getPartnerIds", "()Ljava/util/Enumeration;", "GetGetPartnerIdsHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		string Reference {
			[Register ("getReference", "()Ljava/lang/String;", "GetGetReferenceHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// RequestNoReply joins a Java boolean getter and setter. The setter signature (Z)V takes a
		/// boolean and returns nothing.
		/// </summary>
		bool RequestNoReply {
			[Register ("getRequestNoReply", "()Z", "GetGetRequestNoReplyHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
			[Register ("setRequestNoReply", "(Z)V", "GetSetRequestNoReply_ZHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] set;
		}

		string RequestScenario {
			[Register ("getRequestScenario", "()Ljava/lang/String;", "GetGetRequestScenarioHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
			[Register ("setRequestScenario", "(Ljava/lang/String;)V", "GetSetRequestScenario_Ljava_lang_String_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// RequestTicket returns another GTicket through this same binding, so its members work
		/// like this ticket's.
		/// </summary>
		GTicket RequestTicket {
			[Register ("getRequestTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetRequestTicketHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Route and Track share the JNI return type GTrack and both surface as IGTrack, but each
		/// reads a different Java getter.
		/// </summary>
		IGTrack Route {
			[Register ("getRoute", "()Lcom/belrovo/android/api/GTrack;", "GetGetRouteHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		long StartTime {
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// State is a raw Java int with no enum in the binding, so its values are whatever the Java
		/// side defines.
		/// </summary>
		int State {
			[Register ("getState", "()I", "GetGetStateHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		IGTrack Track {
			[Register ("getTrack", "()Lcom/belrovo/android/api/GTrack;", "GetGetTrackHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		IGTravelMode TravelMode {
			[Register ("getTravelMode", "()Lcom/belrovo/android/api/GTravelMode;", "GetGetTravelModeHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		GUser User {
			[Register ("getUser", "()Lcom/belrovo/android/api/GUser;", "GetGetUserHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Visibility is read as a core GPrimitive and has no setter in the property. Writing goes
		/// through SetVisibility, which takes two strings and returns a boolean.
		/// </summary>
		com.belrovo.android.core.GPrimitive Visibility {
			[Register ("getVisibility", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetVisibilityHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// addInvite, CanAddInvite and DeleteInvite all take a GInvite and return a Java boolean.
		/// Their managed names differ in casing, with addInvite staying lower case, so search for
		/// both forms when tracing calls.
		/// </summary>
		[Register ("addInvite", "(Lcom/belrovo/android/api/GInvite;)Z", "GetaddInvite_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool addInvite(GInvite p0);

		/// <summary>
		/// Per the signature, appendData takes a long, a string and a GPrimitive in that order and
		/// returns a boolean.
		/// </summary>
		[Register ("appendData", "(JLjava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z", "GetappendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool appendData(long p0, string p1, com.belrovo.android.core.GPrimitive p2);

		[Register ("canAddInvite", "(Lcom/belrovo/android/api/GInvite;)Z", "GetCanAddInvite_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool CanAddInvite(GInvite p0);

		/// <summary>
		/// The signature (ZZ)Z takes two Java booleans; their meaning is known only by position.
		/// </summary>
		[Register ("clear", "(ZZ)Z", "GetClear_ZZHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool Clear(bool p0, bool p1);

		/// <summary>
		/// This is the Java clone method returning a GTicket; it is not .NET ICloneable.
		/// </summary>
		[Register ("clone", "()Lcom/belrovo/android/api/GTicket;", "GetCloneHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		GTicket Clone();

		[Register ("deleteInvite", "(Lcom/belrovo/android/api/GInvite;)Z", "GetDeleteInvite_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool DeleteInvite(GInvite p0);

		[Register ("deleteTicket", "()Z", "GetDeleteTicketHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool DeleteTicket();

		/// <summary>
		/// expire and extend keep their lower-case Java names. extend takes a Java long, signature
		/// (J)Z.
		/// </summary>
		[Register ("expire", "()Z", "GetexpireHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool expire();

		[Register ("extend", "(J)Z", "Getextend_JHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool extend(long p0);

		/// <summary>
		/// The three FindInvite lookups return a GInvite by an address string, a code string or an
		/// int type. Their JNI signatures keep them distinct.
		/// </summary>
		[Register ("findInviteByAddress", "(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", "GetFindInviteByAddress_Ljava_lang_String_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		GInvite FindInviteByAddress(string p0);

		[Register ("findInviteByCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;", "GetFindInviteByCode_Ljava_lang_String_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		GInvite FindInviteByCode(string p0);

		[Register ("findInviteByType", "(I)Lcom/belrovo/android/api/GInvite;", "GetFindInviteByType_IHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		GInvite FindInviteByType(int p0);

		[Register ("getDuration", "()J", "GetgetDurationHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		long getDuration();

		[Register ("getEta", "()J", "GetgetEtaHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		long getEta();

		[Register ("getId", "()Ljava/lang/String;", "GetgetIdHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		string getId();

		[Register ("getInvites", "()Lcom/belrovo/android/core/GArray;", "GetgetInvitesHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		com.belrovo.android.core.GArray getInvites();

		/// <summary>
		/// The signature returns the Java class GMap, exposed here as IGMap. The long argument is
		/// passed as a Java long.
		/// </summary>
		[Register ("getPartnerData", "(J)Lcom/belrovo/android/core/GMap;", "GetGetPartnerData_JHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		com.belrovo.android.core.IGMap GetPartnerData(long p0);

		[Register ("getProperty", "(JLjava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "GetGetProperty_JLjava_lang_String_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		com.belrovo.android.core.GPrimitive GetProperty(long p0, string p1);

		/// <summary>
		/// This takes the same long and string arguments as GetProperty, but the result is a
		/// GDataRow surfaced as IGDataRow.
		/// </summary>
		[Register ("getPropertyData", "(JLjava/lang/String;)Lcom/belrovo/android/api/GDataRow;", "GetGetPropertyData_JLjava_lang_String_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		IGDataRow GetPropertyData(long p0, string p1);

		/// <summary>
		/// Per the signature, modify takes a long, a string and a GPlace and returns a boolean.
		/// </summary>
		[Register ("modify", "(JLjava/lang/String;Lcom/belrovo/android/api/GPlace;)Z", "Getmodify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool modify(long p0, string p1, GPlace p2);

		[Register ("own", "()Z", "GetOwnHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool Own();

		/// <summary>
		/// SetOwnership returns nothing (V) and takes a string followed by a GPrimitive.
		/// </summary>
		[Register ("setOwnership", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V", "GetSetOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		void SetOwnership(string p0, com.belrovo.android.core.GPrimitive p1);

		/// <summary>
		/// This interface has no matching getter. The end time is written only through this method,
		/// as a Java long.
		/// </summary>
		[Register ("setRequestEndTime", "(J)V", "GetSetRequestEndTime_JHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		void SetRequestEndTime(long p0);

		[Register ("setVisibility", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetVisibility_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		bool SetVisibility(string p0, string p1);

		/// <summary>
		/// updateEta takes a Java long and returns nothing; getEta above reads a long back.
		/// </summary>
		[Register ("updateEta", "(J)V", "GetupdateEta_JHandler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		void updateEta(long p0);

		/// <summary>
		/// UpdateRoute takes an IGTrack, which the signature passes to Java as the class GTrack.
		/// </summary>
		[Register ("updateRoute", "(Lcom/belrovo/android/api/GTrack;)V", "GetUpdateRoute_Lcom_belrovo_android_api_GTrack_Handler:com.belrovo.android.api.GTicketInvoker, EnRouteApi.Android")]
		void UpdateRoute(IGTrack p0);
	}
}
