/*
 * These tests install a proxy as the process-wide Platform.Instance and give it service factories
 * keyed by type. They then check that Platform's static helpers route service lookups, capability
 * checks and actions through that proxy. A fake location service records whether it was stopped
 * and disposed and raises updates on demand. That lets the location tests drive GetLocationAsync
 * and see that it answers once and releases everything. Each test calls Install first, replacing
 * whatever instance an earlier test left.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Renvaren.UI;
using Xunit;

namespace Renvaren.Tests.UI
{
    /// <summary>
    /// Platform.Instance is process-wide, so every test that sets it is in this class.
    /// </summary>
    public class PlatformTests
    {
        /// <summary>
        /// Plays the platform that the app's start hands to Platform.Instance.
        /// </summary>
        public class HostPlatform : DispatchProxy
        {
            /// <summary>
            /// Maps a requested interface type to a factory that receives the call's second
            /// argument; a type with no entry makes GetService return null.
            /// </summary>
            public readonly Dictionary<Type, Func<object, object>> Services = new Dictionary<Type, Func<object, object>>();
            public DeviceCapability Capabilities;
            /// <summary>
            /// Records every Execute call in order, as the action paired with its argument
            /// dictionary.
            /// </summary>
            public readonly List<KeyValuePair<PlatformAction, Dictionary<string, string>>> Executed = new List<KeyValuePair<PlatformAction, Dictionary<string, string>>>();

            /// <summary>
            /// Dispatches on the interface method's name; any other IPlatform member throws, so a
            /// test fails loudly if Platform calls something unexpected.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                switch (method.Name)
                {
                    case "GetService":
                        Func<object, object> make;
                        // args[0] is the requested type and args[1] is passed unchanged to the
                        // factory, which lets a test observe the parameter Platform forwards.
                        return Services.TryGetValue((Type)args[0], out make) ? make(args[1]) : null;
                    case "get_Capabilities":
                        return Capabilities;
                    case "Execute":
                        Executed.Add(new KeyValuePair<PlatformAction, Dictionary<string, string>>((PlatformAction)args[0], (Dictionary<string, string>)args[1]));
                        return null;
                }
                throw new NotSupportedException(method.Name);
            }
        }

        class Location : ILocationService
        {
            public bool StartResult = true, Stopped, Disposed;
            public bool Start() { return StartResult; }
            public void Stop() { Stopped = true; }
            public bool? IsStarted { get { return null; } }
            public event EventHandler LocationUpdated;
            /// <summary>
            /// True while any handler is subscribed; tests use it to check that the location
            /// request unsubscribed.
            /// </summary>
            public bool Listened { get { return LocationUpdated != null; } }
            public void Report(double latitude, double longitude)
            {
                Latitude = latitude;
                Longitude = longitude;
                // Coordinates are stored before raising the event so a handler reading Latitude
                // and Longitude sees the new fix.
                LocationUpdated?.Invoke(this, EventArgs.Empty);
            }
            public double Longitude { get; set; }
            public double Latitude { get; set; }
            public string ErrorDescription { get; set; }
            public double DesiredAccuracy { get; set; }
            public double MaxAge { get; set; }
            public long Timeout { get; set; }
            public void Dispose() { Disposed = true; }
        }

        static HostPlatform Install()
        {
            // Create returns an object that implements IPlatform and derives from HostPlatform, so
            // casting it back gives the test access to the fields.
            var platform = DispatchProxy.Create<IPlatform, HostPlatform>();
            Platform.Instance = platform;
            return (HostPlatform)(object)platform;
        }

        [Fact]
        public void ServiceLocatorHandsOutThePlatformsServicesAndActions()
        {
            var host = Install();
            var location = new Location();
            object documentParam = null;
            host.Services[typeof(ILocationService)] = p => location;
            host.Services[typeof(IDocumentService)] = p => { documentParam = p; return null; };
            host.Capabilities = DeviceCapability.MakePhoneCalls | DeviceCapability.HasListInlineButtons;

            Assert.Same(location, Platform.GetService<ILocationService>());
            Assert.Null(Platform.GetService<INetworkInfo>());
            Platform.GetDocumentService(null);
            Assert.Null(documentParam);
            Assert.True(Platform.HasCapability(DeviceCapability.MakePhoneCalls | DeviceCapability.HasListInlineButtons));
            // HasGps is not set, so a mask mixing a present flag with an absent one is expected to
            // report false.
            Assert.False(Platform.HasCapability(DeviceCapability.MakePhoneCalls | DeviceCapability.HasGps));
            Assert.True(Platform.HasListInlineButtons);

            Platform.Execute(PlatformAction.Sms, "+100");
            var executed = Assert.Single(host.Executed);
            Assert.Equal(PlatformAction.Sms, executed.Key);
            Assert.Equal("+100", executed.Value[PlatformArguments.Address]);
            // Only the address was passed, and the test expects Execute to fill Body with an empty
            // string rather than leave it out.
            Assert.Equal(string.Empty, executed.Value[PlatformArguments.Body]);
        }

        [Fact]
        public void LocationRequestAnswersOnceThenReleasesServiceAndWait()
        {
            var host = Install();
            var location = new Location();
            host.Services[typeof(ILocationService)] = p => location;
            var waitDisposed = 0;
            var answers = new List<string>();
            // The test expects accuracy to be copied to the service, a NaN maxAge to become 0 and
            // the timeout to default to 15000.
            var task = Platform.GetLocationAsync(() => Renvaren.Data.Disposable.Create(() => waitDisposed++),
                (t, lat, lng, error) => answers.Add(lat + "," + lng + "," + error), accuracy: 50, maxAge: double.NaN);
            Assert.NotNull(task);
            Assert.Equal(50, location.DesiredAccuracy);
            Assert.Equal(0, location.MaxAge);
            Assert.Equal(15000, location.Timeout);

            location.Report(50.5, 14.25);
            // This second fix arrives after the answer and must produce no second answer, since
            // the handler should already be gone.
            location.Report(1, 2);
            Assert.Equal(new[] { "50.5,14.25," }, answers);
            Assert.True(location.Stopped && location.Disposed && !location.Listened);
            Assert.Equal(1, waitDisposed);
        }

        [Fact]
        public void LocationRequestThatCannotStartReturnsNothing()
        {
            var host = Install();
            var location = new Location { StartResult = false };
            host.Services[typeof(ILocationService)] = p => location;
            var waitDisposed = false;
            // Start returns false here, so the call must return null and dispose both the wait and
            // the service; the answer callback throws to prove it is never reached.
            Assert.Null(Platform.GetLocationAsync(() => Renvaren.Data.Disposable.Create(() => waitDisposed = true), (t, lat, lng, e) => throw new Exception("answered")));
            Assert.True(waitDisposed && location.Disposed && !location.Listened);

            host.Services.Clear();
            // With no location service registered, the wait factory throws, which shows that no
            // wait is created at all.
            Assert.Null(Platform.GetLocationAsync(() => throw new Exception("no wait without a service"), (t, lat, lng, e) => { }));
        }
    }
}
