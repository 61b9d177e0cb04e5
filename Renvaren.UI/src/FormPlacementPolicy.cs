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
		/// <summary>
		/// The form takes the whole width.
		/// </summary>
		Stretch = 3,
	}
}
