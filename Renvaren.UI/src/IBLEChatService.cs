using System;

namespace Renvaren.UI
{
	/// <summary>
	/// An interface to a service allowing data exchange between devices via Bluetooth Low Energy.
	/// </summary>
	public interface IBLEChatService : IDisposable
	{
		/// <summary>
		/// Start advertising and scanning for nearby devices with IBLEChatService.
		/// </summary>
		/// <param name="callback">The callback with advertising success, return true or false.</param>
		void Start(Action<bool> callback);
		/// <summary>
		/// Start stop advertising and scanning for nearby devices.
		/// </summary>
		void Stop();
		/// <summary>
		/// Sends the data.
		/// </summary>
		/// <returns><c>true</c>, if data was sent, <c>false</c> otherwise.</returns>
		/// <param name="dataId">Data identifier.</param>
		/// <param name="data">Data.</param>
		/// <param name="identifier">Identifier.</param>
		bool SendData(int dataId, byte[] data, string identifier);

		/// <summary>
		/// Occurs when a remote device changes the Start state.
		/// </summary>
		event EventHandler<BLEChatDeviceStateChangedEventArgs> DeviceStateChanged;
		/// <summary>
		/// Occurs when data come from a remote device.
		/// </summary>
		event EventHandler<BLEChatDataReceivedEventArgs> DataReceived;
		/// <summary>
		/// Occurs when data are sent to a remote device.
		/// </summary>
		event EventHandler<BLEChatDataSentEventArgs> DataSent;
	}
}
