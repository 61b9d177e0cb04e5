/*
 * Gives C# read-only access to a Java GOrgConfig object: every property has only a getter and
 * every method takes no arguments, so nothing here changes the underlying values. Each member is
 * tied by its Register attribute to an exact Java method name and JNI descriptor, and a call on an
 * instance goes to the Java object it wraps. Numeric settings arrive as 64-bit longs, switches as
 * booleans, phase values such as InitialPhase as strings, and profiles as untyped GPrimitive,
 * GArray or GHashtable values that callers must inspect themselves.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']"
	[Register ("com/belrovo/enroute/android/api/GOrgConfig", "", "com.belrovo.enroute.android.api.IGOrgConfigInvoker")]
	public interface IGOrgConfig : global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Descriptor ()J returns a Java long, bound to C# long; nothing in the binding fixes the
		/// timeout's unit, so callers must not assume one when converting it to a TimeSpan.
		/// </summary>
		long ActiveSessionTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getActiveSessionTimeout' and count(parameter)=0]"
			[Register ("getActiveSessionTimeout", "()J", "GetGetActiveSessionTimeoutHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns a GPrimitive rather than a typed class, so any fields inside it must be read
		/// through GPrimitive's own accessors; the Java name getAdvancedXoaProfile must stay exact
		/// in the Register string or the lookup fails.
		/// </summary>
		global::com.belrovo.android.core.GPrimitive AdvancedXoaProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getAdvancedXoaProfile' and count(parameter)=0]"
			[Register ("getAdvancedXoaProfile", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetAdvancedXoaProfileHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Like InitialPhase and FinalPhase it is a plain string, so comparing it with a GPickup's
		/// Phase or a SetPickupPhase argument is a string comparison with no enum to catch spelling
		/// differences.
		/// </summary>
		string ArrivalPhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getArrivalPhase' and count(parameter)=0]"
			[Register ("getArrivalPhase", "()Ljava/lang/String;", "GetGetArrivalPhaseHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Paired in name with ShouldAutoFinish, but the two are separate JNI calls, so a caller
		/// reading both gets two independent reads of the Java object.
		/// </summary>
		long AutoFinishDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getAutoFinishDuration' and count(parameter)=0]"
			[Register ("getAutoFinishDuration", "()J", "GetGetAutoFinishDurationHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Another ()J getter; a Java long reaches 9,223,372,036,854,775,807, far beyond int's
		/// 2,147,483,647, so storing this value in an int can silently truncate it.
		/// </summary>
		long AutoRefreshPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getAutoRefreshPeriod' and count(parameter)=0]"
			[Register ("getAutoRefreshPeriod", "()J", "GetGetAutoRefreshPeriodHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Typed long, not double, so the radius carries only whole units; TaskGeofenceRadius uses
		/// the same ()J descriptor.
		/// </summary>
		long BaseGeofenceRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getBaseGeofenceRadius' and count(parameter)=0]"
			[Register ("getBaseGeofenceRadius", "()J", "GetGetBaseGeofenceRadiusHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// In the descriptor ()Ljava/lang/String; the L...; form names a Java class by its
		/// slash-separated path; the C# side sees an ordinary string.
		/// </summary>
		string BrandingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getBrandingId' and count(parameter)=0]"
			[Register ("getBrandingId", "()Ljava/lang/String;", "GetGetBrandingIdHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns a GArray with no element type, unlike the single-string InitialPhase,
		/// ArrivalPhase and FinalPhase getters, so each element must be cast by the caller.
		/// </summary>
		global::com.belrovo.android.core.GArray CompletionPhases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getCompletionPhases' and count(parameter)=0]"
			[Register ("getCompletionPhases", "()Lcom/belrovo/android/core/GArray;", "GetGetCompletionPhasesHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The connector after the descriptor names GetGetDefaultDurationHandler on
		/// IGOrgConfigInvoker in assembly EnRouteApi.Android, and that handler name must match for
		/// the member to be wired up, even when the Java method is unchanged.
		/// </summary>
		long DefaultDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getDefaultDuration' and count(parameter)=0]"
			[Register ("getDefaultDuration", "()J", "GetGetDefaultDurationHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// IGEtaPlanner.Query also takes a long as its third argument, but nothing in these
		/// interfaces ties that argument to this period, so don't assume the two share a unit.
		/// </summary>
		long EtaQueryPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getEtaQueryPeriod' and count(parameter)=0]"
			[Register ("getEtaQueryPeriod", "()J", "GetGetEtaQueryPeriodHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The Java getter getFinalPhase becomes the C# property FinalPhase by dropping the get
		/// prefix; the Register string, not the C# name, decides which Java method is called.
		/// </summary>
		string FinalPhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getFinalPhase' and count(parameter)=0]"
			[Register ("getFinalPhase", "()Ljava/lang/String;", "GetGetFinalPhaseHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// No setter is bound, so the initial phase can't be changed through this interface.
		/// </summary>
		string InitialPhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getInitialPhase' and count(parameter)=0]"
			[Register ("getInitialPhase", "()Ljava/lang/String;", "GetGetInitialPhaseHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The Java name isDeviceSupportEnabled keeps its is prefix on the C# property; descriptor
		/// ()Z is a JNI boolean, mapped to C# bool.
		/// </summary>
		bool IsDeviceSupportEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='isDeviceSupportEnabled' and count(parameter)=0]"
			[Register ("isDeviceSupportEnabled", "()Z", "GetIsDeviceSupportEnabledHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Nothing in this interface makes the phase getters depend on this flag, so callers decide
		/// whether to check it before reading InitialPhase or CompletionPhases.
		/// </summary>
		bool IsPhaseSupportEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='isPhaseSupportEnabled' and count(parameter)=0]"
			[Register ("isPhaseSupportEnabled", "()Z", "GetIsPhaseSupportEnabledHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The IGPickupManager methods take no such flag as an argument, so any gating of pickup
		/// features on it is done by the caller.
		/// </summary>
		bool IsPickupEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='isPickupEnabled' and count(parameter)=0]"
			[Register ("isPickupEnabled", "()Z", "GetIsPickupEnabledHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Bound to isRoutingEnabled with descriptor ()Z; RoutingProfile is a separate GPrimitive
		/// read, so checking this flag doesn't load the profile.
		/// </summary>
		bool IsRoutingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='isRoutingEnabled' and count(parameter)=0]"
			[Register ("isRoutingEnabled", "()Z", "GetIsRoutingEnabledHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// SessionControlMode is a separate string getter, so a caller that reads both this flag
		/// and the mode makes two JNI calls.
		/// </summary>
		bool IsSessionModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='isSessionModeEnabled' and count(parameter)=0]"
			[Register ("isSessionModeEnabled", "()Z", "GetIsSessionModeEnabledHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Boolean companion to VoipProfile; reading this flag doesn't read the profile.
		/// </summary>
		bool IsVoipEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='isVoipEnabled' and count(parameter)=0]"
			[Register ("isVoipEnabled", "()Z", "GetIsVoipEnabledHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long bound to getMinimumSessionDuration; if it is compared with a session's StartTime,
		/// also a long, both must use the same unit, which the binding doesn't state.
		/// </summary>
		long MinimumSessionDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getMinimumSessionDuration' and count(parameter)=0]"
			[Register ("getMinimumSessionDuration", "()J", "GetGetMinimumSessionDurationHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns a GHashtable from the com.belrovo.android.hal package rather than a .NET
		/// dictionary, with no key or value types, so entries must be cast by the caller; the
		/// descriptor path must name that hal class exactly.
		/// </summary>
		global::com.belrovo.android.hal.GHashtable PhaseConfigMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getPhaseConfigMap' and count(parameter)=0]"
			[Register ("getPhaseConfigMap", "()Lcom/belrovo/android/hal/GHashtable;", "GetGetPhaseConfigMapHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Same untyped GPrimitive return as AdvancedXoaProfile and VoipProfile, bound through the
		/// same descriptor form.
		/// </summary>
		global::com.belrovo.android.core.GPrimitive RoutingProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getRoutingProfile' and count(parameter)=0]"
			[Register ("getRoutingProfile", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetRoutingProfileHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The mode is a free string rather than an int or enum, so the set of accepted values
		/// isn't checked on the C# side.
		/// </summary>
		string SessionControlMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getSessionControlMode' and count(parameter)=0]"
			[Register ("getSessionControlMode", "()Ljava/lang/String;", "GetGetSessionControlModeHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Another ()J getter; an unchecked cast to int keeps only the low 32 bits, so
		/// 4,294,967,297 would become 1.
		/// </summary>
		long StopDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getStopDuration' and count(parameter)=0]"
			[Register ("getStopDuration", "()J", "GetGetStopDurationHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Same long type as BaseGeofenceRadius; the binding keeps the two as separate Java calls
		/// and doesn't relate one to the other.
		/// </summary>
		long TaskGeofenceRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getTaskGeofenceRadius' and count(parameter)=0]"
			[Register ("getTaskGeofenceRadius", "()J", "GetGetTaskGeofenceRadiusHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The descriptor ()Lcom/belrovo/android/core/GPrimitive; must match the Java return type
		/// exactly, because JNI method lookup includes the return type in the signature.
		/// </summary>
		global::com.belrovo.android.core.GPrimitive VoipProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='getVoipProfile' and count(parameter)=0]"
			[Register ("getVoipProfile", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetVoipProfileHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")] get;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='areCardsEnabled' and count(parameter)=0]"
		[Register ("areCardsEnabled", "()Z", "GetAreCardsEnabledHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool AreCardsEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='asPrimitive' and count(parameter)=0]"
		[Register ("asPrimitive", "()Lcom/belrovo/android/core/GPrimitive;", "GetAsPrimitiveHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GPrimitive AsPrimitive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='shouldAutoExtend' and count(parameter)=0]"
		[Register ("shouldAutoExtend", "()Z", "GetShouldAutoExtendHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool ShouldAutoExtend ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='shouldAutoFinish' and count(parameter)=0]"
		[Register ("shouldAutoFinish", "()Z", "GetShouldAutoFinishHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool ShouldAutoFinish ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='shouldAutoRefresh' and count(parameter)=0]"
		[Register ("shouldAutoRefresh", "()Z", "GetShouldAutoRefreshHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool ShouldAutoRefresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='shouldCompleteArrivedTask' and count(parameter)=0]"
		[Register ("shouldCompleteArrivedTask", "()Z", "GetShouldCompleteArrivedTaskHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool ShouldCompleteArrivedTask ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='shouldConfirmDuration' and count(parameter)=0]"
		[Register ("shouldConfirmDuration", "()Z", "GetShouldConfirmDurationHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool ShouldConfirmDuration ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='shouldKeepLocationAlive' and count(parameter)=0]"
		[Register ("shouldKeepLocationAlive", "()Z", "GetShouldKeepLocationAliveHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool ShouldKeepLocationAlive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GOrgConfig']/method[@name='shouldShareSpeed' and count(parameter)=0]"
		[Register ("shouldShareSpeed", "()Z", "GetShouldShareSpeedHandler:com.belrovo.enroute.android.api.IGOrgConfigInvoker, EnRouteApi.Android")]
		bool ShouldShareSpeed ();

	}
}
