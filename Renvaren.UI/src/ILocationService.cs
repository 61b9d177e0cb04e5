using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents a service that can get device location.
    /// </summary>
    public interface ILocationService : IDisposable
    {
        /// <summary>
        /// Starts the service to receive and service update events.
        /// </summary>
        bool Start();
        /// <summary>
        /// Stops the service.
        /// </summary>
        void Stop();
        /// <summary>
        /// Gets a value indicating whether the service is started.
        /// </summary>
        /// <value><c>true</c> if the service is started; otherwise, <c>false</c>.</value>
        Boolean? IsStarted { get; }

        /// <summary>
        /// Occurs when the location has been updated.
        /// </summary>
        event EventHandler LocationUpdated;

        /// <summary>
        /// Read these values after LocationUpdated; check ErrorDescription when an update fails.
        /// </summary>
        double Longitude { get; }
        double Latitude { get; }
        string ErrorDescription { get; }

        /// <summary>
        /// Settings for how accurate and how old a location fix may be, and how long to wait for
        /// one.
        /// </summary>
        double DesiredAccuracy { get; set; }
        double MaxAge { get; set; }
        long Timeout { get; set; }
    }
}
