namespace Renvaren.UI
{
	/// <summary>
	/// Unit of a detail grid length.
	/// </summary>
	public enum DetailGridUnitType
	{
		/// <summary>
		/// Star shares the remaining space proportionally.
		/// </summary>
		Auto = 0,
		Pixel = 1,
		Star = 2,
	}
}
