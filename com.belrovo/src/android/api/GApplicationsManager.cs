/*
 * Maps a Java interface, registered as com/belrovo/android/api/GApplicationsManager, onto a
 * managed interface. One getter returns the application list as a GArray, and four members take an
 * application or an invite and return a boolean (JNI Z) for checks and installation. Each member's
 * Register attribute gives the Java method name, its JNI signature and a handler getter on
 * IGApplicationsManagerInvoker in the EnRouteApi.Android assembly, which is how calls cross into
 * Java. The interface extends IGEventSink, so implementers carry those members too.
 */
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplicationsManager']"
	[Register ("com/belrovo/android/api/GApplicationsManager", "", "com.belrovo.android.api.IGApplicationsManagerInvoker")]
  public interface IGApplicationsManager : IGEventSink {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplicationsManager']/method[@name='getApplications' and count(parameter)=0]"
		global::com.belrovo.android.core.GArray Applications {
			// Binds the read-only Applications property to the Java getter getApplications. The
			// signature ()Lcom/belrovo/android/core/GArray; means it takes no arguments and
			// returns a GArray object. The name and the signature must both match the Java side
			// exactly, because JNI looks a method up by both.
			[Register ("getApplications", "()Lcom/belrovo/android/core/GArray;", "GetGetApplicationsHandler:com.belrovo.android.api.IGApplicationsManagerInvoker, EnRouteApi.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplicationsManager']/method[@name='canInstall' and count(parameter)=1 and parameter[1][@type='GApplication']]"
		[Register ("canInstall", "(Lcom/belrovo/android/api/GApplication;)Z", "GetCanInstall_Lcom_belrovo_android_api_GApplication_Handler:com.belrovo.android.api.IGApplicationsManagerInvoker, EnRouteApi.Android")]
		bool CanInstall (global::com.belrovo.android.api.IGApplication p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplicationsManager']/method[@name='canSend' and count(parameter)=1 and parameter[1][@type='GInvite']]"
		[Register ("canSend", "(Lcom/belrovo/android/api/GInvite;)Z", "GetCanSend_Lcom_belrovo_android_api_GInvite_Handler:com.belrovo.android.api.IGApplicationsManagerInvoker, EnRouteApi.Android")]
		bool CanSend (global::com.belrovo.android.api.GInvite p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplicationsManager']/method[@name='install' and count(parameter)=1 and parameter[1][@type='GApplication']]"
		[Register ("install", "(Lcom/belrovo/android/api/GApplication;)Z", "GetInstall_Lcom_belrovo_android_api_GApplication_Handler:com.belrovo.android.api.IGApplicationsManagerInvoker, EnRouteApi.Android")]
		bool Install (global::com.belrovo.android.api.IGApplication p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplicationsManager']/method[@name='isInstalled' and count(parameter)=1 and parameter[1][@type='GApplication']]"
		[Register ("isInstalled", "(Lcom/belrovo/android/api/GApplication;)Z", "GetIsInstalled_Lcom_belrovo_android_api_GApplication_Handler:com.belrovo.android.api.IGApplicationsManagerInvoker, EnRouteApi.Android")]
		bool IsInstalled (global::com.belrovo.android.api.IGApplication p0);
	}
}
