/*
 * Adapts a C# event handler to the Java ConnectivityListener interface. Constructing it creates
 * the Java peer object and records the sender. Each onConnectivityChanged call from Java then
 * raises Handler with that sender and the boolean wrapped in ConnectivityEventArgs. __IsEmpty
 * reports when no handler is left attached.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Connectivity {
	public class ConnectivityEventArgs : global::System.EventArgs {
		public ConnectivityEventArgs (bool p0)
		{
			this.p0 = p0;
		}
		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/mapbox/services/android/telemetry/connectivity/ConnectivityListenerImplementor")]
	internal sealed class IConnectivityListenerImplementor : global::Java.Lang.Object, global::Com.Mapbox.Services.Android.Telemetry.Connectivity.IConnectivityListener {
		/// <summary>
		/// Passed unchanged as the source argument to every raised event.
		/// </summary>
		object sender;

		public IConnectivityListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/services/android/telemetry/connectivity/ConnectivityListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor on the object allocated in the base call before anything
			// else uses this wrapper.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<ConnectivityEventArgs> Handler;
		public void OnConnectivityChanged (bool p0)
		{
			// Copying the delegate to a local first means an unsubscribe between the null check
			// and the call cannot cause a NullReferenceException.
			global::System.EventHandler<ConnectivityEventArgs> handler = Handler;
			if (handler != null)
				handler (sender, new ConnectivityEventArgs (p0));
		}

		/// <summary>
		/// True once every handler has been removed; a null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IConnectivityListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
