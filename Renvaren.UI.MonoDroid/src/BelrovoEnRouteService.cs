/*
 * Keeps one GEnRouteManager behind a process-wide instance so other code can start it, log in with
 * credentials and log out. Start creates and starts the manager lazily and registers this object
 * as its listener. Login stores a callback that eventsOccurred fires once, when the manager
 * reports a login change. Start must have succeeded before Login, because Login calls straight
 * into the manager.
 */
using System;
using Android.Content;
using Android.App;
using Android.Util;
using com.belrovo.enroute.android.api;
using com.belrovo.android.toolbox.listener;
using Renvaren;

namespace Renvaren.UI.MonoDroid
{
    public class BelrovoEnRouteService : Java.Lang.Object, IBelrovoEnRouteService, GListener
    {
        private const int AUTH_MODE_CREDENTIALS = 1;
        private const int LOGOUT_MODE_NONE = 0;
        private const int LISTENER_MANAGER = 1;
        private const int EVENT_CHANGE_LOGIN = 1;

        private static BelrovoEnRouteService _instance;
        private Context _context;
        private GEnRouteManager _manager;
        private Action<bool> _loginCallback;

        private BelrovoEnRouteService(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// The context from the first call is kept, and contexts passed on later calls are ignored.
        /// </summary>
        public static BelrovoEnRouteService GetInstance(Context context)
        {
            if (_instance == null)
            {
                _instance = new BelrovoEnRouteService(context);
            }
            return _instance;
        }

        /// <summary>
        /// Does nothing until an instance exists and Start has created a manager.
        /// </summary>
        public static void SetActive(bool active)
        {
            if (_instance != null && _instance._manager != null)
            {
                _instance._manager.setActive(active);
            }
        }

        public bool Start()
        {
            if (_manager == null)
            {
                _manager = EnRouteFactory.createEnRouteManager(_context);
            }
            // A manager that has already started is reused as it is, so repeated calls do not
            // register the listener twice.
            if (!_manager.isStarted())
            {
                _manager.addListener(this);
                _manager.setAuthenticationMode(AUTH_MODE_CREDENTIALS);
                // If the start fails, the listener is removed and the manager is dropped, so the
                // next Start builds a fresh one and returns true only if that one starts.
                if (!_manager.start())
                {
                    _manager.removeListener(this);
                    _manager = null;
                }
            }

            return _manager != null;
        }

        public bool IsLoggedIn
        {
            get
            {
                return _manager != null && _manager.isStarted() && !_manager.isLoginNeeded();
            }
        }

        /// <summary>
        /// When not yet logged in, the result arrives later through eventsOccurred, and a second
        /// call before then replaces the stored callback. When already logged in, the callback runs
        /// at once with true.
        /// </summary>
        public void Login(string username, string password, Action<bool> callback)
        {
            if(!IsLoggedIn)
            {
                _loginCallback = callback;
                _manager.loginWithCredentials(username, password);
            }
            else
            {
                callback(true);
            }
        }

        public void Logout()
        {
            if(_manager != null)
                _manager.logout(LOGOUT_MODE_NONE);
        }

        void GListener.eventsOccurred(GSource source, int listener, int events, Java.Lang.Object param1, Java.Lang.Object param2)
        {
            // A login change reports the current login state, and the callback is cleared
            // afterwards so that it fires only once.
            if (listener == LISTENER_MANAGER && (events & EVENT_CHANGE_LOGIN) != 0)
            {
                if (_loginCallback != null)
                {
                    // Clearing the field before the callback runs lets that callback start another
                    // Login without its new callback being wiped.
                    Action<bool> callback = _loginCallback;
                    _loginCallback = null;
                    callback(IsLoggedIn);
                }
            }
        }
    }
}
