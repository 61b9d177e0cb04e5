using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GBelrovo", "", "com.belrovo.android.api.GBelrovoInvoker")]
	public interface GBelrovo : global::com.belrovo.android.api.IGEventSink, global::com.belrovo.android.api.IGEventListener, global::com.belrovo.android.core.GCommon {

		/// <summary>
		/// Each member maps to a Java method through its Register attribute: the first argument is
		/// the Java method name, the second its JNI signature, and the third names the static
		/// handler on GBelrovoInvoker in the EnRouteApi.Android assembly. The C# member name can
		/// change freely, but the Java name and signature must match the Java class exactly or the
		/// call fails at runtime. Renaming the invoker or the assembly breaks every connector
		/// string below.
		/// </summary>
		string AccessToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getAccessToken' and count(parameter)=0]"
			[Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Only a getter is bound, so callers cannot set the key through this interface.
		/// "()Ljava/lang/String;" means no arguments and a Java String result, which the binding
		/// marshals to a .NET string; a Java null arrives as null.
		/// </summary>
		string ApiKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getApiKey' and count(parameter)=0]"
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// This property and the getApiVersion method further down bind different Java methods
		/// (getApiVersionFull and getApiVersion), so they are separate calls.
		/// </summary>
		string ApiVersionFull {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getApiVersionFull' and count(parameter)=0]"
			[Register ("getApiVersionFull", "()Ljava/lang/String;", "GetGetApiVersionFullHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGApplicationsManager ApplicationsManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getApplicationsManager' and count(parameter)=0]"
			[Register ("getApplicationsManager", "()Lcom/belrovo/android/api/GApplicationsManager;", "GetGetApplicationsManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Read-only: setting the base URL is not part of this interface.
		/// </summary>
		string BaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getBaseUrl' and count(parameter)=0]"
			[Register ("getBaseUrl", "()Ljava/lang/String;", "GetGetBaseUrlHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGBatteryManager BatteryManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getBatteryManager' and count(parameter)=0]"
			[Register ("getBatteryManager", "()Lcom/belrovo/android/api/GBatteryManager;", "GetGetBatteryManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Getter and setter carry separate Register attributes because Java exposes them as two
		/// methods (getBrand and setBrand). Removing either attribute drops that direction from the
		/// binding. GInvite binds its own Brand pair to its own methods.
		/// </summary>
		string Brand {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getBrand' and count(parameter)=0]"
			[Register ("getBrand", "()Ljava/lang/String;", "GetGetBrandHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='setBrand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBrand", "(Ljava/lang/String;)V", "GetSetBrand_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] set;
		}

		com.belrovo.android.api.IGCardManager CardManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getCardManager' and count(parameter)=0]"
			[Register ("getCardManager", "()Lcom/belrovo/android/api/GCardManager;", "GetGetCardManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGConfig Config {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getConfig' and count(parameter)=0]"
			[Register ("getConfig", "()Lcom/belrovo/android/api/GConfig;", "GetGetConfigHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGFavoritesManager FavoritesManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getFavoritesManager' and count(parameter)=0]"
			[Register ("getFavoritesManager", "()Lcom/belrovo/android/api/GFavoritesManager;", "GetGetFavoritesManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGGroupManager GroupManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getGroupManager' and count(parameter)=0]"
			[Register ("getGroupManager", "()Lcom/belrovo/android/api/GGroupManager;", "GetGetGroupManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The setter's signature names the Java class com/belrovo/android/core/GHandler, so any
		/// value assigned here must be a Java-backed IGHandler that the runtime can pass to Java.
		/// </summary>
		com.belrovo.android.core.IGHandler Handler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getHandler' and count(parameter)=0]"
			[Register ("getHandler", "()Lcom/belrovo/android/core/GHandler;", "GetGetHandlerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GHandler']]"
			[Register ("setHandler", "(Lcom/belrovo/android/core/GHandler;)V", "GetSetHandler_Lcom_belrovo_android_core_GHandler_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] set;
		}

		com.belrovo.android.api.IGHandoffManager HandoffManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getHandoffManager' and count(parameter)=0]"
			[Register ("getHandoffManager", "()Lcom/belrovo/android/api/GHandoffManager;", "GetGetHandoffManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// "()Z" is a Java boolean, which marshals to bool.
		/// </summary>
		bool HasUserAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='hasUserAccount' and count(parameter)=0]"
			[Register ("hasUserAccount", "()Z", "GetHasUserAccountHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Java overloads hasValidDeviceToken. This property binds the no-argument form "()Z". The
		/// one-String form "(Ljava/lang/String;)Z" is bound as the method
		/// InvokeHasValidDeviceToken. C# cannot give a property and a method the same name, so that
		/// is why the names differ; both still call the same Java method name.
		/// </summary>
		bool HasValidDeviceToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='hasValidDeviceToken' and count(parameter)=0]"
			[Register ("hasValidDeviceToken", "()Z", "GetHasValidDeviceTokenHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// "J" is a Java long, which maps to a 64-bit C# long. The interface gives no unit, so
		/// callers must not assume one.
		/// </summary>
		long HistoryLookback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getHistoryLookback' and count(parameter)=0]"
			[Register ("getHistoryLookback", "()J", "GetGetHistoryLookbackHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='setHistoryLookback' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setHistoryLookback", "(J)V", "GetSetHistoryLookback_JHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] set;
		}

		com.belrovo.android.api.IGHistoryManager HistoryManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getHistoryManager' and count(parameter)=0]"
			[Register ("getHistoryManager", "()Lcom/belrovo/android/api/GHistoryManager;", "GetGetHistoryManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// This binds isActive. Changing it goes through the SetActive method, which returns an int
		/// rather than taking a property setter, so the pair cannot be merged into one read-write
		/// property.
		/// </summary>
		bool IsActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isActive' and count(parameter)=0]"
			[Register ("isActive", "()Z", "GetIsActiveHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Read-only here. The flag is switched with the EnableApplicationsManager method.
		/// </summary>
		bool IsApplicationsManagerEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isApplicationsManagerEnabled' and count(parameter)=0]"
			[Register ("isApplicationsManagerEnabled", "()Z", "GetIsApplicationsManagerEnabledHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		bool IsFirstLaunch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isFirstLaunch' and count(parameter)=0]"
			[Register ("isFirstLaunch", "()Z", "GetIsFirstLaunchHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		bool IsHistoryRestored {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isHistoryRestored' and count(parameter)=0]"
			[Register ("isHistoryRestored", "()Z", "GetIsHistoryRestoredHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Read-only. It is switched through EnableInviteViewersTracking.
		/// </summary>
		bool IsInviteViewersTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isInviteViewersTrackingEnabled' and count(parameter)=0]"
			[Register ("isInviteViewersTrackingEnabled", "()Z", "GetIsInviteViewersTrackingEnabledHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The member name follows the Java method isPushEchoingEbabled exactly. The Register name
		/// must keep that spelling to resolve. The matching switch is EnablePushEchoing.
		/// </summary>
		bool IsPushEchoingEbabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isPushEchoingEbabled' and count(parameter)=0]"
			[Register ("isPushEchoingEbabled", "()Z", "GetIsPushEchoingEbabledHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Read-only. It is switched through EnableSmsScraping.
		/// </summary>
		bool IsSmsScrapingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isSmsScrapingEnabled' and count(parameter)=0]"
			[Register ("isSmsScrapingEnabled", "()Z", "GetIsSmsScrapingEnabledHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGLinkedAccountsManager LinkedAccountsManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getLinkedAccountsManager' and count(parameter)=0]"
			[Register ("getLinkedAccountsManager", "()Lcom/belrovo/android/api/GLinkedAccountsManager;", "GetGetLinkedAccountsManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGLocationManager LocationManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getLocationManager' and count(parameter)=0]"
			[Register ("getLocationManager", "()Lcom/belrovo/android/api/GLocationManager;", "GetGetLocationManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Returns the Java String as given. A null result stays null.
		/// </summary>
		string LogFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getLogFile' and count(parameter)=0]"
			[Register ("getLogFile", "()Ljava/lang/String;", "GetGetLogFileHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGNetworkManager NetworkManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getNetworkManager' and count(parameter)=0]"
			[Register ("getNetworkManager", "()Lcom/belrovo/android/api/GNetworkManager;", "GetGetNetworkManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGPairingManager PairingManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getPairingManager' and count(parameter)=0]"
			[Register ("getPairingManager", "()Lcom/belrovo/android/api/GPairingManager;", "GetGetPairingManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGPlaceSearchEngine PlaceSearchEngine {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getPlaceSearchEngine' and count(parameter)=0]"
			[Register ("getPlaceSearchEngine", "()Lcom/belrovo/android/api/GPlaceSearchEngine;", "GetGetPlaceSearchEngineHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGPoiManager PoiManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getPoiManager' and count(parameter)=0]"
			[Register ("getPoiManager", "()Lcom/belrovo/android/api/GPoiManager;", "GetGetPoiManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Read-only String getter with no setter in the binding.
		/// </summary>
		string Prefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getPrefix' and count(parameter)=0]"
			[Register ("getPrefix", "()Ljava/lang/String;", "GetGetPrefixHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The return type comes from the hal package, not api. The signature must keep
		/// "com/belrovo/android/hal/GSmsProvider".
		/// </summary>
		com.belrovo.android.hal.IGSmsProvider SmsProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getSmsProvider' and count(parameter)=0]"
			[Register ("getSmsProvider", "()Lcom/belrovo/android/hal/GSmsProvider;", "GetGetSmsProviderHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// "()J" returns a 64-bit long. The interface states no epoch or unit.
		/// </summary>
		long Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getTime' and count(parameter)=0]"
			[Register ("getTime", "()J", "GetGetTimeHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		com.belrovo.android.api.IGTriggersManager TriggersManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getTriggersManager' and count(parameter)=0]"
			[Register ("getTriggersManager", "()Lcom/belrovo/android/api/GTriggersManager;", "GetGetTriggersManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='allowSiblingTickets' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("allowSiblingTickets", "(Z)V", "GetAllowSiblingTickets_ZHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void AllowSiblingTickets (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='areSiblingTicketsAllowed' and count(parameter)=0]"
		[Register ("areSiblingTicketsAllowed", "()Z", "GetAreSiblingTicketsAllowedHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool AreSiblingTicketsAllowed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='canDeviceSendSms' and count(parameter)=0]"
		[Register ("canDeviceSendSms", "()I", "GetcanDeviceSendSmsHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		int canDeviceSendSms ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='cleanupInviteCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cleanupInviteCode", "(Ljava/lang/String;)Ljava/lang/String;", "GetCleanupInviteCode_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		string CleanupInviteCode (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='compareInviteCodes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("compareInviteCodes", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCompareInviteCodes_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool CompareInviteCodes (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='confirmAccount' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("confirmAccount", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GEventSink;", "GetConfirmAccount_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGEventSink ConfirmAccount (string p0, global::com.belrovo.android.core.GPrimitive p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='createInviteSnapshot' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belrovo.android.core.GPrimitive'] and parameter[3][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("createInviteSnapshot", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;Lcom/belrovo/android/core/GPrimitive;)Lcom/belrovo/android/api/GImage;", "GetCreateInviteSnapshot_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGImage CreateInviteSnapshot (string p0, global::com.belrovo.android.core.GPrimitive p1, global::com.belrovo.android.core.GPrimitive p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='decodeInvite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("decodeInvite", "(Ljava/lang/String;I)Lcom/belrovo/android/api/GEventSink;", "GetDecodeInvite_Ljava_lang_String_IHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGEventSink DecodeInvite (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='decodeInvite' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.belrovo.android.api.GInvite']]"
		[Register ("decodeInvite", "(Ljava/lang/String;ILcom/belrovo/android/api/GInvite;)Lcom/belrovo/android/api/GEventSink;", "GetDecodeInvite_Ljava_lang_String_ILcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.IGEventSink DecodeInvite (string p0, int p1, global::com.belrovo.android.api.GInvite p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='enableApplicationsManager' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableApplicationsManager", "(Z)V", "GetEnableApplicationsManager_ZHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void EnableApplicationsManager (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='enableInviteViewersTracking' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableInviteViewersTracking", "(Z)V", "GetEnableInviteViewersTracking_ZHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void EnableInviteViewersTracking (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='enablePushEchoing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enablePushEchoing", "(Z)V", "GetEnablePushEchoing_ZHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void EnablePushEchoing (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='enableSmsScraping' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableSmsScraping", "(Z)V", "GetEnableSmsScraping_ZHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void EnableSmsScraping (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='extractInviteCodes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("extractInviteCodes", "(Ljava/lang/String;)Lcom/belrovo/android/core/GArray;", "GetExtractInviteCodes_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray ExtractInviteCodes (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='findSinks' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GEventListener']]"
		[Register ("findSinks", "(Lcom/belrovo/android/api/GEventListener;)Lcom/belrovo/android/core/GArray;", "GetFindSinks_Lcom_belrovo_android_api_GEventListener_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.core.GArray FindSinks (global::com.belrovo.android.api.IGEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getApiVersion' and count(parameter)=0]"
		[Register ("getApiVersion", "()Ljava/lang/String;", "GetgetApiVersionHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		string getApiVersion ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getConsentManager' and count(parameter)=0]"
		[Register ("getConsentManager", "()Lcom/belrovo/android/api/GConsentManager;", "GetgetConsentManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GConsentManager getConsentManager ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getDirectionsManager' and count(parameter)=0]"
		[Register ("getDirectionsManager", "()Lcom/belrovo/android/api/GDirectionsManager;", "GetgetDirectionsManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GDirectionsManager getDirectionsManager ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getEtaMode' and count(parameter)=0]"
		[Register ("getEtaMode", "()I", "GetgetEtaModeHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		int getEtaMode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getInviteAspect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInviteAspect", "(Ljava/lang/String;)I", "GetGetInviteAspect_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		int GetInviteAspect (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getSmsSendMode' and count(parameter)=0]"
		[Register ("getSmsSendMode", "()I", "GetgetSmsSendModeHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		int getSmsSendMode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='getUserManager' and count(parameter)=0]"
		[Register ("getUserManager", "()Lcom/belrovo/android/api/GUserManager;", "GetgetUserManagerHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GUserManager getUserManager ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='handleRemoteNotification' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleRemoteNotification", "(Ljava/lang/String;)V", "GetHandleRemoteNotification_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void HandleRemoteNotification (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='handleRemoteNotification' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("handleRemoteNotification", "(Ljava/lang/String;Ljava/lang/String;)V", "GetHandleRemoteNotification_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void HandleRemoteNotification (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='hasValidDeviceToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasValidDeviceToken", "(Ljava/lang/String;)Z", "GetInvokeHasValidDeviceToken_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool InvokeHasValidDeviceToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='isStarted' and count(parameter)=0]"
		[Register ("isStarted", "()Z", "GetisStartedHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool isStarted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='login' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.core.GPrimitive']]"
		[Register ("login", "(Lcom/belrovo/android/core/GPrimitive;)Z", "GetLogin_Lcom_belrovo_android_core_GPrimitive_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool Login (global::com.belrovo.android.core.GPrimitive p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()Z", "GetLogoutHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool Logout ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='openUrl' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.belrovo.android.api.GInvite']]"
		[Register ("openUrl", "(Ljava/lang/String;ILcom/belrovo/android/api/GInvite;)Z", "GetOpenUrl_Ljava_lang_String_ILcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool OpenUrl (string p0, int p1, global::com.belrovo.android.api.GInvite p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='overrideLoggingLevels' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("overrideLoggingLevels", "(II)V", "GetoverrideLoggingLevels_IIHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void overrideLoggingLevels (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='registerDeviceToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerDeviceToken", "(Ljava/lang/String;)V", "GetRegisterDeviceToken_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void RegisterDeviceToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='registerDeviceToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("registerDeviceToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRegisterDeviceToken_Ljava_lang_String_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void RegisterDeviceToken (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='requestTicket' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GTicket']]"
		[Register ("requestTicket", "(Lcom/belrovo/android/api/GTicket;)V", "GetRequestTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void RequestTicket (global::com.belrovo.android.api.GTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='sendTicket' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GTicket']]"
		[Register ("sendTicket", "(Lcom/belrovo/android/api/GTicket;)Z", "GetsendTicket_Lcom_belrovo_android_api_GTicket_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		bool sendTicket (global::com.belrovo.android.api.GTicket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setActive", "(Z)I", "GetSetActive_ZHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		int SetActive (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='setEtaMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEtaMode", "(I)V", "GetsetEtaMode_IHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void setEtaMode (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='setRestoreHistory' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRestoreHistory", "(Z)V", "GetSetRestoreHistory_ZHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void SetRestoreHistory (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='setSmsSendMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSmsSendMode", "(I)V", "GetsetSmsSendMode_IHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void setSmsSendMode (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='showDebugView' and count(parameter)=0]"
		[Register ("showDebugView", "()V", "GetShowDebugViewHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void ShowDebugView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetstartHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetstopHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void stop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='unregisterDeviceToken' and count(parameter)=0]"
		[Register ("unregisterDeviceToken", "()V", "GetUnregisterDeviceTokenHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void UnregisterDeviceToken ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='unregisterDeviceToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterDeviceToken", "(Ljava/lang/String;)V", "GetUnregisterDeviceToken_Ljava_lang_String_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void UnregisterDeviceToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='verify' and count(parameter)=0]"
		[Register ("verify", "()V", "GetVerifyHandler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		void Verify ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GBelrovo']/method[@name='viewTicket' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.api.GUserTicket']]"
		[Register ("viewTicket", "(Lcom/belrovo/android/api/GUserTicket;)Lcom/belrovo/android/api/GTicket;", "GetViewTicket_Lcom_belrovo_android_api_GUserTicket_Handler:com.belrovo.android.api.GBelrovoInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GTicket ViewTicket (global::com.belrovo.android.api.IGUserTicket p0);

	}
}
