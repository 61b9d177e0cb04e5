using System;

namespace Renvaren.UI
{
	
	/// <summary>
	/// Represents a view that can filter its content.
	/// </summary>
	public interface IFilterView
	{
		/// <summary>
		/// Gets or sets the displayed caption.
		/// </summary>
		string Caption { get; set; }

		/// <summary>
		/// Gets or sets the filter group definition.
		/// </summary>
		FilterGroup FilterGroup { get; set; }

		/// <summary>
		/// Gets or sets the text to display if the filter condition is empty.
		/// </summary>
		string EmptyFilterText { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether filter is visible.
		/// </summary>
		bool IsFilterVisible { get; set; }

		/// <summary>
		/// Gets the filter criteria stored as string.
		/// </summary>
		string FilterText { get; }

		/// <summary>
		/// Sets the current filter text.
		/// </summary>
		/// <param name="text">The filter text to display and store.</param>
		/// <param name="raiseChangeEvent">Flag if the <see cref="FilterChanged"/> event should be raised.</param>
		void SetFilterText(String text, bool raiseChangeEvent);

		/// <summary>
		/// Called when the filter argument has changed.
		/// </summary>
		event EventHandler<FilterChangedEventArgs> FilterChanged;
	}


	/// <summary>
	/// Represents a list view that can filter its content.
	/// </summary>
	public interface IFilterListView : IListView, IFilterView
	{
		/// <summary>
		/// Index of the list cell the filter applies to.
		/// </summary>
		int FilterCellIndex { get; set; }
	}
}
