/*
 * Checks that the bound LOST location API passes its calls through to the Java side, and that Java
 * calls reach managed listeners. Each test drives JniHost in both directions. JniHost.CallLog is
 * searched for the call a binding method made, by target handle, method name and arguments.
 * JniHost.Callback plays a Java-side call, by name and JNI signature, into a managed
 * implementation, whose recorded field is then checked. Client objects are Java objects made by
 * JniHost.Allocate and wrapped with GetObject.
 */
using System.Linq;
using Android.Locations;
using Android.Runtime;
using Com.Elrevex.Android.Lost.Api;
using ILocationListener = Com.Elrevex.Android.Lost.Api.ILocationListener;
using Xunit;

namespace Renvaren.Tests.Bindings
{
    public class LocationApiTests
    {
        /// <summary>
        /// Keeps the last fix, so a test can check that a Java onLocationChanged call reached this
        /// managed object.
        /// </summary>
        class Listener : Java.Lang.Object, ILocationListener
        {
            public Location Last;
            public void OnLocationChanged(Location p0) => Last = p0;
            public void OnProviderDisabled(string p0) { }
            public void OnProviderEnabled(string p0) { }
        }

        class Updates : Java.Lang.Object, ILostApiClientConnectionCallbacks, ILocationCallback
        {
            public ILostApiClient Client;
            public LocationResult Result;
            /// <summary>
            /// Client must be set before onConnected arrives, because the request passes it along,
            /// with this object as the callback.
            /// </summary>
            public void OnConnected() => LocationServices.FusedLocationApi.RequestLocationUpdates(Client, LocationRequest.Create(), this, null);
            public void OnConnectionSuspended() { }
            public void OnLocationAvailability(LocationAvailability p0) { }
            public void OnLocationResult(LocationResult p0) => Result = p0;
        }

        /// <summary>
        /// Wraps a newly allocated Java LostApiClient; TransferLocalRef hands the local reference
        /// over to the wrapper.
        /// </summary>
        static ILostApiClient Client() => Java.Lang.Object.GetObject<ILostApiClient>(
            JniHost.Allocate("com/elrevex/android/lost/api/LostApiClient").Handle, JniHandleOwnership.TransferLocalRef);

        [Fact]
        public void Job24_FusedLocationRequestReachesTheHostAndTheListenerGetsItsFix()
        {
            var client = Client();
            var created = LocationRequest.Create();
            var request = created.SetInterval(5000);
            var listener = new Listener();
            LocationServices.FusedLocationApi.RequestLocationUpdates(client, request, listener);

            // Single both finds the call and checks it was made once on the object that Create
            // returned; the expected 5000L shows the interval crosses as a Java long.
            var setInterval = JniHost.CallLog.Single(c => c.Target?.Handle == created.Handle && c.Method == "setInterval");
            Assert.Equal(new object[] { 5000L }, setInterval.Arguments);
            // Matched on this listener, so only this test's request is picked from the log.
            var requestUpdates = JniHost.CallLog.Single(c => c.Method == "requestLocationUpdates" && c.Arguments.Contains(listener));
            Assert.Equal(new object[] { client, request, listener }, requestUpdates.Arguments);

            var fix = new Location("fused") { Latitude = 52.52 };
            // Plays the Java side delivering a fix; Assert.Same checks that the listener got that
            // very object.
            JniHost.Callback(listener, "onLocationChanged", "(Landroid/location/Location;)V", fix);
            Assert.Same(fix, listener.Last);
        }

        [Fact]
        public void OnConnectingTheAppAsksForUpdatesWithACallbackThatGetsTheResults()
        {
            var app = new Updates { Client = Client() };
            // Raises onConnected as the Java side would; the app's handler must then have sent the
            // request with itself as the callback.
            JniHost.Callback(app, "onConnected", "()V");
            Assert.Contains(JniHost.CallLog, c => c.Method == "requestLocationUpdates" && c.Arguments.Contains(app));

            var result = JniHost.Allocate("com/elrevex/android/lost/api/LocationResult");
            JniHost.Callback(app, "onLocationResult", "(Lcom/elrevex/android/lost/api/LocationResult;)V", result);
            // Compared by handle: the test needs only the same Java object to arrive, whatever
            // managed wrapper carries it.
            Assert.Equal(result.Handle, app.Result.Handle);
        }
    }
}
