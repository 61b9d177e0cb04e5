using System;

namespace Renvaren.UI
{
   /// <summary>
   /// Connection kind passed to the CheckConnection callback.
   /// </summary>
   public enum NetworkType
   {
       None,
       Wired,
       Wifi,
       Mobile
   }

    /// <summary>
    /// Provides information about network connection.
    /// </summary>
    public interface INetworkInfo
    {
        /// <summary>
        /// CheckConnection reports the result through the callback; dispose the returned object to
        /// stop the check.
        /// </summary>
        Boolean IsConnected { get; }
        IDisposable CheckConnection(String url, Action<NetworkType> callback);
    }
}
