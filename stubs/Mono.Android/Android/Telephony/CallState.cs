// Stand-in for Xamarin's Android.Telephony.CallState (TelephonyManager.CALL_STATE_* values).
namespace Android.Telephony
{
	public enum CallState
	{
		Idle = 0,
		Ringing = 1,
		Offhook = 2,
	}
}
