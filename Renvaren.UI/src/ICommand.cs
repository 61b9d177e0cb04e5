namespace Renvaren.UI
{
	/// <summary>
	/// Interface defining supported methods and properties for command objects.
	/// </summary>
	public interface ICommand
	{
		/// <summary>
		/// Gets the label.
		/// <para>This may be any friendly string describing this object.</para></summary>
		/// <value>The label.</value>
		string Label { get; }

		/// <summary>
		/// Gets the name of this instance.
		/// <para>This is the name of this object passed from winformsdesigner as original name or random GUID value otherwise.</para></summary>
		/// <value>The name.</value>
		string Name { get; }

		/// <summary>
		/// Execute this instance.
		/// </summary>
		void Execute();
	}

}
