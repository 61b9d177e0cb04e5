/*
 * Managed surface of the Java GConfig object, which is also an event sink and an event listener.
 * Some settings are read-only getters, and some pair a Java getter and setter into one C#
 * property. Others can be written only through explicit methods, such as AllowLocationSharing or
 * SetCardsEnabled. Save is bound as its own call, apart from every setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GConfig", "", "com.belrovo.android.api.IGConfigInvoker")]
	public interface IGConfig : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		long AccountCreationTime {
			[Register ("getAccountCreationTime", "()J", "GetGetAccountCreationTimeHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		global::com.belrovo.android.core.GPrimitive Contents {
			[Register ("getContents", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetContentsHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// isDebug and setDebug are merged into one C# property because the binding treats a Java
		/// boolean getter with the is prefix like a get prefix.
		/// </summary>
		bool Debug {
			[Register ("isDebug", "()Z", "GetIsDebugHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
			[Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// The setter signature (I)V takes a Java int, not a boolean, so any 32-bit value can be
		/// passed. This binding places no limit on the range.
		/// </summary>
		int DeleteAfterComplete {
			[Register ("getDeleteAfterComplete", "()I", "GetGetDeleteAfterCompleteHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
			[Register ("setDeleteAfterComplete", "(I)V", "GetSetDeleteAfterComplete_IHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] set;
		}

		string DeviceId {
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		bool DiagnosticDataEnabled {
			[Register ("isDiagnosticDataEnabled", "()Z", "GetIsDiagnosticDataEnabledHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
			[Register ("setDiagnosticDataEnabled", "(Z)V", "GetSetDiagnosticDataEnabled_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// DirectionsProvider has no C# setter because its Java writer, setDirectionsProvider,
		/// returns a boolean. A property setter has to return void, so that writer is bound as a
		/// separate method further down.
		/// </summary>
		global::com.belrovo.android.core.GPrimitive DirectionsProvider {
			[Register ("getDirectionsProvider", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetDirectionsProviderHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// This is also a plain Java int on both getter and setter, with no range check in the
		/// binding.
		/// </summary>
		int ExpireOnArrival {
			[Register ("getExpireOnArrival", "()I", "GetGetExpireOnArrivalHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
			[Register ("setExpireOnArrival", "(I)V", "GetSetExpireOnArrival_IHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] set;
		}

		long InviteLifetime {
			[Register ("getInviteLifetime", "()J", "GetGetInviteLifetimeHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// These Is* properties are read-only in C#. The writers bound nearby, such as
		/// AllowLocationSharing, AllowSpeedSharing and SetAutoWatchPublicGroup, are methods, and
		/// the Java side decides their effect on these values.
		/// </summary>
		bool IsPublicGroupAutoWatched {
			[Register ("isPublicGroupAutoWatched", "()Z", "GetIsPublicGroupAutoWatchedHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		bool IsSharingLocation {
			[Register ("isSharingLocation", "()Z", "GetIsSharingLocationHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		bool IsSharingSpeed {
			[Register ("isSharingSpeed", "()Z", "GetIsSharingSpeedHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		int MaximumNicknameLength {
			[Register ("getMaximumNicknameLength", "()I", "GetGetMaximumNicknameLengthHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// InviteLifetime, MaximumTicketDuration and TrackTrimLength are Java longs according to
		/// their ()J signatures. The binding does not state their units.
		/// </summary>
		long MaximumTicketDuration {
			[Register ("getMaximumTicketDuration", "()J", "GetGetMaximumTicketDurationHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		int PostRatePeriod {
			[Register ("getPostRatePeriod", "()I", "GetGetPostRatePeriodHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		long TrackTrimLength {
			[Register ("getTrackTrimLength", "()J", "GetGetTrackTrimLengthHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The Java getter and setter are merged into a read-write bool, in the same way as Debug
		/// and DiagnosticDataEnabled.
		/// </summary>
		bool TrackTrimmingEnabled {
			[Register ("isTrackTrimmingEnabled", "()Z", "GetIsTrackTrimmingEnabledHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
			[Register ("setTrackTrimmingEnabled", "(Z)V", "GetSetTrackTrimmingEnabled_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] set;
		}

		/// <summary>
		/// Both accessors use GPrimitive, so a profile can be read and then written back through
		/// setXoaProfile as the same kind of value.
		/// </summary>
		global::com.belrovo.android.core.GPrimitive XoaProfile {
			[Register ("getXoaProfile", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetXoaProfileHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] get;
			[Register ("setXoaProfile", "(Lcom/belrovo/android/core/GPrimitive;)V", "GetSetXoaProfile_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")] set;
		}


		/// <summary>
		/// Takes one Java string. The binding adds no null or duplicate checks before calling Java.
		/// </summary>
		[Register ("addCustomSupportedServer", "(Ljava/lang/String;)V", "GetAddCustomSupportedServer_Ljava_lang_String_Handler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		void AddCustomSupportedServer (string p0);

		[Register ("allowLocationSharing", "(Z)V", "GetAllowLocationSharing_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		void AllowLocationSharing (bool p0);

		[Register ("allowSpeedSharing", "(Z)V", "GetAllowSpeedSharing_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		void AllowSpeedSharing (bool p0);

		/// <summary>
		/// These are bound as methods rather than properties because the Java names begin with are
		/// instead of get or is. Their writers are the separate SetCardsEnabled and SetPoisEnabled.
		/// </summary>
		[Register ("areCardsEnabled", "()Z", "GetAreCardsEnabledHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		bool AreCardsEnabled ();

		[Register ("arePoisEnabled", "()Z", "GetArePoisEnabledHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		bool ArePoisEnabled ();

		/// <summary>
		/// The signature ()V means Save takes and returns nothing, so a failure can reach the
		/// caller only as a Java exception.
		/// </summary>
		[Register ("save", "()V", "GetSaveHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		void Save ();

		[Register ("setAutoWatchPublicGroup", "(Z)V", "GetSetAutoWatchPublicGroup_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		void SetAutoWatchPublicGroup (bool p0);

		[Register ("setCardsEnabled", "(Z)V", "GetSetCardsEnabled_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		void SetCardsEnabled (bool p0);

		/// <summary>
		/// Unlike the other setters, setDirectionsProvider returns a Java boolean (the signature
		/// ends in Z). The Java implementation sets the meaning of that result.
		/// </summary>
		[Register ("setDirectionsProvider", "(Lcom/belrovo/android/core/GPrimitive;)Z", "GetSetDirectionsProvider_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		bool SetDirectionsProvider (global::com.belrovo.android.core.GPrimitive p0);

		[Register ("setPoisEnabled", "(Z)V", "GetSetPoisEnabled_ZHandler:com.belrovo.android.api.IGConfigInvoker, EnRouteApi.Android")]
		void SetPoisEnabled (bool p0);
	}
}
