/*
 * Maps the Java interface GArrivalTrigger onto a managed interface that extends IGTrigger. It adds
 * two read-only getters, a GPrimitive configuration and the monitored GTicket, both reached
 * through IGArrivalTriggerInvoker.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GArrivalTrigger']"
	[Register ("com/belrovo/android/api/GArrivalTrigger", "", "com.belrovo.android.api.IGArrivalTriggerInvoker")]
  public interface IGArrivalTrigger : IGTrigger {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GArrivalTrigger']/method[@name='getConfig' and count(parameter)=0]"
		global::com.belrovo.android.core.GPrimitive Config {
			// getConfig takes no arguments and returns a core GPrimitive object, as its JNI
			// signature shows.
			[Register ("getConfig", "()Lcom/belrovo/android/core/GPrimitive;", "GetGetConfigHandler:com.belrovo.android.api.IGArrivalTriggerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GArrivalTrigger']/method[@name='getMonitoredTicket' and count(parameter)=0]"
		global::com.belrovo.android.api.GTicket MonitoredTicket {
			// getMonitoredTicket takes no arguments and returns the object bound as GTicket, as
			// the signature ()Lcom/belrovo/android/api/GTicket; shows.
			[Register ("getMonitoredTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetMonitoredTicketHandler:com.belrovo.android.api.IGArrivalTriggerInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
