using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Kind of a filter change.
	/// </summary>
	[Flags]
	public enum FilterChangeKind
	{
		/// <summary>
		/// Flags; one change may carry several kinds.
		/// </summary>
		None = 0,
		TextChanging = 1,
		TextChanged = 2,
		GroupChanged = 4,
	}
}
