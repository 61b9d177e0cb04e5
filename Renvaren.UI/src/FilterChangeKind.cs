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
		/// <summary>
		/// The view applied its filter again.
		/// </summary>
		Apply = 8,
		Cleared = 16,
		/// <summary>
		/// Map views: the search text changed only the coordinates shown, or the data.
		/// </summary>
		CoordnatesOnly = 32,
		DataChanged = 64,
		/// <summary>
		/// Editing of the search text ended.
		/// </summary>
		EditFinishedFilterChange = 128,
		All = TextChanging | TextChanged | GroupChanged,
	}
}
