using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Permissions
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.services.android.telemetry.permissions']/interface[@name='PermissionsListener']"
	[Register ("com/mapbox/services/android/telemetry/permissions/PermissionsListener", "", "Com.Mapbox.Services.Android.Telemetry.Permissions.IPermissionsListenerInvoker")]
	public interface IPermissionsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.permissions']/interface[@name='PermissionsListener']/method[@name='onExplanationNeeded' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("onExplanationNeeded", "(Ljava/util/List;)V", "GetOnExplanationNeeded_Ljava_util_List_Handler:Com.Mapbox.Services.Android.Telemetry.Permissions.IPermissionsListenerInvoker, JalbeTra")]
		void OnExplanationNeeded (global::System.Collections.Generic.IList<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.services.android.telemetry.permissions']/interface[@name='PermissionsListener']/method[@name='onPermissionResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onPermissionResult", "(Z)V", "GetOnPermissionResult_ZHandler:Com.Mapbox.Services.Android.Telemetry.Permissions.IPermissionsListenerInvoker, JalbeTra")]
		void OnPermissionResult (bool p0);
	}
}
