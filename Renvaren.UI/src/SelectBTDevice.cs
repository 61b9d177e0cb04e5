/*
 * Holds a device name and address, and declares a disposable service that passes a selected device
 * to a callback.
 */
using System;

namespace Renvaren.UI
{
	public class BTDevice
	{
		public BTDevice()
		{
		}

		public BTDevice(string name, string address)
		{
			Name = name;
			Address = address;
		}

		public string Name;
		public string Address;
	}

	public interface ISelectBTDeviceService : IDisposable
	{
		void SelectBTDevice(Action<BTDevice> callback);
	}
}
