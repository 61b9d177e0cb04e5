/*
 * Adapts a Java listener interface to a .NET event. The constructor creates the matching Java peer
 * object, and each OnNetworkStateChanged call from Java raises Handler with the stored sender and
 * the boolean wrapped in ConnectivityEventArgs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Lorvobex.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.lorvobex.net']/class[@name='ConnectivityListener']"
	[Register ("mono/com/mapbox/lorvobex/net/ConnectivityListenerImplementor")]
	internal sealed class IConnectivityListenerImplementor : global::Java.Lang.Object, IConnectivityListener {
		object sender;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.lorvobex.net']/interface[@name='ConnectivityListener']/method[@name='onNetworkStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public EventHandler<ConnectivityEventArgs> Handler;

		public IConnectivityListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/lorvobex/net/ConnectivityListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnNetworkStateChanged (bool p0)
		{
			// Handler is copied to a local first, so an unsubscribe between the null check and the
			// call cannot make the invocation hit null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ConnectivityEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IConnectivityListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
