namespace Renvaren.UI
{
	/// <summary>
	/// Font style.
	/// </summary>
	public enum FontWeight
	{
		/// <summary>
		/// Despite the name, these are combinable style bits; Regular means none are set.
		/// </summary>
		Regular = 0,
		Bold = 1,
		Italic = 2,
		Underline = 4,
		Strikeout = 8,
	}
}
