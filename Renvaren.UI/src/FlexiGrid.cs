using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Represents a grid class with flexible layout.
	/// </summary>
	public interface IFlexiGridView : IGridView
	{
		/// <summary>
		/// Enable/Disable layout of grid. Grid is layouted in single column view if disabled.
		/// </summary>
		bool IsFlexible { get; set; }

		/// <summary>
		/// Maximum number of display columns.
		/// </summary>
		int MaxColumns { get; set; }

		/// <summary>
		/// Minimum width of a child view.
		/// </summary>
		int MinColumnWidth { get; set; }

		/// <summary>
		/// Resize child views to fill data grid height.
		/// </summary>
		bool FillHeight { get; set; }


		/// <summary>
		/// Adds a view at the given position; columnSpan lets it take the full grid width and
		/// height sets its row size.
		/// </summary>
		void InsertAt(int index, IView view, int showHeader, bool columnSpan, GridUnit height);
		void RemoveView(IView view);
		bool IsParentOf(IView view);

		/// <summary>
		/// Gets or sets the maximized view.
		/// </summary>
		/// <value>The maximized view.</value>
		IView MaximizedView { get; set; }

		/// <summary>
		/// Replaces the primary and secondary commands shown for the given child view.
		/// </summary>
		void UpdateCommands(IView view, ICommand primary, ICommand secondary);

		/// <summary>
		/// Colors are integers, like the other color values in these contracts.
		/// </summary>
		int BackgroundColor { get; set; }
		int ViewBorderColor { get; set; }
		int ViewMargin { get; set; }
	}
	/// <summary>
	/// Separate interface so grids that support scrolling can opt in without changing
	/// IFlexiGridView.
	/// </summary>
	public interface IFlexiGridView2
	{ 
		void SetVerticalScrollPosition(Int32 offset);
	}
}
