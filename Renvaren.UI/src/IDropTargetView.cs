using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Drop target interface.
	/// </summary>
	public interface IDropTargetView
	{
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Renvaren.UI.IDropTargetView"/> is drop allowed.
		/// </summary>
		/// <value><c>true</c> if is drop allowed; otherwise, <c>false</c>.</value>
		bool IsDropAllowed{ get; set;}

		/// <summary>
		/// Occurs when file dropped.
		/// </summary>
		event EventHandler<DocumentReadyEventArgs> FileDropped;
	}
}
