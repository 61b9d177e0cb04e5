namespace Renvaren.UI
{
	/// <summary>
	/// Unit of grid dimensions.
	/// </summary>
	public enum GridUnitKind
	{
		/// <summary>
		/// Logical counts grid rows; Device is in device independent units, scaled to pixels;
		/// Pixel bypasses density scaling.
		/// </summary>
		Logical = 0,
		Pixel = 1,
		Device = 2,
	}
}
