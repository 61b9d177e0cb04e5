namespace Renvaren.UI
{
	/// <summary>
	/// Position of the ellipsis in a truncated text.
	/// </summary>
	public enum EllipsisPosition
	{
		/// <summary>
		/// Selects where truncated text is cut.
		/// </summary>
		End = 0,
		Start = 1,
		Middle = 2,
	}
}
