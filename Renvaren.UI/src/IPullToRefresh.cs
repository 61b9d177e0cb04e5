using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Interface for implementing pull to refresh list view.
	/// </summary>
	public interface IPullToRefresh
	{
		/// <summary>
		/// Gets or sets the refresh caption.
		/// </summary>
		/// <value>The refresh caption.</value>
		String RefreshCaption { get; set; }

		/// <summary>
		/// Occurs when the view was pulled to refresh.
		/// </summary>
		event EventHandler PulledToRefresh;

		/// <summary>
		/// Gets or sets a value indicating whether the refresh list is animating.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if is refresh animating; otherwise, <c>false</c>.
		/// </value>
		Boolean IsRefreshAnimating { get; set; }
	}
}
