namespace Renvaren.UI
{
	/// <summary>
	/// Placement of the image in a combo box item.
	/// </summary>
	public enum ComboBoxImageAlignment
	{
		/// <summary>
		/// TextOnly and ImageOnly hide the image or the text entirely.
		/// </summary>
		TextOnly = 0,
		Left = 1,
		Right = 2,
		Top = 3,
		Bottom = 4,
		ImageOnly = 5,
	}
}
