// Stand-in for Xamarin's Android.Bluetooth.LE.AdvertiseTx (AdvertiseSettings.ADVERTISE_TX_POWER_* values).
namespace Android.Bluetooth.LE
{
	public enum AdvertiseTx
	{
		PowerUltraLow = 0,
		PowerLow = 1,
		PowerMedium = 2,
		PowerHigh = 3,
	}
}
