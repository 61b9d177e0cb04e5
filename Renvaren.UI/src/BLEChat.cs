/*
 * Three immutable event-argument types for a BLE chat link: a device's connection change, received
 * data, and the outcome of a send. Each sets all its values once in its constructor and exposes
 * them through private setters.
 */
using System;

namespace Renvaren.UI
{
    public class BLEChatDeviceStateChangedEventArgs : EventArgs
    {
        public string Identifier { get; private set; }
        public string Name { get; private set; }
        public bool Connected { get; private set; }
        public bool Peripheral { get; private set; }

        public BLEChatDeviceStateChangedEventArgs(string identifier, string name, bool connected, bool peripheral)
        {
            this.Identifier = identifier;
            this.Name = name;
            this.Connected = connected;
            this.Peripheral = peripheral;
        }
    }
 
    public class BLEChatDataReceivedEventArgs : EventArgs
    {
        public string Identifier { get; private set; }

        /// <summary>
        /// Holds the array reference passed in, so later changes to that array by the sender show
        /// through here.
        /// </summary>
        public byte[] Data { get; private set; }
        public bool Peripheral { get; private set; }

        public BLEChatDataReceivedEventArgs(string identifier, byte[] data, bool peripheral)
        {
            this.Identifier = identifier;
            this.Data = data;
            this.Peripheral = peripheral;
        }
    }
 

    /// <summary>
    /// data sent event args
    /// </summary>
    public class BLEChatDataSentEventArgs : EventArgs
    {
        public string Identifier { get; private set; }

        public int DataId { get; private set; }

        public bool Success { get; private set; }

        public BLEChatDataSentEventArgs(string identifier, int dataId, bool success)
        {
            this.Identifier = identifier;
            this.Success = success;
            this.DataId = dataId;
        }
    }
}
