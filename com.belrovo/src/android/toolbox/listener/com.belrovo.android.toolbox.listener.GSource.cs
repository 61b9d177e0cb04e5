/*
 * Binds the Java GSource. addListener and removeListener each pass a GListener and return a Java
 * boolean, and Listeners reads back a GArray. Because GSource extends GListener, an implementation
 * must provide eventsOccurred as well as these members.
 */
using Android.Runtime;

namespace com.belrovo.android.toolbox.listener {
	/// <summary>
	/// Inherits from GListener, which in turn extends GCommon, so GCommon's contract reaches this
	/// interface through two levels.
	/// </summary>
	[Register ("com/belrovo/android/toolbox/listener/GSource", "", "com.belrovo.android.toolbox.listener.GSourceInvoker")]
	public interface GSource : global::com.belrovo.android.toolbox.listener.GListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox.listener']/interface[@name='GSource']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.toolbox.listener.GListener']]"
		[Register ("addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z", "GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler:com.belrovo.android.toolbox.listener.GSourceInvoker, EnRouteApi.Android")]
		bool addListener (global::com.belrovo.android.toolbox.listener.GListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.toolbox.listener']/interface[@name='GSource']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.toolbox.listener.GListener']]"
		[Register ("removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z", "GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler:com.belrovo.android.toolbox.listener.GSourceInvoker, EnRouteApi.Android")]
		bool removeListener (global::com.belrovo.android.toolbox.listener.GListener p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.android.toolbox.listener']/interface[@name='GSource']"
		com.belrovo.android.core.GArray Listeners {
			// Listeners is getter-only over getListeners, so from C# the list can change only
			// through addListener and removeListener.
			[Register ("getListeners", "()Lcom/belrovo/android/core/GArray;", "GetGetListenersHandler:com.belrovo.android.toolbox.listener.GSourceInvoker, EnRouteApi.Android")]
			get;
		}
	}
}
