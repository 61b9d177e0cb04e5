using System;

namespace Renvaren.UI
{
	public interface IFlipView: IView
	{
		/// <summary>
		/// The view is typed as object, so implementations must check what they receive.
		/// </summary>
		void InsertView(int index, object view);

		/// <summary>
		/// Slides some child view from the current one.
		/// </summary>
		/// <param name="viewIndex">The index of the view that should be currently displayed.</param>
		/// <param name="animate">If true, the method emits animation.</param>
		void SelectView(Int32 viewIndex, Boolean animate);

		/// <summary>
		/// Gets or sets the index of the currently displayed child view.
		/// </summary>
		int SelectedViewIndex {
			get;
			set;
		}
	}
}
