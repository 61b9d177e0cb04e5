/*
 * Declares the callback contract that IGSocket.Open receives as its fourth argument. Connected,
 * Disconnected and Failed each get the IGSocket involved as their only argument. MessageReceived
 * gets that socket first, then a byte array and an int. Each member is routed through
 * IGSocketListenerInvoker by the handler name in its Register attribute. Any C# implementation
 * must cover all four members, since the interface has no defaults.
 */
using Android.Runtime;

namespace com.belrovo.android.hal {
	/// <summary>
	/// In MessageReceived's signature (Lcom/belrovo/android/hal/GSocket;[BI)V, the [B maps to a
	/// Java byte array, mirroring the ([B)V parameter of IGSocket.Write. The int that follows is a
	/// separate argument, and nothing in this interface ties it to the array's length. The socket
	/// is passed as the IGSocket wrapper, so its Java peer of type GSocket is what crosses the
	/// boundary.
	/// </summary>
	[Register ("com/belrovo/android/hal/GSocketListener", "", "com.belrovo.android.hal.IGSocketListenerInvoker")]
	public interface IGSocketListener : global::com.belrovo.android.core.GCommon {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSocketListener']/method[@name='connected' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GSocket']]"
		[Register ("connected", "(Lcom/belrovo/android/hal/GSocket;)V", "GetConnected_Lcom_belrovo_android_hal_GSocket_Handler:com.belrovo.android.hal.IGSocketListenerInvoker, EnRouteApi.Android")]
		void Connected (global::com.belrovo.android.hal.IGSocket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSocketListener']/method[@name='disconnected' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GSocket']]"
		[Register ("disconnected", "(Lcom/belrovo/android/hal/GSocket;)V", "GetDisconnected_Lcom_belrovo_android_hal_GSocket_Handler:com.belrovo.android.hal.IGSocketListenerInvoker, EnRouteApi.Android")]
		void Disconnected (global::com.belrovo.android.hal.IGSocket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSocketListener']/method[@name='failed' and count(parameter)=1 and parameter[1][@type='com.belrovo.android.hal.GSocket']]"
		[Register ("failed", "(Lcom/belrovo/android/hal/GSocket;)V", "GetFailed_Lcom_belrovo_android_hal_GSocket_Handler:com.belrovo.android.hal.IGSocketListenerInvoker, EnRouteApi.Android")]
		void Failed (global::com.belrovo.android.hal.IGSocket p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.android.hal']/interface[@name='GSocketListener']/method[@name='messageReceived' and count(parameter)=3 and parameter[1][@type='com.belrovo.android.hal.GSocket'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("messageReceived", "(Lcom/belrovo/android/hal/GSocket;[BI)V", "GetMessageReceived_Lcom_belrovo_android_hal_GSocket_arrayBIHandler:com.belrovo.android.hal.IGSocketListenerInvoker, EnRouteApi.Android")]
		void MessageReceived (global::com.belrovo.android.hal.IGSocket p0, byte[] p1, int p2);
	}
}
