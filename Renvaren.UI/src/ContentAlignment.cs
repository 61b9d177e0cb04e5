namespace Renvaren.UI
{
	/// <summary>
	/// Alignment of the content.
	/// </summary>
	public enum ContentAlignment
	{
		/// <summary>
		/// Near and Far are relative to the layout direction, not fixed to left or right.
		/// </summary>
		Near = 0,
		Far = 1,
		Center = 2,
	}
}
