using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Implemented by forms that report key presses.
	/// </summary>
	public interface IFormKeyEvents
	{
		/// <summary>
		/// Occurs when a key is pressed.
		/// </summary>
		event EventHandler<FormKeyEventArgs> FormKeyDown;
	}
}
