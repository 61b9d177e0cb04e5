/*
 * Exposes a Java geofence object to C# through a single read-only RequestId, which is bound to the
 * Java getRequestId method and returns a string.
 */
using System;
using Android.Runtime;

namespace Com.Elrevex.Android.Lost.Api {

    [Register ("com/elrevex/android/lost/api/Geofence", "", "Com.Elrevex.Android.Lost.Api.IGeofenceInvoker")]
    public interface IGeofence : global::Android.Runtime.IJavaObject {
        string RequestId {
            [Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:Com.Elrevex.Android.Lost.Api.IGeofenceInvoker, PrivaRix")]
            get;}
    }
}
