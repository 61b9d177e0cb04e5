namespace Renvaren.UI
{
	/// <summary>
	/// Capabilities of the device.
	/// </summary>
	public enum DeviceCapability
	{
		/// <summary>
		/// Bit flags; several capabilities may be combined.
		/// </summary>
		None = 0,
		MakePhoneCalls = 1,
		HasMapView = 2,
		HasListInlineButtons = 4,
		HasTouchId = 8,
		SupportsEmail = 16,
		HasGps = 32,
		HasCamera = 64,
	}
}
