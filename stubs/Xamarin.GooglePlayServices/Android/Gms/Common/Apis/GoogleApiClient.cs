// Stand-in for Xamarin's Android.Gms.Common.Apis.GoogleApiClient (com.google.android.gms.common.api.GoogleApiClient): a client of Play services.
// Connecting succeeds (OnConnected, from the main looper) when the device has Play services (GoogleApiAvailability.Status), else fails with that code.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public partial class GoogleApiClient : Java.Lang.Object
	{
		readonly List<IConnectionCallbacks> connectionCallbacks = new List<IConnectionCallbacks> ();
		readonly List<IOnConnectionFailedListener> failedListeners = new List<IOnConnectionFailedListener> ();
		internal readonly List<Api> Apis = new List<Api> ();
		internal Context Context;

		GoogleApiClient ()
		{
		}

		protected GoogleApiClient (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public bool IsConnected { get; private set; }
		public bool IsConnecting { get; private set; }

		public void Connect ()
		{
			if (IsConnected || IsConnecting)
				return;
			IsConnecting = true;
			new Handler (Looper.MainLooper).Post (() => {
				if (!IsConnecting)
					return;
				IsConnecting = false;
				int status = GoogleApiAvailability.Status;
				if (status == ConnectionResult.Success) {
					IsConnected = true;
					foreach (var c in connectionCallbacks.ToArray ())
						c.OnConnected (null);
				} else {
					var result = new ConnectionResult (status);
					foreach (var l in failedListeners.ToArray ())
						l.OnConnectionFailed (result);
				}
			});
		}

		public void Disconnect ()
		{
			IsConnected = false;
			IsConnecting = false;
		}

		[Register ("com/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks", DoNotGenerateAcw = true)]
		public interface IConnectionCallbacks : IJavaObject
		{
			void OnConnected (Bundle connectionHint);
			void OnConnectionSuspended (int cause);
		}

		[Register ("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", DoNotGenerateAcw = true)]
		public interface IOnConnectionFailedListener : IJavaObject
		{
			void OnConnectionFailed (ConnectionResult result);
		}

		[Register ("com/google/android/gms/common/api/GoogleApiClient$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly GoogleApiClient client = new GoogleApiClient ();

			public Builder (Context context)
			{
				client.Context = context;
			}

			public Builder AddConnectionCallbacks (IConnectionCallbacks listener)
			{
				client.connectionCallbacks.Add (listener);
				return this;
			}

			public Builder AddOnConnectionFailedListener (IOnConnectionFailedListener listener)
			{
				client.failedListeners.Add (listener);
				return this;
			}

			public Builder AddApi (Api api)
			{
				client.Apis.Add (api);
				return this;
			}

			/// <summary>
			/// Returns the builder's one client, so later Add calls still change it; the real
			/// builder makes a new client.
			/// </summary>
			public GoogleApiClient Build () => client;
		}
	}
}
