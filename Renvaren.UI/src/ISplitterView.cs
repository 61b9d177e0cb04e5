using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Represents generic view that splits the screen into two parts.
	/// </summary>
	public interface ISplitterView : IView
	{
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ISplitterView"/> is vertical.
		/// </summary>
		/// <value><c>true</c> if vertical; otherwise, <c>false</c>.</value>
		Boolean IsVertical { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether split panel is collapsed.
		/// </summary>
		Boolean IsFirstCollapsed { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether split panel is collapsed.
		/// </summary>
		Boolean IsSecondCollapsed { get; set; }

		/// <summary>
		/// Gets or sets the relative split position.
		/// </summary>
		/// <value>The relative split position.</value>
		Double RelativeSplitPosition { get; set; }

		/// <summary>
		/// Inserts the view into this splitter view.
		/// </summary>
		/// <param name="first">If set to <c>true</c> when the view is inserted to first panel, otherwise to second panel.</param>
		/// <param name="view">The view.</param>
		void InsertView(Boolean first, IView view);

		/// <summary>
		/// Gets the child view at the given index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <value>The child view at the index.</value>
		IView this[Int32 index] { get; }
	}
}
