/*
 * Trigger bound from Java GEtaTrigger and persistable like the other triggers. It exposes a
 * GTicket, a long Threshold and an int Transition.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api {
	[global::Android.Runtime.Register ("com/belrovo/android/api/GEtaTrigger", "", "com.belrovo.android.api.IGEtaTriggerInvoker")]
	public interface IGEtaTrigger : global::com.belrovo.android.api.IGTrigger, global::com.belrovo.android.core.IGPersistable, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable {

		/// <summary>
		/// EtaTicket is typed as the concrete GTicket class rather than an interface.
		/// </summary>
		global::com.belrovo.android.api.GTicket EtaTicket {
			[Register ("getEtaTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetEtaTicketHandler:com.belrovo.android.api.IGEtaTriggerInvoker, EnRouteApi.Android")] get;
		}
        
		long Threshold {
			[Register ("getThreshold", "()J", "GetGetThresholdHandler:com.belrovo.android.api.IGEtaTriggerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Transition is a raw Java int, as in IGGeoTrigger. No enum maps its values in these
		/// files.
		/// </summary>
		int Transition {
			[Register ("getTransition", "()I", "GetGetTransitionHandler:com.belrovo.android.api.IGEtaTriggerInvoker, EnRouteApi.Android")] get;
		}
	}
}
