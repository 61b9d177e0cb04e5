using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']"
	[Register ("com/belrovo/enroute/android/api/GPickup", "", "com.belrovo.enroute.android.api.IGPickupInvoker")]
	public interface IGPickup : global::com.belrovo.android.core.GCommon, IJavaObject, global::System.IDisposable
	
	{
		/// <summary>
		/// AgentId is a long, matching FindAgentById(long) on the agent manager. By contrast, the
		/// pickup's own Id is a string.
		/// </summary>
		long AgentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getAgentId' and count(parameter)=0]"
			[Register ("getAgentId", "()J", "GetGetAgentIdHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// All of the pickup's timestamps are 64-bit longs with no declared unit or epoch. A
		/// placeholder value for a pickup that has not yet arrived is not defined by the binding.
		/// </summary>
		long ArrivedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getArrivedTime' and count(parameter)=0]"
			[Register ("getArrivedTime", "()J", "GetGetArrivedTimeHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A Java String, so the value can be null.
		/// </summary>
		string CardId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getCardId' and count(parameter)=0]"
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long timestamp whose unit is not declared, like ArrivedTime.
		/// </summary>
		long CompletedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getCompletedTime' and count(parameter)=0]"
			[Register ("getCompletedTime", "()J", "GetGetCompletedTimeHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long timestamp whose unit is not declared.
		/// </summary>
		long CreatedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getCreatedTime' and count(parameter)=0]"
			[Register ("getCreatedTime", "()J", "GetGetCreatedTimeHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A Java String, so the value can be null.
		/// </summary>
		string CustomerName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getCustomerName' and count(parameter)=0]"
			[Register ("getCustomerName", "()Ljava/lang/String;", "GetGetCustomerNameHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The return type comes from the com.belrovo.android.api package, not from
		/// enroute.android.api, so it belongs to a different bound assembly namespace.
		/// </summary>
		global::com.belrovo.android.api.GTicket CustomerTicket {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getCustomerTicket' and count(parameter)=0]"
			[Register ("getCustomerTicket", "()Lcom/belrovo/android/api/GTicket;", "GetGetCustomerTicketHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A Java String, so the value can be null.
		/// </summary>
		string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A long timestamp whose unit is not declared.
		/// </summary>
		long DueTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getDueTime' and count(parameter)=0]"
			[Register ("getDueTime", "()J", "GetGetDueTimeHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A Java String that is separate from Id. The binding does not link the two.
		/// </summary>
		string ForeignId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getForeignId' and count(parameter)=0]"
			[Register ("getForeignId", "()Ljava/lang/String;", "GetGetForeignIdHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The descriptor ()Ljava/lang/String; makes this id a string, and it is the key that
		/// FindPickupById(string) takes. Session ids, by contrast, are longs.
		/// </summary>
		string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// A Java String, so the value can be null.
		/// </summary>
		string InviteCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getInviteCode' and count(parameter)=0]"
			[Register ("getInviteCode", "()Ljava/lang/String;", "GetGetInviteCodeHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// An untyped GArray with no declared element type.
		/// </summary>
		global::com.belrovo.android.core.GArray Metadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getMetadata' and count(parameter)=0]"
			[Register ("getMetadata", "()Lcom/belrovo/android/core/GArray;", "GetGetMetadataHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// The current phase as a raw string. The same string form is what SetPickupPhase accepts.
		/// </summary>
		string Phase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GPickup']/method[@name='getPhase' and count(parameter)=0]"
			[Register ("getPhase", "()Ljava/lang/String;", "GetGetPhaseHandler:com.belrovo.enroute.android.api.IGPickupInvoker, EnRouteApi.Android")] get;
		}

	}
}
