/*
 * Turns Java LocationEngineListener callbacks into .NET events. Each instance creates its own Java
 * peer object. When Java calls OnConnected or OnLocationChanged, the matching handler field is
 * invoked if it is set, with the stored sender and, for a location change, a
 * LocationChangedEventArgs that carries the new Location.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Services.Android.Telemetry.Location {
	public partial class LocationChangedEventArgs : global::System.EventArgs {
		public LocationChangedEventArgs (global::Android.Locations.Location p0)
		{
			this.p0 = p0;
		}
		global::Android.Locations.Location p0;
		public global::Android.Locations.Location P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/mapbox/services/android/telemetry/location/LocationEngineListenerImplementor")]
	internal sealed class ILocationEngineListenerImplementor : global::Java.Lang.Object, global::Com.Mapbox.Services.Android.Telemetry.Location.ILocationEngineListener {
		object sender;

		public ILocationEngineListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mapbox/services/android/telemetry/location/LocationEngineListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java no-argument constructor runs only after the base constructor has bound
			// Handle. Sender is stored afterwards and is passed to both raised events.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler OnConnectedHandler;
#pragma warning restore 0649

		public void OnConnected ()
		{
			// Copying the delegate to a local first means a handler removed between the null check
			// and the call cannot cause a null invocation.
			global::System.EventHandler handler = OnConnectedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public global::System.EventHandler<LocationChangedEventArgs> OnLocationChangedHandler;
#pragma warning restore 0649

		public void OnLocationChanged (global::Android.Locations.Location p0)
		{
			global::System.EventHandler<LocationChangedEventArgs> handler = OnLocationChangedHandler;
			if (handler != null)
				handler (sender, new LocationChangedEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when neither handler field is set.
		/// </summary>
		internal static bool __IsEmpty (ILocationEngineListenerImplementor value)
		{
			return value.OnConnectedHandler == null && value.OnLocationChangedHandler == null;
		}
	}
}
