/*
 * Listens for phone-state broadcasts and, when the call state changes, starts IncomingCallService
 * with the new state and the incoming number.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Telephony;
using Android.Provider;

namespace Renvaren.UI.MonoDroid
{
	[BroadcastReceiver(Enabled = true, Exported = true)]
	[IntentFilter(new string[] { TelephonyManager.ActionPhoneStateChanged })]
	public class PhoneCallDetector : BroadcastReceiver
	{
		public static string State = "net.renvaren.mobilecrm.CallState";
		public static string IncomingNumber = "net.renvaren.mobilecrm.IncomingNumber";
		// Static, so it persists across receiver instances; only a change from it is forwarded.
		static CallState m_lastState = 0;

		public override void OnReceive(Context context, Intent intent)
		{
			// Returns early below Lollipop, or on Marshmallow and later without permission to draw
			// overlays.
			if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.M && !Android.Provider.Settings.CanDrawOverlays(context) || (int)Build.VERSION.SdkInt < (int)BuildVersionCodes.Lollipop)
			{
				return;
			}

			String stateStr = intent.Extras.GetString(TelephonyManager.ExtraState);
			String incomingNumber = intent.Extras.GetString(TelephonyManager.ExtraIncomingNumber);
			// Any other state string leaves the state at 0.
			CallState state = 0;

			if (stateStr == TelephonyManager.ExtraStateRinging)
			{
				state = CallState.Ringing;
			}
			else if (stateStr == TelephonyManager.ExtraStateOffhook)
			{
				state = CallState.Offhook;
			}

			// Repeated broadcasts of the same state do not start the service again.
			if (m_lastState != state)
			{
				m_lastState = state;
				Intent i = new Intent(context, typeof(IncomingCallService));
				i.PutExtra(State, (int)state);
				i.PutExtra(IncomingNumber, incomingNumber);
				context.StartService(i);
			}
		}
	} 
}
