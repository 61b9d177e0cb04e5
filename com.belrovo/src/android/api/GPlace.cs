/*
 * Exposes a Java place object to C# as an interface that adds a name getter and a clone method to
 * the comparable, common and lat-lng contracts, with every call routed to handlers on
 * GPlaceInvoker.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlace']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/GPlace", "", "com.belrovo.android.api.GPlaceInvoker")]
	public interface GPlace : global::com.belrovo.android.core.IGComparable, global::com.belrovo.android.core.GCommon, global::com.belrovo.android.core.IGLatLng {

		/// <summary>
		/// GInvite binds getName with the same handler name, but this connector resolves on
		/// GPlaceInvoker, so the invoker part keeps the two apart.
		/// </summary>
		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlace']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:com.belrovo.android.api.GPlaceInvoker, EnRouteApi.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.api']/interface[@name='GPlace']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/belrovo/android/api/GPlace;", "GetCloneHandler:com.belrovo.android.api.GPlaceInvoker, EnRouteApi.Android")]
		com.belrovo.android.api.GPlace Clone ();

	}
}
