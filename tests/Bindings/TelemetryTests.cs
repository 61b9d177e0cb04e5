/*
 * Checks the telemetry bindings in both directions through JniHost. The first test wraps a Java
 * LostLocationEngine, subscribes to LocationChanged and sets Interval. It then reads back from the
 * call log the setInterval call and the listener that the subscription registered through
 * addLocationEngineListener. It calls that listener from the Java side, expects the event to
 * deliver the same fix, and also checks the arguments a static event builder passes. The second
 * test has Java call the override of a managed LocationEngine subclass.
 */
using System.Linq;
using Android.Locations;
using Android.Runtime;
using Com.Mapbox.Services.Android.Telemetry;
using Com.Mapbox.Services.Android.Telemetry.Location;
using Xunit;

namespace Renvaren.Tests.Bindings
{
    public class TelemetryTests
    {
        /// <summary>
        /// A managed engine; Active records whether the library's activate call reached the
        /// override.
        /// </summary>
        class AppEngine : LocationEngine
        {
            public bool Active;
            public override void Activate() => Active = true;
            public override void Deactivate() => Active = false;
            public override bool IsConnected => Active;
            public override Location LastLocation => null;
            public override void RequestLocationUpdates() { }
            public override void RemoveLocationUpdates() { }
        }

        [Fact]
        public void Job23_EngineListenerGetsTheHostsFixAndEventsReachTheHost()
        {
            var engine = Java.Lang.Object.GetObject<LocationEngine>(
                JniHost.Allocate("com/mapbox/services/android/telemetry/location/LostLocationEngine").Handle, JniHandleOwnership.TransferLocalRef);
            Location received = null;
            engine.LocationChanged += (s, e) => received = e.P0;
            engine.Interval = 2500;

            var calls = JniHost.CallLog.Where(c => c.Target?.Handle == engine.Handle).ToList();
            // The boxed int 2500 shows that Interval crosses as a Java int.
            Assert.Equal(new object[] { 2500 }, calls.Single(c => c.Method == "setInterval").Arguments);
            // The listener that subscribing to LocationChanged registered on the engine; calling
            // it plays the Java engine reporting a fix.
            var listener = (IJavaObject)calls.Single(c => c.Method == "addLocationEngineListener").Arguments[0];
            var fix = new Location("gps") { Latitude = 48.1, Longitude = 11.6 };
            JniHost.Callback(listener, "onLocationChanged", "(Landroid/location/Location;)V", fix);
            Assert.Same(fix, received);

            MapboxEvent.BuildMapClickEvent(fix, MapboxEvent.GestureSingletap, 14.5);
            var click = JniHost.CallLog.Single(c => c.Method == "buildMapClickEvent" && c.Arguments[0] == fix);
            // The GestureSingletap constant is expected to reach Java as the text SingleTap.
            Assert.Equal(new object[] { fix, "SingleTap", 14.5 }, click.Arguments);
        }

        [Fact]
        public void TheLibraryCallsTheAppsOwnEngineThroughItsOverride()
        {
            var engine = new AppEngine();
            // Java calls activate with signature ()V; the override must run and set Active.
            JniHost.Callback(engine, "activate", "()V");
            Assert.True(engine.Active);
        }
    }
}
