using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Renvaren.UI
{
    /// <summary>
    /// run time environment, methods that access system dependent features
    /// </summary>
    public static class Platform
    {
        /// <summary>
        /// Custom URL Protocol shared between all app platforms 
        /// </summary>
        public const string ApplicationUrlScheme = "mobilecrm";

        /// <summary>
        /// Both logging hooks stay null until the host assigns them.
        /// </summary>
        public static Action<string, string, string> LogFeature;
        public static Action<string, object> LogUiCommand;

        /// <summary>
        /// Single instance of this object depends on platform (PocketPCApp, SmartphoneApp, etc.). 
        /// </summary>
        public static IPlatform Instance { get; set; }

        private static string _cachedUserAgent;
        /// <summary>
        /// User Agent string
        /// </summary>
        public static string UserAgent
        {
            get
            {
                // The string is built on the first read and cached for the process, so later
                // device changes are not reflected.
                var deviceInfo = GetService<IDeviceInfo>();
                return _cachedUserAgent ?? (_cachedUserAgent = "Mozilla/5.0 (" + deviceInfo.OSVersion + "; " + deviceInfo.Model + ")");
            }
        }
        
        /// <summary>
        /// Bing Maps Developer Key for Windows 8.1 platform.
        /// </summary>
        public static string BingApiKeyWin8 { get; set; }
        /// <summary>
        /// Bing Maps Developer Key for Windows 10 platform.
        /// </summary>
        public static string BingApiKeyWin10 { get; set; }
        /// <summary>
        /// Google Maps Developer Key for Android platform.
        /// </summary>
        public static string GoogleApiKey
        {
            get
            {
                return _GoogleMapsApiKey;
            }
            set
            {
                _GoogleMapsApiKey = value;
            }
        }

        public static string GoogleClientID { get; set; }

        /// <summary>
        /// Google Cloud Messaging Key key for Android platform.
        /// </summary>
        public static string GoogleCloudMessagingApiKey { get; set; }
        /// <summary>
        /// MapBox API key for Android platform.
        /// </summary>
        public static string MapBoxApiKey { get; set; }

        public static bool UseLocationServices { get; set; }

        /// <summary>
        /// Indicates whether to use performance optimization for low-end device.
        /// </summary>
        public static bool IsLowEndDevice { get; set; }

        /// <summary>
        /// Indicates whether has to be UI right to left
        /// </summary>
        public static bool IsRightToLeft { get; set; }

        /// <summary>
        /// Callback for string localization
        /// </summary>
        public static Func<string, string> GetLocalizedString { get; set; }
        /// <summary>
        /// Callback for testing whether an image exists
        /// </summary>
        public static Func<string, bool> ImageExistsCallback { get; set; }
        /// <summary>
        /// Tests if the image exists
        /// </summary>
        /// <param name="imageName">Path to the image</param>
        /// <returns>True, when the image exists</returns>
        public static bool ImageExists(string imageName)
        {
            // With no callback registered every image counts as existing.
            return ImageExistsCallback == null || ImageExistsCallback(imageName);
        }

        /// <summary>
        /// Callback for loading an image
        /// </summary>
        public static Func<byte[], int, int, object> LoadImage { get; set; }

        /// <summary>
        /// Callback for loading an image asynchronously
        /// </summary>
        public static Action<byte[], int, int, Action<object, Exception>> LoadImageAsync { get; set; }

        /// <summary>
        /// Callback for saving an image to byte array
        /// </summary>
        public static Func<object, bool, byte[]> SaveImage { get; set; }

        /// <summary>
        /// Callback for saving image to byte array
        /// </summary>
        public static Func<byte[], int, int, bool, Stream> SaveImageBytes { get; set; }

        /// <summary>
        /// Callback for disposing an image
        /// </summary>
        public static Action<object> DisposeImage { get; set; }

        /// <summary>
        /// Callback for executing an image query
        /// </summary>
        public static Func<object, string, int, int, object> ExecuteImageQuery { get; set; }

        public static MapProvider MapProvider { get; set; }

        /// <summary>
        /// Application defined back button handler, if set it disables telephony.endcall
        /// </summary>
        public static Action BackButtonHandler { get; set; }

        public static MaximumImageSize MaxImageSize { get; set; }
        public static Quality RecordQuality { get; set; }
        public static bool AllowPhotoCropping { get; set; }
        
        /// <summary>
        /// Invoke an action in the platform.
        /// </summary>
        public static void Execute(PlatformAction action, string address, string body)
        {
            var parameters = new Dictionary<string, string>();
            parameters["Address"] = address;
            parameters["Body"] = body;
            parameters["Subject"] = "Signature MobileTech";
            Instance.Execute(action, parameters);
        }
        /// <summary>
        /// Execute platform specific action
        /// </summary>
        public static void Execute(PlatformAction action, string address)
        {
            Execute(action, address, string.Empty);
        }
        /// <summary>
        /// Gets an instance of a platform-specific service
        /// </summary>
        public static T GetService<T>() where T : class
        {
            return (T)Instance.GetService(typeof(T), null);
        }
        public static IDocumentService GetDocumentService(IForm form)
        {
            return (IDocumentService)Instance.GetService(typeof(IDocumentService), form);
        }
        /// <summary>
        /// Returns whether or not the platform has the specified capability
        /// </summary>
        public static bool HasCapability(DeviceCapability capability)
        {
            // For a combined flag every bit must be present.
            return (Instance.Capabilities & capability) == capability;
        }
        /// <summary>
        /// Whether or not the platform has the specified capability
        /// </summary>
        public static bool HasListInlineButtons
        {
            // Unlike HasCapability, any set bit of this flag counts.
            get { return (Instance.Capabilities & DeviceCapability.HasListInlineButtons) != 0; }
        }
        /// <summary>
        /// The latest known location. This should be called after showing a progress to the User if Location Services are enabled
        /// </summary>
        public static IDisposable GetLocationAsync(Func<IDisposable> showWait, Action<IDisposable, double, double, string> callback, double accuracy = 0.0, double maxAge = 0.0)
        {
            LocationTask task = new LocationTask(showWait, callback, accuracy, maxAge);
            try
            {
                // Start failure disposes the task so the wait indicator and event handler are
                // released.
                if (!task.Start())
                {
                    task.Dispose();
                    task = null;
                }
            }
            catch
            {
                task.Dispose();
                throw;
            }
                
            return task;
        }

        /// <summary>
        /// Serves one location request: the first update calls the callback once, then the task
        /// disposes itself.
        /// </summary>
        private class LocationTask : IDisposable
        {
            public LocationTask(Func<IDisposable> showWait, Action<IDisposable, double, double, string> callback, double accuracy, double maxAge)
            {
                m_callback = callback;
                m_service = GetService<ILocationService>();
                if (m_service != null)
                {
                    // Timeout is set before the service is started.
                    m_service.Timeout = TaskTimeout;
                    m_service.LocationUpdated += new EventHandler(Service_LocationUpdated);
                    try
                    {
                        m_wait = showWait();
                        // Zero, negative and NaN leave the service defaults unchanged.
                        if (!double.IsNaN(accuracy) && accuracy > 0)
                            m_service.DesiredAccuracy = accuracy;
                        if (!double.IsNaN(maxAge) && maxAge > 0)
                            m_service.MaxAge = maxAge;
                    }
                    catch
                    {
                        // Undoes the subscription and service if showWait or the settings throw;
                        // the task is not yet in _tasks.
                        Dispose();
                        throw;
                    }
                    // The static list keeps the task reachable while the service runs; Dispose
                    // removes it.
                    lock (_tasks)
                        _tasks.Add(this);
                }
            }
            public bool Start()
            {
                return m_service != null && m_service.Start();
            }
            /// <summary>
            /// Safe to call twice: the second call finds m_service null and only removes from
            /// _tasks again.
            /// </summary>
            public void Dispose()
            {
                lock (_tasks)
                    _tasks.Remove(this);
                m_callback = null;
                if (m_service != null)
                {
                    try
                    {
                        try
                        {
                            // A new delegate for the same target and method compares equal, so
                            // this removes the handler added in the constructor.
                            m_service.LocationUpdated -= new EventHandler(Service_LocationUpdated);
                            m_service.Stop();
                        }
                        finally
                        {
                            m_service.Dispose();
                            m_service = null;
                        }
                    }
                    finally
                    {
                        if (m_wait != null)
                        {
                            m_wait.Dispose();
                            m_wait = null;
                        }
                    }
                }
            }
            private void Service_LocationUpdated(object sender, EventArgs e)
            {
                if (m_callback != null)
                {
                    // Values are read before Dispose because Dispose clears m_service. The
                    // callback runs after disposal and gets the already disposed task.
                    var callback = m_callback;
                    var latitude = m_service.Latitude;
                    var longitude = m_service.Longitude;
                    var error = m_service.ErrorDescription;
                    Dispose();
                    callback(this, latitude, longitude, error);
                }
            }
            static List<LocationTask> _tasks = new List<LocationTask>();
            const int TaskTimeout = 15000;
            Action<IDisposable, double, double, string> m_callback;
            IDisposable m_wait;
            ILocationService m_service;
        }

        public static float ScreenScale = 1.0f;

        private static string _GoogleMapsApiKey = "YOUR_GOOGLE_MAPS_API_KEY";
    }
}
