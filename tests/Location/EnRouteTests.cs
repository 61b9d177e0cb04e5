/*
 * Tests the en-route tracking service that Platform returns, using a scripted JNI host.
 * JniHost.Answer sets what the manager class's Java methods return. JniHost.CallLog records the
 * Java calls the service makes, and JniHost.Callback calls the service's listener method the way
 * the Java side would. A login completes only when that listener event arrives, and its result
 * depends on what isLoginNeeded answers at that moment.
 */
using System;
using System.Linq;
using Android.App;
using Android.Runtime;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;

namespace Renvaren.Tests.Tracking
{
	/// <summary>
	/// EnRoute tracking that Platform hands out on the running start, over its SDK (binding 005), with the test playing the SDK host.
	/// </summary>
	public class EnRouteTests : IDisposable
	{
		readonly Activity activity = AppHost.Start();

		public void Dispose() => AppHost.Stop(activity);

		const string Manager = "com/belrovo/enroute/android/api/GEnRouteManager";

		[Fact]
		public void Job20_StartAndLoginReachTheEnRouteHostAndItsEventsReachTheListener()
		{
			// The answer is registered before the service is fetched and started, so Start's call
			// to the Java start method finds it.
			JniHost.Answer(Manager, "start", c => true);
			var service = Renvaren.UI.Platform.GetService<IBelrovoEnRouteService>();
			Assert.True(service.Start());
			bool loginNeeded = true;
			JniHost.Answer(Manager, "isStarted", c => true);
			// The lambda reads the local variable on each call, so later changes to loginNeeded
			// change what the service sees at the next event.
			JniHost.Answer(Manager, "isLoginNeeded", c => loginNeeded);
			bool? loggedIn = null;
			service.Login("agent", "secret", ok => loggedIn = ok);

			var login = JniHost.CallLog.Last(c => c.ClassName == Manager && c.Method == "loginWithCredentials");
			Assert.Equal(new object[] { "agent", "secret" }, login.Arguments);
			// The service registers itself as a listener on the same Java object that received the
			// login call.
			Assert.Same(service, JniHost.CallLog.Last(c => c.Method == "addListener" && c.Target == login.Target).Arguments[0]);
			// Login does not report a result straight away; the callback waits for the listener
			// event.
			Assert.Null(loggedIn);

			// Wrong credentials: the login completes, and a login is still needed.
			JniHost.Callback((IJavaObject)service, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V", login.Target, 1, 1, null, null);
			Assert.False(loggedIn);

			service.Login("agent", "secret", ok => loggedIn = ok);
			// This is changed after the second Login call but before its event, so success is
			// decided when the event is handled.
			loginNeeded = false;
			JniHost.Callback((IJavaObject)service, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V", login.Target, 1, 1, null, null);
			Assert.True(loggedIn);
		}
	}
}
