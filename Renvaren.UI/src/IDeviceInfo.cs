using Newtonsoft.Json;

namespace Renvaren.UI
{
	/// <summary>
	/// Interface for getting information about device hardware.
	/// </summary>
	public interface IDeviceInfo
	{
		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		[JsonProperty]
		string Name { get; }

		/// <summary>
		/// Gets the OS version.
		/// </summary>
		/// <value>The OS version.</value>
		[JsonProperty]
		string OSVersion { get; }

		/// <summary>
		/// Gets the model.
		/// </summary>
		/// <value>The model.</value>
		[JsonProperty]
		string Model { get; }

		/// <summary>
		/// Gets the build info.
		/// </summary>
		/// <value>The build info.</value>
		[JsonProperty]
		string BuildInfo { get; }
	}
}
