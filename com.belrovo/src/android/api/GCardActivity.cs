/*
 * Maps the Java interface GCardActivity onto a managed, read-only view of a card's activity: the
 * card id, its events as a GArray, a sync flag and the most recent event as an IGCardEvent. It
 * extends IGEventSink, and every getter is routed through IGCardActivityInvoker.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardActivity']"
	[Register ("com/belrovo/android/api/GCardActivity", "", "com.belrovo.android.api.IGCardActivityInvoker")]
  public interface IGCardActivity : IGEventSink {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardActivity']/method[@name='getCardId' and count(parameter)=0]"
		string CardId {
			// getCardId returns a Java String, which is marshalled to a managed string.
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler:com.belrovo.android.api.IGCardActivityInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardActivity']/method[@name='getEvents' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Events {
			// Events come back as a GArray, and this signature does not say what type its elements
			// have.
			[Register ("getEvents", "()Lcom/belrovo/android/core/GArray;", "GetGetEventsHandler:com.belrovo.android.api.IGCardActivityInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardActivity']/method[@name='isSynced' and count(parameter)=0]"
		bool IsSynced {
			// The Java getter isSynced returns a primitive boolean (Z), which is surfaced as
			// IsSynced.
			[Register ("isSynced", "()Z", "GetIsSyncedHandler:com.belrovo.android.api.IGCardActivityInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GCardActivity']/method[@name='getMostRecentEvent' and count(parameter)=0]"
		global::com.belrovo.android.api.IGCardEvent MostRecentEvent {
			// The Java return type GCardEvent is exposed here as the managed interface
			// IGCardEvent.
			[Register ("getMostRecentEvent", "()Lcom/belrovo/android/api/GCardEvent;", "GetGetMostRecentEventHandler:com.belrovo.android.api.IGCardActivityInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
