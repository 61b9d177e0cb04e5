using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Represents generic command with multi state.
	/// </summary>
	public interface IMultiCommand: ICommand
	{
		/// <summary>
		/// Gets the list of states.
		/// </summary>
		string[] Labels { get; }

		/// <summary>
		/// Gets the default text used if selection is null.
		/// </summary>
		string DefaultText { get; }

		/// <summary>
		/// Gets or sets the state.
		/// </summary>
		Int32? Selection { get; set; }

	}
}
