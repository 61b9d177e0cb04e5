/*
 * Lets C# code drive a Java GPickupManager: three read-only GArray lists of pickups, a lookup by
 * string id, and claim, unclaim, complete and set-phase actions that each take an IGPickup and
 * return a Java boolean. Pickups cross JNI as the Java GPickup interface, which C# sees as
 * IGPickup because that interface's Register attribute names
 * com/belrovo/enroute/android/api/GPickup. GetCardMessagesForPickup returns a GCardMessages from
 * the com.belrovo.android.api package. Like IGAgentManager and IGEtaPlanner, the interface also
 * inherits GSource and GListener from the toolbox listener package.
 */
using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']"
	[Register ("com/belrovo/enroute/android/api/GPickupManager", "", "com.belrovo.enroute.android.api.IGPickupManagerInvoker")]
	public interface IGPickupManager : global::com.belrovo.android.toolbox.listener.GSource, global::com.belrovo.android.toolbox.listener.GListener, global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Returned as a GArray with no element type, so the caller casts each entry to IGPickup;
		/// the binding says nothing about how this list overlaps Pickups or UnassignedPickups.
		/// </summary>
		global::com.belrovo.android.core.GArray MyPickups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='getMyPickups' and count(parameter)=0]"
			[Register ("getMyPickups", "()Lcom/belrovo/android/core/GArray;", "GetGetMyPickupsHandler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Bound to getPickups with descriptor ()Lcom/belrovo/android/core/GArray;; there is no
		/// setter, so C# can't assign a new list through this interface.
		/// </summary>
		global::com.belrovo.android.core.GArray Pickups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='getPickups' and count(parameter)=0]"
			[Register ("getPickups", "()Lcom/belrovo/android/core/GArray;", "GetGetPickupsHandler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Shares its descriptor with MyPickups and Pickups, so only the Java method name in the
		/// Register string tells the three apart, and editing that name changes which Java list is
		/// read.
		/// </summary>
		global::com.belrovo.android.core.GArray UnassignedPickups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='getUnassignedPickups' and count(parameter)=0]"
			[Register ("getUnassignedPickups", "()Lcom/belrovo/android/core/GArray;", "GetGetUnassignedPickupsHandler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")] get;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='claimPickup' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GPickup']]"
		[Register ("claimPickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Z", "GetClaimPickup_Lcom_belrovo_enroute_android_api_GPickup_Handler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")]
		bool ClaimPickup (global::com.belrovo.enroute.android.api.IGPickup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='completePickup' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GPickup']]"
		[Register ("completePickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Z", "GetCompletePickup_Lcom_belrovo_enroute_android_api_GPickup_Handler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")]
		bool CompletePickup (global::com.belrovo.enroute.android.api.IGPickup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='findPickupById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findPickupById", "(Ljava/lang/String;)Lcom/belrovo/enroute/android/api/GPickup;", "GetFindPickupById_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.IGPickup FindPickupById (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='getCardMessagesForPickup' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GPickup']]"
		[Register ("getCardMessagesForPickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Lcom/belrovo/android/api/GCardMessages;", "GetGetCardMessagesForPickup_Lcom_belrovo_enroute_android_api_GPickup_Handler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GCardMessages GetCardMessagesForPickup (global::com.belrovo.enroute.android.api.IGPickup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")]
		void Refresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='setPickupPhase' and count(parameter)=2 and parameter[1][@type='com.belrovo.enroute.android.api.GPickup'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPickupPhase", "(Lcom/belrovo/enroute/android/api/GPickup;Ljava/lang/String;)Z", "GetSetPickupPhase_Lcom_belrovo_enroute_android_api_GPickup_Ljava_lang_String_Handler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")]
		bool SetPickupPhase (global::com.belrovo.enroute.android.api.IGPickup p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickupManager']/method[@name='unclaimPickup' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GPickup']]"
		[Register ("unclaimPickup", "(Lcom/belrovo/enroute/android/api/GPickup;)Z", "GetUnclaimPickup_Lcom_belrovo_enroute_android_api_GPickup_Handler:com.belrovo.enroute.android.api.IGPickupManagerInvoker, EnRouteApi.Android")]
		bool UnclaimPickup (global::com.belrovo.enroute.android.api.IGPickup p0);

	}
}
