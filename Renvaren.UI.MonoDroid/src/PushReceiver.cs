/*
 * Listens for three broadcast actions and, for any of them, makes sure the en-route service exists
 * and has been started. Other actions are ignored, and all three branches do the same thing.
 */
using System;
using Android.Content;
using Android.App;
using Android.Util;
using Java.Security;

namespace Renvaren.UI.MonoDroid
{
    /// <summary>
    /// The fixed name gives the receiver a stable Java class name for the manifest entry that this
    /// attribute generates.
    /// </summary>
    [BroadcastReceiverAttribute(Name = "com.belrovo.android.PushReceiver")]
    [IntentFilterAttribute(new string[] { INTENT_STARTED, INTENT_REFRESH, INTENT_DATA })]
    public class PushReceiver : BroadcastReceiver
    {
        private const string INTENT_STARTED = "com.belrovo.android.hal.service.STARTED";
        private const string INTENT_REFRESH = "com.belrovo.android.hal.push.REFRESH";
        private const string INTENT_DATA = "com.belrovo.android.hal.push.DATA";

        public override void OnReceive(Context context, Intent intent)
        {
            var action = intent.Action;
            IBelrovoEnRouteService enRouteService = null;

            if (INTENT_STARTED == action)
            {
                enRouteService = BelrovoEnRouteService.GetInstance(context);
            }
            else if (INTENT_REFRESH == action)
            {
                enRouteService = BelrovoEnRouteService.GetInstance(context);
            }
            else if (INTENT_DATA == action)
            {
                enRouteService = BelrovoEnRouteService.GetInstance(context);
            }

            if (enRouteService != null)
            {
                // Start creates and starts the manager only when needed, so repeated broadcasts
                // reuse a manager that is already running.
                enRouteService.Start();
            }
        }
    }
}
