namespace Renvaren.UI
{
	/// <summary>
	/// Unit of grid dimensions.
	/// </summary>
	public enum GridUnitKind
	{
		/// <summary>
		/// Pixel bypasses density scaling; Logical does not.
		/// </summary>
		Logical = 0,
		Pixel = 1,
	}
}
