namespace Renvaren.UI
{
	/// <summary>
	/// Placement of a form.
	/// </summary>
	public enum FormPlacementPolicy
	{
		/// <summary>
		/// Horizontal slot for showing a form.
		/// </summary>
		Left = 0,
		Middle = 1,
		Right = 2,
	}
}
