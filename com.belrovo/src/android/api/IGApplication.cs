using Android.Runtime;

namespace com.belrovo.android.api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplication']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GApplication", "", "com.belrovo.android.api.IGApplicationInvoker")]
	public interface IGApplication : global::com.belrovo.android.api.IGAppProfile, global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::com.belrovo.android.core.IGPersistable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplication']/method[@name='canAddressPerson' and count(parameter)=0]"
		[Register ("canAddressPerson", "()Z", "GetCanAddressPersonHandler:com.belrovo.android.api.IGApplicationInvoker, EnRouteApi.Android")]
		bool CanAddressPerson ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GApplication']/method[@name='createInvite' and count(parameter)=0]"
		[Register ("createInvite", "()Lcom/belrovo/android/api/GInvite;", "GetCreateInviteHandler:com.belrovo.android.api.IGApplicationInvoker, EnRouteApi.Android")]
		global::com.belrovo.android.api.GInvite CreateInvite ();

	}
}
