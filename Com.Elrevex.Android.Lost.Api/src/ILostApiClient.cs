/*
 * Binds the Java client object that every call in IFusedLocationProviderApi, IGeofencingApi and
 * ISettingsApi takes as its first argument, exposing Connect, Disconnect and an IsConnected check.
 * A second interface receives connection and suspension callbacks from Java.
 */
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {
    [Register ("com/elrevex/android/lost/api/LostApiClient", "", "Com.Elrevex.Android.Lost.Api.ILostApiClientInvoker")]
    public interface ILostApiClient : global::Android.Runtime.IJavaObject {
        bool IsConnected {
            [Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Elrevex.Android.Lost.Api.ILostApiClientInvoker, PrivaRix")]
            get;
        }
        [Register ("connect", "()V", "GetConnectHandler:Com.Elrevex.Android.Lost.Api.ILostApiClientInvoker, PrivaRix")]
        void Connect();
        [Register ("disconnect", "()V", "GetDisconnectHandler:Com.Elrevex.Android.Lost.Api.ILostApiClientInvoker, PrivaRix")]
        void Disconnect();
    }

    /// <summary>
    /// The $ in the Java name marks ConnectionCallbacks as a type nested inside LostApiClient. On
    /// the C# side it becomes a separate top-level interface.
    /// </summary>
    [Register ("com/elrevex/android/lost/api/LostApiClient$ConnectionCallbacks", "", "Com.Elrevex.Android.Lost.Api.ILostApiClientConnectionCallbacksInvoker")]
    public interface ILostApiClientConnectionCallbacks : global::Android.Runtime.IJavaObject {
        
        [Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Elrevex.Android.Lost.Api.ILostApiClientConnectionCallbacksInvoker, PrivaRix")]
        void OnConnected ();
        
        [Register ("onConnectionSuspended", "()V", "GetOnConnectionSuspendedHandler:Com.Elrevex.Android.Lost.Api.ILostApiClientConnectionCallbacksInvoker, PrivaRix")]
        void OnConnectionSuspended ();

    }
}
