namespace Renvaren.UI
{
	/// <summary>
	/// Defines when the item value is written back.
	/// </summary>
	public enum BindingTrigger
	{
		/// <summary>
		/// FocusLost writes the value back on leaving the item. PropertyChanged writes it on every
		/// change.
		/// </summary>
		FocusLost = 0,
		PropertyChanged = 1,
	}
}
