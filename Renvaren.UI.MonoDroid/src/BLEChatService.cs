/*
 * Runs a Bluetooth LE chat link in both roles at once: it hosts and advertises a GATT service with
 * one data characteristic for remote centrals, and it scans for the same service UUID so it can
 * connect to remote peripherals as a central. The public Start enables the adapter and checks
 * location permission; the private Start then opens scanning, the GATT server and advertising, and
 * Stop tears them down. Outgoing messages wait in _sendQueue and go out one packet at a time, each
 * prefixed with a DataHeaderFlags byte. A packet goes by indication to a connected central or by
 * characteristic write to a connected peripheral, and each packet's completion callback triggers
 * the next through NotifyDataSent. Incoming packets from either role are reassembled per device
 * address in _readBuffers and raised as DataReceived, while connection changes are raised as
 * DeviceStateChanged. The nested callback classes only turn Android callbacks into .NET events,
 * which the service's On*Callback handlers process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Util;

using Renvaren.UI.MonoDroid;

namespace Renvaren.UI.MonoDroid
{
	public class BLEChatService: IBLEChatService, IDisposable
	{
		#region Local types

		/// <summary>
		/// One queued outgoing message and its send progress; ProcessSendQueue and NotifyDataSent
		/// only ever work on the item at index 0.
		/// </summary>
		class QueueItem
		{
			public int DataId;
			/// <summary>
			/// Device address of the target, matched against the keys of _connectedCentrals and
			/// _connectedPeripherals.
			/// </summary>
			public string Identifier;
			public byte[] Data;
			/// <summary>
			/// Index in Data of the next payload byte to send. It advances only after a packet is
			/// accepted, and the item counts as finished once it reaches Data.Length.
			/// </summary>
			public int Offset;
			/// <summary>
			/// Fixed when the first packet is built: true sends every packet of this item by
			/// indication through the GATT server, false sends them by characteristic write to the
			/// peripheral.
			/// </summary>
			public bool Indicating;
		}

		/// <summary>
		/// Turns scan callbacks into the Scanned event. Successful scans carry a non-null Results
		/// list; a failure carries null Results plus the error code.
		/// </summary>
		class BLEScanCallback: ScanCallback
		{
			public class ScanCallbackEventArgs: EventArgs
			{
				public IList<ScanResult> Results {get; set; }
				public ScanFailure ErrorCode {get; set; }
			}

			public event EventHandler<ScanCallbackEventArgs> Scanned;

			public BLEScanCallback() : base()
			{
			}

			protected BLEScanCallback(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			#region implemented abstract members of ScanCallback

			public override void OnBatchScanResults(IList<ScanResult> results)
			{
				base.OnBatchScanResults(results);
				ConsoleWriteLine("OnBatchScanResults");
				FireEvent(results, default(ScanFailure));
			}

			public override void OnScanResult(ScanCallbackType callbackType, ScanResult result)
			{
				base.OnScanResult(callbackType, result);
				ConsoleWriteLine("OnScanResult");
				// A single result is wrapped in a list so OnScanned handles single and batch
				// results in one way.
				var list = new List<ScanResult>();
				list.Add(result);
				FireEvent(list, default(ScanFailure));
			}

			public override void OnScanFailed(ScanFailure errorCode)
			{
				base.OnScanFailed(errorCode);
				ConsoleWriteLine("OnScanFailed");
				FireEvent(null, errorCode);
			}

			#endregion

			#region Private methods

			private void FireEvent(IList<ScanResult> results, ScanFailure errorCode)
			{
				// Copies the delegate before the null check so an unsubscribe between check and
				// call cannot leave a null to invoke.
				var evnt = Scanned;
				if (evnt != null)
					evnt.Invoke(this, new ScanCallbackEventArgs() {Results = results, ErrorCode = errorCode});
			}

			#endregion
		}

		/// <summary>
		/// Raises Start for both outcomes; Settings is null on failure and ErrorCode keeps its
		/// default value on success.
		/// </summary>
		class BLEAdvertiseCallback: AdvertiseCallback
		{
			public class AdvertiseEventArgs: EventArgs
			{
				public AdvertiseSettings Settings {get; set; }
				public AdvertiseFailure ErrorCode {get; set; }
			}

			public event EventHandler<AdvertiseEventArgs> Start;

			public BLEAdvertiseCallback() : base()
			{
			}

			protected BLEAdvertiseCallback(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			#region implemented abstract members of AdvertiseCallback

			public override void OnStartSuccess(AdvertiseSettings settingsInEffect)
			{
				base.OnStartSuccess(settingsInEffect);
				ConsoleWriteLine("OnStartSuccess");
				FireEvent(settingsInEffect, default(AdvertiseFailure));
			}

			public override void OnStartFailure(AdvertiseFailure errorCode)
			{
				base.OnStartFailure(errorCode);
				ConsoleWriteLine("OnStartFailure: {0}", errorCode);
				FireEvent(null, errorCode);
			}

			#endregion

			#region Private methods

			private void FireEvent(AdvertiseSettings settings, AdvertiseFailure errorCode)
			{
				var evnt = Start;
				if (evnt != null)
					evnt.Invoke(this, new AdvertiseEventArgs() {Settings = settings, ErrorCode = errorCode});
			}

			#endregion
		}

		/// <summary>
		/// Raises Event for connection changes, notification completions, descriptor and
		/// characteristic write requests and execute-write requests; service-added, MTU and read
		/// requests are only logged and passed to the base class.
		/// </summary>
		class BLEPeripheralCallback: BluetoothGattServerCallback
		{
			public enum PeripheralCallbackAction
			{
				ConnectionStateChange,
				ServiceAdded,
				NotificationSent,
				MtuChanged,
				ExecuteWrite,
				DescriptorReadRequest,
				DescriptorWriteRequest,
				CharacteristicReadRequest,
				CharacteristicWriteRequest,
			}

			/// <summary>
			/// Derives from CancelEventArgs so a handler can set Cancel; only
			/// OnConnectionStateChange reads it back, and uses it to skip the base call.
			/// </summary>
			public class PeripheralCallbackEventArgs: System.ComponentModel.CancelEventArgs
			{
				public PeripheralCallbackAction Action {get; private set; }
				public BluetoothDevice Device {get; private set; }

				public ProfileState State {get; private set; }
				public ProfileState NewState {get; private set; }

				public int RequestId {get; private set; }
				public BluetoothGattDescriptor Descriptor {get; private set; }
				public bool PreparedWrite {get; private set; }
				public bool ResponseNeeded {get; private set; }
				public int Offset {get; private set; }
				public byte[] Value {get; private set; }
				public BluetoothGattCharacteristic Characteristic {get; private set; }
				public bool Execute {get; private set; }

				public GattStatus Status{ get; private set; }

				/// <summary>
				/// Every public constructor chains here, so Action and Device are always set;
				/// properties a given action does not use keep their defaults.
				/// </summary>
				private PeripheralCallbackEventArgs(PeripheralCallbackAction action, BluetoothDevice device)
				{
					this.Action = action;
					this.Device = device;
				}

				public PeripheralCallbackEventArgs(PeripheralCallbackAction action, BluetoothDevice device, GattStatus status):
				this(action, device)
				{
					this.Status = status;
				}

				public PeripheralCallbackEventArgs(BluetoothDevice device, ProfileState state, ProfileState newState):
				this(PeripheralCallbackAction.ConnectionStateChange, device)
				{
					this.State = state;
					this.NewState = newState;
				}

				private PeripheralCallbackEventArgs(PeripheralCallbackAction action, BluetoothDevice device, int requestId, int offset): this(action, device)
				{
					this.RequestId = requestId;
					this.Offset = offset;
				}

				public PeripheralCallbackEventArgs(PeripheralCallbackAction action, BluetoothDevice device, int requestId, int offset, BluetoothGattDescriptor descriptor) : this(action, device, requestId, offset)
				{
					this.Descriptor = descriptor;
				}

				/// <summary>
				/// Fixes Action to DescriptorWriteRequest and adds the write flags and payload on
				/// top of the descriptor constructor.
				/// </summary>
				public PeripheralCallbackEventArgs(BluetoothDevice device, int requestId, BluetoothGattDescriptor descriptor, bool preparedWrite, bool responseNeeded, int offset, byte[] value) : this(PeripheralCallbackAction.DescriptorWriteRequest, device, requestId, offset, descriptor)
				{
					this.PreparedWrite = preparedWrite;
					this.ResponseNeeded = responseNeeded;
					this.Value = value;
				}

				public PeripheralCallbackEventArgs(PeripheralCallbackAction action, BluetoothDevice device, int requestId, int offset, BluetoothGattCharacteristic characteristic) : this(action, device, requestId, offset)
				{
					this.Characteristic = characteristic;
				}

				public PeripheralCallbackEventArgs(BluetoothDevice device, int requestId, BluetoothGattCharacteristic characteristic, bool preparedWrite, bool responseNeeded, int offset, byte[] value) : this(PeripheralCallbackAction.CharacteristicWriteRequest, device, requestId, offset, characteristic)
				{
					this.PreparedWrite = preparedWrite;
					this.ResponseNeeded = responseNeeded;
					this.Value = value;
				}

				/// <summary>
				/// ExecuteWrite carries no offset or target; Execute is the flag passed in by the
				/// platform callback.
				/// </summary>
				public PeripheralCallbackEventArgs(BluetoothDevice device, int requestId, bool execute) : this(PeripheralCallbackAction.ExecuteWrite, device)
				{
					this.RequestId = requestId;
					this.Execute = execute;
				}
			}

			public event EventHandler<PeripheralCallbackEventArgs> Event;

			public BLEPeripheralCallback() : base()
			{
			}

			protected BLEPeripheralCallback(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			#region implemented abstract members of BluetoothGattServerCallback

			/// <summary>
			/// Lets the handler veto the base call: when the service rejects a duplicate central,
			/// it sets Cancel and base.OnConnectionStateChange is skipped.
			/// </summary>
			public override void OnConnectionStateChange(BluetoothDevice device, [GeneratedEnum] ProfileState status, [GeneratedEnum] ProfileState newState)
			{
				ConsoleWriteLine("Peripheral OnConnectionStateChange of {0} {1} on thread {2}", device.Address, device.Name, Thread.CurrentThread.ManagedThreadId);
				var cancel = false;
				var evnt = Event;
				if (evnt != null)
				{
					var args = new PeripheralCallbackEventArgs(device, status, newState);
					evnt.Invoke(this, args);
					cancel = args.Cancel;
				}
				if (!cancel)
					base.OnConnectionStateChange(device, status, newState);
			}

			public override void OnServiceAdded([GeneratedEnum] GattStatus status, BluetoothGattService service)
			{
				ConsoleWriteLine("Peripheral OnServiceAdded: {0}", service.Uuid);
				base.OnServiceAdded(status, service);
			}

			public override void OnNotificationSent(BluetoothDevice device, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Peripheral OnNotificationSent to {0} {1}", device.Address, device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new PeripheralCallbackEventArgs(PeripheralCallbackAction.NotificationSent, device, status));
				base.OnNotificationSent(device, status);
			}

			/// <summary>
			/// No event is raised here, so MTU values negotiated in the peripheral role never reach
			/// _mtus.
			/// </summary>
			public override void OnMtuChanged(BluetoothDevice device, int mtu)
			{
				ConsoleWriteLine("Peripheral MTU of {0} {1} changed to {1}", device.Address, mtu, device.Name);
				base.OnMtuChanged(device, mtu);
			}

			public override void OnExecuteWrite(BluetoothDevice device, int requestId, bool execute)
			{
				ConsoleWriteLine("Peripheral OnExecuteWrite to {0} {1}", device.Address, device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new PeripheralCallbackEventArgs(device, requestId, execute));
				base.OnExecuteWrite(device, requestId, execute);
			}

			public override void OnDescriptorReadRequest(BluetoothDevice device, int requestId, int offset, BluetoothGattDescriptor descriptor)
			{
				ConsoleWriteLine("Peripheral OnDescriptorReadRequest from {0} {1}", device.Address, device.Name);
				base.OnDescriptorReadRequest(device, requestId, offset, descriptor);
			}

			public override void OnDescriptorWriteRequest(BluetoothDevice device, int requestId, BluetoothGattDescriptor descriptor, bool preparedWrite, bool responseNeeded, int offset, byte[] value)
			{
				ConsoleWriteLine("Peripheral OnDescriptorWriteRequest to {0} {1}", device.Address, device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new PeripheralCallbackEventArgs(device, requestId, descriptor, preparedWrite, responseNeeded, offset, value));
				base.OnDescriptorWriteRequest(device, requestId, descriptor, preparedWrite, responseNeeded, offset, value);
			}

			public override void OnCharacteristicReadRequest(BluetoothDevice device, int requestId, int offset, BluetoothGattCharacteristic characteristic)
			{
				ConsoleWriteLine("Peripheral OnCharacteristicReadRequest from {0} {1}", device.Address, device.Name);
				base.OnCharacteristicReadRequest(device, requestId, offset, characteristic);
			}

			public override void OnCharacteristicWriteRequest(BluetoothDevice device, int requestId, BluetoothGattCharacteristic characteristic, bool preparedWrite, bool responseNeeded, int offset, byte[] value)
			{
				ConsoleWriteLine("Peripheral OnCharacteristicWriteRequest to {0} {1}", device.Address, device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new PeripheralCallbackEventArgs(device, requestId, characteristic, preparedWrite, responseNeeded, offset, value));
				base.OnCharacteristicWriteRequest(device, requestId, characteristic, preparedWrite, responseNeeded, offset, value);
			}

			#endregion
		}

		/// <summary>
		/// Forwards central-role GATT callbacks as Event; RSSI reads, characteristic and descriptor
		/// reads and reliable-write completion are only logged.
		/// </summary>
		class BLECentralCallback: BluetoothGattCallback
		{
			public enum CentralCallbackAction
			{
				ConnectionStateChange,
				MtuChanged,
				ServicesDiscovered,
				ReadRemoteRssi,
				CharacteristicChanged,
				CharacteristicRead,
				CharacteristicWrite,
				DescriptorRead,
				DescriptorWrite,
				ReliableWriteCompleted,
			}

			public class CentralCallbackEventArgs: EventArgs
			{
				public CentralCallbackAction Action {get; private set; }
				public BluetoothGatt Gatt {get; private set; }
				public GattStatus Status {get; private set; }
				public ProfileState NewState {get; private set; }

				public int Mtu {get; private set; }
				public int Rssi {get; private set; }
				public BluetoothGattCharacteristic Characteristic {get; private set; }
				public BluetoothGattDescriptor Descriptor {get; private set; }

				private CentralCallbackEventArgs(CentralCallbackAction action, BluetoothGatt gatt)
				{
					this.Action = action;
					this.Gatt = gatt;
				}

				public CentralCallbackEventArgs(CentralCallbackAction action, BluetoothGatt gatt, GattStatus status):
				this(action, gatt)
				{
					this.Status = status;
				}

				public CentralCallbackEventArgs(BluetoothGatt gatt, GattStatus status, ProfileState newState):
				this(CentralCallbackAction.ConnectionStateChange, gatt, status)
				{
					this.NewState = newState;
				}

				/// <summary>
				/// One constructor serves both integer-valued actions: val goes to Mtu for
				/// MtuChanged and to Rssi for ReadRemoteRssi, and is dropped for any other action.
				/// </summary>
				public CentralCallbackEventArgs(CentralCallbackAction action, BluetoothGatt gatt, GattStatus status, int val):
				this(action, gatt, status)
				{
					if (action == CentralCallbackAction.MtuChanged)
						this.Mtu = val;
					else if (action == CentralCallbackAction.ReadRemoteRssi)
						this.Rssi = val;
				}

				public CentralCallbackEventArgs(CentralCallbackAction action, BluetoothGatt gatt, GattStatus status, BluetoothGattDescriptor descriptor):
				this(action, gatt, status)
				{
					this.Descriptor = descriptor;
				}

				public CentralCallbackEventArgs(CentralCallbackAction action, BluetoothGatt gatt, GattStatus status, BluetoothGattCharacteristic characteristic):
				this(action, gatt, status)
				{
					this.Characteristic = characteristic;
				}

				/// <summary>
				/// Changed characteristics arrive without a status, so Status is left at its
				/// default value.
				/// </summary>
				public CentralCallbackEventArgs(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic):
				this(CentralCallbackAction.CharacteristicChanged, gatt)
				{
					this.Characteristic = characteristic;
				}
			}

			public event EventHandler<CentralCallbackEventArgs> Event;

			public BLECentralCallback() : base()
			{
			}

			protected BLECentralCallback(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			#region implemented abstract members of BluetoothGattCallback

			public override void OnConnectionStateChange(BluetoothGatt gatt, [GeneratedEnum] GattStatus status, [GeneratedEnum] ProfileState newState)
			{
				ConsoleWriteLine("Central OnConnectionStateChange of {0} {1} on thread {2}", gatt.Device.Address, gatt.Device.Name, Thread.CurrentThread.ManagedThreadId);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new CentralCallbackEventArgs(gatt, status, newState));
				base.OnConnectionStateChange(gatt, status, newState);
			}

			public override void OnMtuChanged(BluetoothGatt gatt, int mtu, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnMtuChanged of {0} {1}", gatt.Device.Address, gatt.Device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new CentralCallbackEventArgs(CentralCallbackAction.MtuChanged, gatt, status, mtu));
				base.OnMtuChanged(gatt, mtu, status);
			}

			public override void OnServicesDiscovered(BluetoothGatt gatt, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnServicesDiscovered on {0} {1}", gatt.Device.Address, gatt.Device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new CentralCallbackEventArgs(CentralCallbackAction.ServicesDiscovered, gatt, status));
				base.OnServicesDiscovered(gatt, status);
			}

			public override void OnReadRemoteRssi(BluetoothGatt gatt, int rssi, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnReadRemoteRssi of {0} {1}", gatt.Device.Address, gatt.Device.Name);
				base.OnReadRemoteRssi(gatt, rssi, status);
			}

			public override void OnCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
			{
				ConsoleWriteLine("Central OnCharacteristicChanged on {0} {1}", gatt.Device.Address, gatt.Device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new CentralCallbackEventArgs(gatt, characteristic));
				base.OnCharacteristicChanged(gatt, characteristic);
			}

			public override void OnCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnCharacteristicRead from {0} {1}", gatt.Device.Address, gatt.Device.Name);
				base.OnCharacteristicRead(gatt, characteristic, status);
			}

			public override void OnCharacteristicWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnCharacteristicWrite to {0} {1}", gatt.Device.Address, gatt.Device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new CentralCallbackEventArgs(CentralCallbackAction.CharacteristicWrite, gatt, status, characteristic));
				base.OnCharacteristicWrite(gatt, characteristic, status);
			}

			public override void OnDescriptorRead(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnDescriptorRead from {0} {1}", gatt.Device.Address, gatt.Device.Name);
				base.OnDescriptorRead(gatt, descriptor, status);
			}

			public override void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnDescriptorWrite to {0} {1}", gatt.Device.Address, gatt.Device.Name);
				var evnt = Event;
				if (evnt != null)
					evnt.Invoke(this, new CentralCallbackEventArgs(CentralCallbackAction.DescriptorWrite, gatt, status, descriptor));
				base.OnDescriptorWrite(gatt, descriptor, status);
			}

			public override void OnReliableWriteCompleted(BluetoothGatt gatt, [GeneratedEnum] GattStatus status)
			{
				ConsoleWriteLine("Central OnReliableWriteCompleted on {0} {1}", gatt.Device.Address, gatt.Device.Name);
				base.OnReliableWriteCompleted(gatt, status);
			}

			#endregion
		}

		/// <summary>
		/// Forwards every broadcast it receives as Receive; the service registers it only for
		/// adapter state changes.
		/// </summary>
		class EventBroadcastReceiver: BroadcastReceiver
		{
			public class BroadcastReceiverEventArgs: EventArgs
			{
				public Context Context {get; set; }
				public Intent Intent {get; set; }
			}

			public event EventHandler<BroadcastReceiverEventArgs> Receive;

			public EventBroadcastReceiver() : base()
			{
			}

			protected EventBroadcastReceiver(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			#region implemented abstract members of BroadcastReceiver

			public override void OnReceive(Context context, Intent intent)
			{
				var evnt = Receive;
				if (evnt != null)
					evnt.Invoke(this, new BroadcastReceiverEventArgs() {Context = context, Intent = intent});
			}

			#endregion
		}

		/// <summary>
		/// Header byte at index 0 of every packet. First marks a message's opening packet, Last its
		/// final one, and Single (both bits) a message that fits in one packet; Continue (no bits)
		/// marks packets in between.
		/// </summary>
		[Flags]
		private enum DataHeaderFlags: byte
		{
			Continue = 0x00,
			First = 0x01,
			Last = 0x02,
			Single = 0x03,
			TypeMask = 0x03,
		}

		#endregion

		#region Fields

		/// <summary>
		/// Service UUID that is advertised, filtered for in scans and hosted by the GATT server;
		/// both peers must use the same value.
		/// </summary>
		private const string c_uuidService = "b06489b7-c96e-4cdc-ae46-d99834832aab";
		/// <summary>
		/// UUID of the one characteristic that carries chat packets in both directions.
		/// </summary>
		private const string c_uuidData = "39c964a5-4439-4f61-af5d-a8f1cc16ae29";
		/// <summary>
		/// UUID of the descriptor into which a central writes the enable or disable indication
		/// value; SubscribeToIndication looks the descriptor up by this UUID.
		/// </summary>
		private const string c_uuidClientCharacteristicConfiguration = "037ee999-0aff-4441-ac4f-ead31d985f2b";

		private static readonly UUID _serviceUuid = UUID.FromString(c_uuidService);
		private static readonly UUID _dataUuid = UUID.FromString(c_uuidData);
		private static readonly UUID _clientCharacteristicUuid = UUID.FromString(c_uuidClientCharacteristicConfiguration);

		/// <summary>
		/// Starting covers the wait for the enable-Bluetooth activity and for the permission
		/// result; only Running makes Stop tear anything down.
		/// </summary>
		enum State
		{
			Stopped,
			Starting,
			Running,
		}

		private Context _context;

		private State _state;
		private BluetoothAdapter _btAdapter;
		private EventBroadcastReceiver _btStateChanged;
		private BluetoothGattServer _server;

		/// <summary>
		/// Caller's callback from Start, held across the asynchronous enable and permission steps;
		/// it is cleared after use and also by Stop and Dispose.
		/// </summary>
		private Action<bool> _startCallback;
		private BLEScanCallback _scanCallback;
		private BLEAdvertiseCallback _advertiseCallback;
		private BLEPeripheralCallback _peripheralCallback;
		private BLECentralCallback _centralCallback;
		/// <summary>
		/// Centrals connected to the local GATT server, keyed by device address; these are the
		/// targets for indications.
		/// </summary>
		private Dictionary<string, BluetoothDevice> _connectedCentrals;
		/// <summary>
		/// Addresses with a ConnectGatt in progress, so repeated scan results for the same device
		/// do not open further connections.
		/// </summary>
		private List<string> _connectingPeripherals;
		/// <summary>
		/// Peripherals whose chat service has been found, keyed by address; these are the targets
		/// for characteristic writes.
		/// </summary>
		private Dictionary<string, BluetoothGatt> _connectedPeripherals;
		/// <summary>
		/// Chat service characteristics per peripheral address, stored when services are discovered
		/// and removed on disconnect.
		/// </summary>
		private Dictionary<string, IList<BluetoothGattCharacteristic>> _discoveredCharacteristics;
		private List<BluetoothGattCharacteristic> _characteristics;
		/// <summary>
		/// MTU per peripheral address as reported by the central-role MtuChanged callback;
		/// GetMTUSize reads it.
		/// </summary>
		private Dictionary<string, int> _mtus;
		/// <summary>
		/// Local characteristic hosted by the GATT server; IndicateData sets its value before each
		/// indication.
		/// </summary>
		private BluetoothGattCharacteristic _dataCharacteristic;
		private IList<QueueItem> _sendQueue;
		/// <summary>
		/// True while a packet awaits its completion callback; SendData then only queues, and
		/// NotifyDataSent or Stop clears it.
		/// </summary>
		private bool _sending;
		/// <summary>
		/// Reassembly buffer per device address, shared by framed packets in ProcessReceivedData
		/// and by prepared writes in OnPeripheralCallback.
		/// </summary>
		private Dictionary<string, MemoryStream> _readBuffers;

		#endregion

		#region ctor/dctor

		public BLEChatService(Context context)
		{
			this._context = context;

			this._state = State.Stopped;

			this._connectedCentrals = new Dictionary<string, BluetoothDevice>();
			this._connectingPeripherals = new List<string>();
			this._connectedPeripherals = new Dictionary<string, BluetoothGatt>();
			this._discoveredCharacteristics = new Dictionary<string, IList<BluetoothGattCharacteristic>>();
			this._characteristics = new List<BluetoothGattCharacteristic>();
			this._mtus = new Dictionary<string, int>();
			this._readBuffers = new Dictionary<string, MemoryStream>();
			this._sendQueue = new List<QueueItem>();

			// Read, Write and Indicate let remote centrals write packets and receive indications
			// on the same characteristic; IndicateData checks the Indicate bit before each send.
			this._dataCharacteristic = new BluetoothGattCharacteristic(_dataUuid, GattProperty.Read | GattProperty.Write | GattProperty.Indicate, GattPermission.Read | GattPermission.Write);
			using (var clientCharacteristicConfiguration = new BluetoothGattDescriptor(_clientCharacteristicUuid, GattDescriptorPermission.Read | GattDescriptorPermission.Write))
			{
				this._dataCharacteristic.AddDescriptor(clientCharacteristicConfiguration);
			}

			this._btStateChanged = new EventBroadcastReceiver();
			this._btStateChanged.Receive += OnBTStateChanged;
			// The receiver stays registered for the lifetime of the service and is unregistered
			// only in Dispose(true).
			this._context.RegisterReceiver(this._btStateChanged, new IntentFilter(BluetoothAdapter.ActionStateChanged));
		}

		/// <summary>
		/// Stop and the Android unregister calls run only when disposing; the finalizer path only
		/// drops references. After either path the collections are null, so no other member may be
		/// called.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			this._startCallback = null;

			if (disposing)
			{
				this.Stop();
				// Removes the enable-Bluetooth handler in case Dispose comes while that request is
				// still pending.
				if (this._context is BaseActivity activity)
					activity.ActivityResult -= OnEnableBTActivityResult;

				if (this._btStateChanged != null)
				{
					if (this._context != null)
						this._context.UnregisterReceiver(this._btStateChanged);
					this._btStateChanged.Receive -= OnBTStateChanged;
					this._btStateChanged.Dispose();
					this._btStateChanged = null;
				}
				if (this._dataCharacteristic != null)
				{
					this._dataCharacteristic.Dispose();
					this._dataCharacteristic = null;
				}
			}

			this._connectedCentrals = null;
			this._connectingPeripherals = null;
			this._connectedPeripherals = null;
			this._discoveredCharacteristics = null;
			this._characteristics = null;
			this._mtus = null;
			this._readBuffers = null;
			this._sendQueue = null;

			this._btAdapter = null;
			this._context = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~BLEChatService()
		{
			Dispose(false);
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Requires API level 21, where the LE scanner and advertiser used here exist, plus the BLE
		/// system feature and a Bluetooth adapter.
		/// </summary>
		public static bool IsAvailable(Context context)
		{
			if ((int)Build.VERSION.SdkInt < 21)
				return false;

			if (!context.PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureBluetoothLe))
				return false;

			var manager = (BluetoothManager)context.GetSystemService(Context.BluetoothService);
			return manager.Adapter != null;
		}

		/// <summary>
		/// Does nothing, and never calls callback, unless the state is Stopped. The callback gets
		/// false at once if the device has no adapter; otherwise it is stored and later invoked
		/// with the outcome of the enable request, the permission check and the private Start.
		/// </summary>
		public void Start(Action<bool> callback)
		{
			if (_state == State.Stopped)
			{
				if (_btAdapter == null)
				{
					var manager = (BluetoothManager)_context.GetSystemService(Context.BluetoothService);
					this._btAdapter = manager.Adapter;
					if (_btAdapter == null)
					{
						if (callback != null)
							callback.Invoke(false);
						return;
					}
				}

				ConsoleWriteLine("Starting");
				this._state = State.Starting;
				this._startCallback = callback;

				if (!this._btAdapter.IsEnabled)
				{
					// The context must be a BaseActivity here; the enable request comes back
					// through its ActivityResult event to OnEnableBTActivityResult.
					var activity = (BaseActivity)_context;
					var intent = new Intent(BluetoothAdapter.ActionRequestEnable);

					activity.ActivityResult += OnEnableBTActivityResult;
					activity.StartActivityForResult(intent, RequestCodes.EnableBluetooth);
				}
				else
					CheckLocationPermission();
			}
		}

		/// <summary>
		/// Tears down only from Running, but always ends in Stopped with the start callback
		/// cleared. Calling it during Starting therefore cancels the pending start without invoking
		/// the callback.
		/// </summary>
		public void Stop()
		{
			if (this._state == State.Running)
			{
				ConsoleWriteLine("Stopping");

				if (this._scanCallback != null)
				{
					this._scanCallback.Scanned -= OnScanned;
					if (this._btAdapter != null)
					{
						var scanner = this._btAdapter.BluetoothLeScanner;
						if (scanner != null)
							scanner.StopScan(this._scanCallback);
					}
					this._scanCallback.Dispose();
					this._scanCallback = null;
				}

				if (this._server != null)
				{
					this._server.Close();
					this._server.Dispose();
					this._server = null;
				}

				if (this._peripheralCallback != null)
				{
					this._peripheralCallback.Event -= OnPeripheralCallback;
					this._peripheralCallback.Dispose();
					this._peripheralCallback = null;
				}

				if (this._advertiseCallback != null)
				{
					this._advertiseCallback.Start -= OnAdvertiseStart;
					if (this._btAdapter != null)
					{
						var advertiser = this._btAdapter.BluetoothLeAdvertiser;
						if (advertiser != null)
							advertiser.StopAdvertising(this._advertiseCallback);
					}
					this._advertiseCallback.Dispose();
					this._advertiseCallback = null;
				}

				// Peripheral links are asked to disconnect but the maps are emptied at once, and
				// the central callback is unsubscribed below, so their later disconnect callbacks
				// are not handled here; _mtus, _readBuffers and _sendQueue keep their contents.
				this._connectedCentrals.Clear();
				this._connectingPeripherals.Clear();
				foreach (var peripheral in this._connectedPeripherals.Values)
					peripheral.Disconnect();

				this._connectedPeripherals.Clear();
				this._discoveredCharacteristics.Clear();
				this._sending = false; // a packet on its way gets no callback once stopped

				if (this._centralCallback != null)
				{
					this._centralCallback.Event -= OnCentralCallback;
					this._centralCallback.Dispose();
					this._centralCallback = null;
				}
			}
			this._state = State.Stopped;
			this._startCallback = null;
		}

		/// <summary>
		/// Returns false for null data, and also when ProcessSendQueue accepts no packet, for
		/// example when the target is not connected and the item was dropped with a failed
		/// DataSent. While a packet is already in flight it only queues and returns true, and the
		/// item goes out after the earlier ones complete.
		/// </summary>
		public bool SendData(int dataId, byte[] data, string identifier)
		{
			if (data != null)
			{
				lock (_sendQueue)
				{
					_sendQueue.Add(new QueueItem() {DataId = dataId, Data = data, Identifier = identifier});
					ConsoleWriteLine("Queue contains {0} item(s).", _sendQueue.Count);
				}

				if (_sending || ProcessSendQueue())
					return true;
			}
			return false;
		}

		public event EventHandler<BLEChatDeviceStateChangedEventArgs> DeviceStateChanged;

		public event EventHandler<BLEChatDataReceivedEventArgs> DataReceived;

		public event EventHandler<BLEChatDataSentEventArgs> DataSent;

		#endregion

		#region Private methods

		/// <summary>
		/// The body is empty, so every log call in this class is discarded, though the arguments
		/// are still evaluated at each call site.
		/// </summary>
		private static void ConsoleWriteLine(string format, params object[] args)
		{
		}

		/// <summary>
		/// Assumes _btAdapter is set and enabled, and returns false and falls back to Stopped when
		/// the adapter offers no scanner or advertiser. State becomes Running before the rest so
		/// that the Stop call after a failed server open actually tears down the scan.
		/// </summary>
		private bool Start()
		{
			var scanner = this._btAdapter.BluetoothLeScanner;
			var advertiser = this._btAdapter.BluetoothLeAdvertiser;
			if (scanner == null || advertiser == null)
			{
				this._state = State.Stopped;
				return false;
			}

			this._state = State.Running;

			if (this._scanCallback == null)
			{
				this._scanCallback = new BLEScanCallback();
				this._scanCallback.Scanned += OnScanned;
			}

			// The filter limits scanning to devices advertising the chat service UUID, so
			// OnScanned only sees those.
			var filters = new List<ScanFilter>();
			using (var scanFilterBuilder = new ScanFilter.Builder())
			{
				filters.Add(scanFilterBuilder.SetServiceUuid(new ParcelUuid(_serviceUuid)).Build());
			}
			ScanSettings settings;
			using (var scanSettingsBuilder = new ScanSettings.Builder())
			{
				settings = scanSettingsBuilder.SetScanMode(Android.Bluetooth.LE.ScanMode.Balanced).Build();
			}
			scanner.StartScan(filters, settings, this._scanCallback);

			var manager = (BluetoothManager)_context.GetSystemService(Context.BluetoothService);

			if (this._peripheralCallback == null)
			{
				this._peripheralCallback = new BLEPeripheralCallback();
				this._peripheralCallback.Event += OnPeripheralCallback;
			}

			// All connections from remote centrals, and their write requests, are reported through
			// _peripheralCallback.
			this._server = manager.OpenGattServer(this._context, _peripheralCallback);
			if (this._server == null)
			{
				this.Stop();
				return false;
			}

			var chatService = new BluetoothGattService(_serviceUuid, GattServiceType.Primary);
			chatService.AddCharacteristic(this._dataCharacteristic);

			ConsoleWriteLine("Adding chat service");
			// The result is only logged; a failed AddService does not stop the start.
			var result = this._server.AddService(chatService);
			ConsoleWriteLine("Chat service added {0}successfully", result ? "" : "un");

			if (this._advertiseCallback == null)
			{
				this._advertiseCallback = new BLEAdvertiseCallback();
				this._advertiseCallback.Start += OnAdvertiseStart;
			}

			AdvertiseSettings settings1;
			using (var builder = new AdvertiseSettings.Builder())
			{
				// Connectable advertising lets remote centrals open a GATT connection to the
				// server; TX power is left out of the advertisement data below.
				settings1 = builder.SetTxPowerLevel(AdvertiseTx.PowerHigh)
					.SetConnectable(true)
					.SetAdvertiseMode(AdvertiseMode.Balanced)
					.Build();
			}

			AdvertiseData data;
			using (var advertiseDataBuilder = new AdvertiseData.Builder())
			{
				advertiseDataBuilder.AddServiceUuid(new ParcelUuid(_serviceUuid))
					.SetIncludeTxPowerLevel(false);
				data = advertiseDataBuilder.Build();
			}

			// The advertising outcome arrives later in OnAdvertiseStart and does not affect the
			// true returned here.
			advertiser.StartAdvertising(settings1, data, _advertiseCallback);

			return true;
		}

		/// <summary>
		/// Reacts only to the enable-Bluetooth request code and unsubscribes itself on that result.
		/// A declined request, or a Stop in the meantime, reports false to any still-stored
		/// callback; otherwise the permission check follows.
		/// </summary>
		private void OnEnableBTActivityResult(object sender, BaseActivity.ActivityResultEventArgs e)
		{
			if (e.RequestCode == RequestCodes.EnableBluetooth)
			{
				var activity = (BaseActivity)this._context;
				activity.ActivityResult -= OnEnableBTActivityResult;
				if (e.ResultCode != Result.Ok || this._state == State.Stopped)
				{
					if (this._startCallback != null)
						this._startCallback.Invoke(false);
				}
				else
				{
					CheckLocationPermission();
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Asks the activity for coarse and fine location. The start goes ahead when either is
		/// granted and no Stop came while waiting, and the callback gets the final result once and
		/// is then cleared.
		/// </summary>
		private void CheckLocationPermission()
		{
			var activity = (BaseActivity)this._context;
			activity.CheckPermissions(new[] {Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation}, (result, grantResults) =>
			{
				var started = ((grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
					|| (grantResults.Length > 1 && grantResults[1] == Android.Content.PM.Permission.Granted))
					&& this._state != State.Stopped;
				if (started)
					started = Start();

				if (this._startCallback != null)
				{
					this._startCallback.Invoke(started);
					this._startCallback = null;
				}
			}
			);
		}

		/// <summary>
		/// Turns on or off local delivery of changes for the characteristic, then writes the
		/// matching value into its configuration descriptor on the peripheral. The write completes
		/// in the DescriptorWrite branch of OnCentralCallback, which reports the device as ready on
		/// enable and closes the GATT on disable.
		/// </summary>
		private void SubscribeToIndication(BluetoothGatt peripheral, BluetoothGattCharacteristic characteristic, bool enable)
		{
			var result = peripheral.SetCharacteristicNotification(characteristic, enable);
			ConsoleWriteLine("{0} of notification on {1} {2} requested {3} successfullty", enable ? "Enable" : "Disable", peripheral.Device.Address, peripheral.Device.Name, result ? "" : "un");
			var descriptor = characteristic.GetDescriptor(_clientCharacteristicUuid);
			if (descriptor != null)
			{
				descriptor.SetValue(enable ? BluetoothGattDescriptor.EnableIndicationValue.ToArray() : BluetoothGattDescriptor.DisableNotificationValue.ToArray());
				result = peripheral.WriteDescriptor(descriptor);
				ConsoleWriteLine("Descriptor written {0}successfully to peripheral {1} {2}", result ? "" : "un", peripheral.Device.Address, peripheral.Device.Name);
			}
			else
				ConsoleWriteLine("Descriptor with UUID {0} not found", _clientCharacteristicUuid.ToString());
		}

		/// <summary>
		/// Builds and sends one packet of the head item; its completion callback calls
		/// NotifyDataSent, which moves the queue on. Returns true when the queue is empty or a
		/// packet was accepted, and false when the send failed or the head item was dropped with
		/// nothing left to send. A failed send leaves the item and its offset at the head of the
		/// queue, so the next SendData retries it.
		/// </summary>
		private bool ProcessSendQueue()
		{
			lock (this._sendQueue)
			{
				if (this._sendQueue.Count > 0)
				{
					var item = _sendQueue[0];

					// A target connected in both roles is reached by indication, since the
					// indicating result decides the path at offset 0.
					var indicating = _connectedCentrals.ContainsKey(item.Identifier);
					var writting = _connectedPeripherals.ContainsKey(item.Identifier);
					// A target in neither map is dropped with a failed DataSent and the next item
					// is tried at once; the lock is re-entrant, so the recursive call on the same
					// thread does not block.
					if (!indicating && !writting)
					{
						_sendQueue.RemoveAt(0);
						var evnt = DataSent;
						if (evnt != null)
							evnt.Invoke(this, new BLEChatDataSentEventArgs(item.Identifier, item.DataId, false));
						return _sendQueue.Count > 0 && ProcessSendQueue();
					}

					var flags = DataHeaderFlags.Continue;
					if (item.Offset == 0)
					{
						item.Indicating = indicating;
						flags |= DataHeaderFlags.First;
					}

					var packetSize = GetMTUSize(item.Identifier);

					// The +1 counts the header byte, so remainingBytes is the size of a packet
					// carrying all payload left. With no known MTU (packetSize 20) and 45 data
					// bytes: 46 at offset 0 sends a First packet with 19 bytes (offset 19), 27
					// sends a Continue packet (offset 38), then 8 fits, so an 8-byte Last packet
					// carries the final 7.
					var remainingBytes = item.Data.Length - item.Offset + 1;
					// A 10-byte message gives 11, which fits at once, so First and Last combine
					// into Single.
					if (packetSize >= remainingBytes)
					{
						packetSize = remainingBytes;
						flags |= DataHeaderFlags.Last;
					}

					var data = new byte[packetSize];
					data[0] = (byte)flags;
					Array.Copy(item.Data, item.Offset, data, 1, packetSize - 1);

					if (item.Indicating)
						_sending = IndicateData(data, item.Identifier);
					else
						_sending = WriteData(data, item.Identifier);

					ConsoleWriteLine("{0} {1} data with id {2} at offset {3} of length {4} to device {5}", item.Indicating ? "Indicating" : "Writing", _sending ? "" : "not", item.DataId, item.Offset, packetSize - 1, item.Identifier);

					// The offset moves only when the packet was accepted; NotifyDataSent later
					// compares it with Data.Length to decide whether the item is finished.
					if (_sending)
						item.Offset = item.Offset + packetSize - 1;

					return _sending;
				}
			}

			return true;
		}

		/// <summary>
		/// Writes through the chat characteristic stored at service discovery for this peripheral,
		/// taking the last one with the data UUID if there are several. It fails when discovery
		/// stored nothing, when the characteristic lacks the write property, or when the peripheral
		/// is no longer in _connectedPeripherals. True means the write was initiated, and
		/// CharacteristicWrite reports its completion.
		/// </summary>
		private bool WriteData(byte[] data, string identifier)
		{
			BluetoothGattCharacteristic wrCharacteristic = null;
			IList<BluetoothGattCharacteristic> discovered;
			if (this._discoveredCharacteristics.TryGetValue(identifier, out discovered) && discovered != null)
			{
				foreach (var characteristic in discovered)
				{
					if (characteristic.Uuid.Equals(_dataUuid))
						wrCharacteristic = characteristic;
				}
			}
			else
			{
				ConsoleWriteLine("No discovered characteristics for {0}", identifier);
				return false;
			}
			if (wrCharacteristic == null)
			{
				ConsoleWriteLine("No characteristic with UUID {0} discovered for {1}", _dataUuid.ToString(), identifier);
				return false;
			}
			if ((wrCharacteristic.Properties & GattProperty.Write) != GattProperty.Write)
			{
				ConsoleWriteLine("Characteristic doesn't have write enabled");
				return false;
			}
			wrCharacteristic.SetValue(data);
			BluetoothGatt peripheral;
			if (_connectedPeripherals.TryGetValue(identifier, out peripheral) && peripheral != null)
			{
				var result = peripheral.WriteCharacteristic(wrCharacteristic);
				ConsoleWriteLine("Data to {0} written {1}successfully", identifier, result ? "" : "un");
				return result;
			}
			ConsoleWriteLine("Unable to write to {0}", identifier);
			return false;
		}

		/// <summary>
		/// Sends the packet to one connected central through the local characteristic, whose value
		/// is shared by all centrals and overwritten for each packet. The final argument true
		/// requests an indication, whose confirmation comes back as NotificationSent.
		/// </summary>
		private bool IndicateData(byte[] data, string identifier)
		{
			if ((this._dataCharacteristic.Properties & GattProperty.Indicate) != GattProperty.Indicate)
			{
				ConsoleWriteLine("Characteristic doesn't have indicate enabled");
				return false;
			}

			this._dataCharacteristic.SetValue(data);
			BluetoothDevice central;
			if (_connectedCentrals.TryGetValue(identifier, out central) && central != null)
			{
				var result = this._server.NotifyCharacteristicChanged(central, _dataCharacteristic, true);
				ConsoleWriteLine("Data to {0} indicated {1}successfully", identifier, result ? "" : "un");
				return result;
			}
			ConsoleWriteLine("Unable to indicate to {0}", identifier);
			return false;
		}

		/// <summary>
		/// Returns the full packet size, header byte included: the recorded MTU less the header
		/// allowance, or 20 when no MTU is recorded. For example, an MTU of 185 gives 171-byte
		/// packets carrying 170 payload bytes.
		/// </summary>
		private int GetMTUSize(string identifier)
		{
			int packetSize;
			if (_mtus.TryGetValue(identifier, out packetSize))
				packetSize -= 14; //ATT_HEADER
			else
				packetSize = 20;
			
			return packetSize;
		}
		
		/// <summary>
		/// Expects value to hold at least the header byte. Other packets append their payload to
		/// this address's buffer: First empties it before appending, and Last raises the whole
		/// buffer and empties it again. A Continue packet with no First before it appends to
		/// whatever the buffer already holds. The peripheral flag is true for data written by a
		/// remote central and false for data indicated by a remote peripheral.
		/// </summary>
		private void ProcessReceivedData(string identifier, byte[] value, bool peripheral)
		{
			var flags = (DataHeaderFlags)value[0];
			ConsoleWriteLine("Received data header: {0}", flags);

			// Both flag bits must be set; a First-only or Last-only packet takes the buffered
			// path.
			if ((flags & DataHeaderFlags.Single) == DataHeaderFlags.Single)
			{
				var evnt = DataReceived;
				if (evnt != null)
				{
					var data = new byte[value.Length - 1];
					Array.Copy(value, 1, data, 0, value.Length - 1);
					evnt.Invoke(this, new BLEChatDataReceivedEventArgs(identifier, data, peripheral));
				}
			}
			else
			{
				MemoryStream ms;
				// Only the dictionary lookup is locked; writes to the stream itself are not.
				lock (this._readBuffers)
				{
					if (!this._readBuffers.TryGetValue(identifier, out ms))
					{
						ms = new MemoryStream();
						this._readBuffers.Add(identifier, ms);
					}
				}
				if ((flags & DataHeaderFlags.First) == DataHeaderFlags.First)
					ms.SetLength(0);
				ms.Write(value, 1, value.Length - 1);
				if ((flags & DataHeaderFlags.Last) == DataHeaderFlags.Last)
				{
					var evnt = DataReceived;
					if (evnt != null)
						evnt.Invoke(this, new BLEChatDataReceivedEventArgs(identifier, ms.ToArray(), peripheral));

					ms.SetLength(0);
				}
				else
					ConsoleWriteLine("Data cached");
			}
		}

		/// <summary>
		/// Completion path for both roles, called from NotificationSent and CharacteristicWrite.
		/// Only when the head item's offset has reached its length is the item removed and DataSent
		/// raised with this packet's status; the status of earlier packets is not consulted. It
		/// then clears _sending and sends the next packet, of the same item or the next one.
		/// DataSent carries the completing device's address, not the item's Identifier.
		/// </summary>
		private void NotifyDataSent(string identifier, bool success)
		{
			lock (this._sendQueue)
			{
				if (this._sendQueue.Count > 0)
				{
					var item = _sendQueue[0];

					if (item.Offset >= item.Data.Length)
					{
						_sendQueue.RemoveAt(0);

						var evnt = DataSent;
						if (evnt != null)
							evnt.Invoke(this, new BLEChatDataSentEventArgs(identifier, item.DataId, success));
					}
				}
			}

			this._sending = false;
			ProcessSendQueue();
		}

		/// <summary>
		/// Only reads and logs the new adapter state; nothing in the service changes in response.
		/// </summary>
		private void OnBTStateChanged(object sender, EventBroadcastReceiver.BroadcastReceiverEventArgs e)
		{
			if (e.Intent.Action.Equals(BluetoothAdapter.ActionStateChanged) && this._btAdapter != null)
			{
				Android.Bluetooth.State state = this._btAdapter.State;

				ConsoleWriteLine("BT state: {0}", state);
			}
		}

		/// <summary>
		/// Starts one GATT connection per newly seen address, all sharing a lazily created
		/// _centralCallback. A device already connected or connecting ends the handler with return,
		/// so later results in the same batch are not examined. The address stays in
		/// _connectingPeripherals until discovery finds the chat service or the link reports
		/// Disconnected.
		/// </summary>
		private void OnScanned(object sender, BLEScanCallback.ScanCallbackEventArgs e)
		{
			if (e.Results == null)
			{
				ConsoleWriteLine("Scan error: {0}", e.ErrorCode);
				return;
			}

			lock (this._connectingPeripherals)
			{
				foreach (var result in e.Results)
				{
					var identifier = result.Device.Address;

					if (this._connectedPeripherals.ContainsKey(identifier))
						return;
					if (this._connectingPeripherals.Contains(identifier))
						return;

					ConsoleWriteLine("New peripheral found: {0} {1} {2} {3} {4}", identifier, result.Device.Name, result.Device.BluetoothClass, result.Device.BondState, result.Device.Type);

					this._connectingPeripherals.Add(identifier);

					if (this._centralCallback == null)
					{
						this._centralCallback = new BLECentralCallback();
						this._centralCallback.Event += OnCentralCallback;
					}
					// autoConnect false asks for a direct connection; the outcome arrives as
					// ConnectionStateChange in OnCentralCallback.
					result.Device.ConnectGatt(this._context, false, this._centralCallback);
				}
			}
		}

		/// <summary>
		/// Advertising start results are received here but not acted on.
		/// </summary>
		private void OnAdvertiseStart(object sender, BLEAdvertiseCallback.AdvertiseEventArgs e)
		{
		}

		/// <summary>
		/// Handles the local peripheral role: remote centrals connect to the GATT server, write
		/// packets into the data characteristic and confirm indications.
		/// </summary>
		private void OnPeripheralCallback(object sender, BLEPeripheralCallback.PeripheralCallbackEventArgs e)
		{
			ConsoleWriteLine("Peripheral callback: {0}", e.Action);

			switch (e.Action)
			{
				case BLEPeripheralCallback.PeripheralCallbackAction.ConnectionStateChange:
					{
						lock (this._connectedCentrals)
						{
							if (e.NewState == ProfileState.Connecting)
							{
								ConsoleWriteLine("Device 'central' {0} connecting {1}", e.Device.Address, e.Device.Name);
							}
							else if (e.NewState == ProfileState.Connected)
							{
								var identifier = e.Device.Address;

								// A second connection from an address already in the map is
								// cancelled, and Cancel tells BLEPeripheralCallback to skip its
								// base call.
								if (this._connectedCentrals.ContainsKey(identifier))
								{
									ConsoleWriteLine("Device 'central' {0} already connected {1}", identifier, e.Device.Name);
									this._server.CancelConnection(e.Device);
									e.Cancel = true;
								}
								else
								{
									ConsoleWriteLine("Device 'central' {0} connected {1}", identifier, e.Device.Name);
									this._connectedCentrals.Add(identifier, e.Device);
									// The last argument is false for links where the remote device
									// is the central; OnCentralCallback passes true.
									var eventHandler = this.DeviceStateChanged;
									if (eventHandler != null)
										eventHandler.Invoke(this, new BLEChatDeviceStateChangedEventArgs(identifier, null, true, false));
								}
							}
							else if (e.NewState == ProfileState.Disconnected)
							{
								ConsoleWriteLine("Device 'central' {0} disconnected {1}", e.Device.Address, e.Device.Name);
								this._connectedCentrals.Remove(e.Device.Address);
								var eventHandler = this.DeviceStateChanged;
								if (eventHandler != null)
									eventHandler.Invoke(this, new BLEChatDeviceStateChangedEventArgs(e.Device.Address, null, false, false));
							}
							break;
						}
					}

				// Answers, echoing the enable value, only a request that enables indications and
				// needs a response; other values, such as disable, get no response here.
				case BLEPeripheralCallback.PeripheralCallbackAction.DescriptorWriteRequest:
					{
						var enable = BluetoothGattDescriptor.EnableIndicationValue.ToArray();
						if (e.Value.SequenceEqual(enable) && e.ResponseNeeded)
						{
							var result = this._server.SendResponse(e.Device, e.RequestId, GattStatus.Success, 0, enable);
							ConsoleWriteLine("Response to descriptor request sent to {0} {1} {2}successfully.", e.Device.Address, e.Device.Name, result ? "" : "un");
						}
						break;
					}

				case BLEPeripheralCallback.PeripheralCallbackAction.CharacteristicWriteRequest:
					{
						ConsoleWriteLine("Received data from central {0} {1}", e.Device.Address, e.Device.Name);
						var service = this._server.GetService(_serviceUuid);
						if (service != null)
						{
							var chr = service.GetCharacteristic(e.Characteristic.Uuid);
							if (chr != null)
							{
								// The response echoes the received offset and value.
								if (e.ResponseNeeded)
								{
									var result = this._server.SendResponse(e.Device, e.RequestId, GattStatus.Success, e.Offset, e.Value);
									ConsoleWriteLine("Needed response sent {0}successfully", result ? "" : "un");
								}
								ConsoleWriteLine("Received data id {0} of length {1} at offset {2} preparedWrite {3}", e.RequestId, e.Value != null ? e.Value.Length : 0, e.Offset, e.PreparedWrite);
								if (e.Value != null)
								{
									// Prepared writes are only buffered here and raised at
									// ExecuteWrite; a plain write is one framed packet and goes
									// through ProcessReceivedData.
									if (e.PreparedWrite)
									{
										MemoryStream ms;
										lock (this._readBuffers)
										{
											if (!this._readBuffers.TryGetValue(e.Device.Address, out ms))
											{
												ms = new MemoryStream();
												this._readBuffers.Add(e.Device.Address, ms);
											}
										}
										// Each chunk lands at its own offset in the address
										// buffer, with the header byte of the first chunk dropped
										// so the buffer holds payload only. For example, a first
										// chunk of 18 bytes at offset 0 writes 17 bytes at
										// position 0, and the next chunk at offset 18 lands at
										// position 17, right after them.
										var skip = e.Offset == 0 ? 1 : 0;
										ms.Position = e.Offset + skip - 1;
										ms.Write(e.Value, skip, e.Value.Length - skip);
										ConsoleWriteLine("Data cached");
									}
									else
										ProcessReceivedData(e.Device.Address, e.Value, true);
								}
							}
							else
							{
								ConsoleWriteLine("Unknown characteristic {0}", e.Characteristic.Uuid.ToString());
								// A NullReferenceException from this response is logged and
								// swallowed, so the handler still completes.
								try
								{
									var fail_sent = this._server.SendResponse(e.Device, e.RequestId, GattStatus.Failure, 0, null);
									ConsoleWriteLine("Failure response sent {0}successfully", fail_sent ? "" : "un");
								} catch (NullReferenceException) {
									ConsoleWriteLine("Send FAIL response failed.");
								}
							}
						}
						else
							ConsoleWriteLine("Service with UUID {0} not found", _serviceUuid.ToString());
						break;
					}

				// Raises the whole prepared-write buffer of the device as one message, without
				// reading any framing flags.
				case BLEPeripheralCallback.PeripheralCallbackAction.ExecuteWrite:
					{
						MemoryStream ms;
						if (this._readBuffers.TryGetValue(e.Device.Address, out ms) && ms != null)
						{
							var success_sent = this._server.SendResponse(e.Device, e.RequestId, GattStatus.Success, 0, null);
							ConsoleWriteLine("Required response sent {0}successfully", success_sent ? "" : "un");
							
							var evnt = DataReceived;
							if (evnt != null)
								evnt.Invoke(this, new BLEChatDataReceivedEventArgs(e.Device.Address, ms.ToArray(), true));
						}
						else
						{
							ConsoleWriteLine("Cached data for device {0} {1} not found", e.Device.Address, e.Device.Name);
							try
							{
								var fail_sent = this._server.SendResponse(e.Device, e.RequestId, GattStatus.Failure, 0, null);
								ConsoleWriteLine("Failure response sent {0}successfully", fail_sent ? "" : "un");
							} catch (NullReferenceException) {
								ConsoleWriteLine("Send FAIL response failed.");
							}
						}
						// Empties the buffer whenever one was found, so the next message from this
						// address starts at length zero.
						if (ms != null)
							ms.SetLength(0);
						break;
					}

				// The central confirmed the indication, so the next packet may go out.
				case BLEPeripheralCallback.PeripheralCallbackAction.NotificationSent:
					{
						ConsoleWriteLine("Data sent to {0} {1} with status {2}", e.Device.Address, e.Device.Name, e.Status);
						NotifyDataSent(e.Device.Address, e.Status == GattStatus.Success);
						break;
					}
			}
		}

		/// <summary>
		/// Handles the local central role, where this device has connected to a remote peripheral
		/// hosting the chat service.
		/// </summary>
		private void OnCentralCallback(object sender, BLECentralCallback.CentralCallbackEventArgs e)
		{
			ConsoleWriteLine("Central callback: {0}", e.Action);

			switch (e.Action)
			{
				case BLECentralCallback.CentralCallbackAction.ConnectionStateChange:
					{
						lock (this._connectedPeripherals)
						{
							lock (this._connectingPeripherals)
							{
								if (e.NewState == ProfileState.Connecting)
								{
									ConsoleWriteLine("Device 'peripheral' {0} connecting {1}", e.Gatt.Device.Address, e.Gatt.Device.Name);
								}
								else if (e.NewState == ProfileState.Connected)
								{
									ConsoleWriteLine("Device 'peripheral' {0} connected {1}", e.Gatt.Device.Address, e.Gatt.Device.Name);
									// Discovery completes in the ServicesDiscovered branch, which
									// subscribes to indications and moves the address into
									// _connectedPeripherals.
									var result = e.Gatt.DiscoverServices();
									ConsoleWriteLine("Services discovery started {0}successfully", result ? "" : "un");
								}
								else if (e.NewState == ProfileState.Disconnecting)
								{
									ConsoleWriteLine("Device 'peripheral' {0} disconnecting {1}", e.Gatt.Device.Address, e.Gatt.Device.Name);
									IList<BluetoothGattCharacteristic> discovered;
									// Unsubscribes and forgets the characteristics while the link
									// goes down; the Disconnected branch repeats this only if the
									// entry is still present.
									if (this._discoveredCharacteristics.TryGetValue(e.Gatt.Device.Address, out discovered))
									{
										if (discovered != null)
										{
											foreach (var characteristic in discovered)
											{
												if (characteristic.Uuid.Equals(_dataUuid))
												{		
													ConsoleWriteLine("Attempting to unsubscribe on disconneting");
													SubscribeToIndication(e.Gatt, characteristic, false);
												}
											}
										}
										this._discoveredCharacteristics.Remove(e.Gatt.Device.Address);
									}
								}
								else if (e.NewState == ProfileState.Disconnected)
								{
									ConsoleWriteLine("Device 'peripheral' {0} disconnected {1}", e.Gatt.Device.Address, e.Gatt.Device.Name);
									// Removing the address from both maps lets a later scan result
									// start a new connection to it; the GATT object is closed
									// last.
									var identifier = e.Gatt.Device.Address;
									this._connectedPeripherals.Remove(identifier);
									this._connectingPeripherals.Remove(identifier);
									var eventHandler = this.DeviceStateChanged;
									if (eventHandler != null)
										eventHandler.Invoke(this, new BLEChatDeviceStateChangedEventArgs(identifier, null, false, true));
									IList<BluetoothGattCharacteristic> discovered;
									if (this._discoveredCharacteristics.TryGetValue(e.Gatt.Device.Address, out discovered) && discovered != null)
									{
										foreach (var characteristic in discovered)
										{
											if (characteristic.Uuid.Equals(_dataUuid))
											{		
												ConsoleWriteLine("Attempting to unsubscribe before disconnet");
												SubscribeToIndication(e.Gatt, characteristic, false);
											}
										}
										this._discoveredCharacteristics.Remove(e.Gatt.Device.Address);
									}
									e.Gatt.Close();
								}
								break;
							}
						}
					}

				case BLECentralCallback.CentralCallbackAction.MtuChanged:
					{
						ConsoleWriteLine("Got MTU {0} for device 'peripheral' {1} {3} with result {2}", e.Mtu, e.Gatt.Device.Address, e.Status, e.Gatt.Device.Name);
						// Stored whatever the status, replacing any earlier value; GetMTUSize uses
						// it for later packets to this address.
						this._mtus[e.Gatt.Device.Address] = e.Mtu;
						break;
					}

				case BLECentralCallback.CentralCallbackAction.ServicesDiscovered:
					{
						ConsoleWriteLine("Services on device 'peripheral' {0} {2} discovered with result {1}", e.Gatt.Device.Address, e.Status, e.Gatt.Device.Name);
						var identifier = e.Gatt.Device.Address;
						var foundValidService = false;
						foreach (var service in e.Gatt.Services)
						{
							ConsoleWriteLine(" Service {0} {1} {2}", service.InstanceId, service.Type, service.Uuid);
							if (service.Uuid.Equals(_serviceUuid))
							{
								ConsoleWriteLine("Chat service found");
								foundValidService = true;
								var characteristics = service.Characteristics;
								// Add requires that no entry exists yet for this address; the
								// disconnect branches remove it.
								this._discoveredCharacteristics.Add(identifier, characteristics);
								foreach (var characteristic in characteristics)
								{
									if (characteristic.Uuid.Equals(_dataUuid))
									{
										SubscribeToIndication(e.Gatt, characteristic, true);
									}
								}
							}
						}
						// Without the chat service the address stays in _connectingPeripherals, so
						// later scan results for it are ignored.
						if (foundValidService)
						{
							lock (this._connectingPeripherals)
							{
								lock (this._connectedPeripherals)
								{
									this._connectedPeripherals.Add(identifier, e.Gatt);
								}
								this._connectingPeripherals.Remove(identifier);
							}
						}
						else
						{
							ConsoleWriteLine("Chat service not found");
						}
						break;
					}

				// Completion of SubscribeToIndication: an accepted enable is when a peripheral
				// link is reported as connected, and an accepted disable closes the GATT. Failed
				// writes are ignored.
				case BLECentralCallback.CentralCallbackAction.DescriptorWrite:
					{
						if (e.Status == GattStatus.Success)
						{
							var value = e.Descriptor.GetValue();
							if (value.SequenceEqual(BluetoothGattDescriptor.EnableIndicationValue.ToArray()))
							{
								ConsoleWriteLine("Indication enabled.");
								var eventHandler = this.DeviceStateChanged;
								if (eventHandler != null)
									eventHandler.Invoke(this, new BLEChatDeviceStateChangedEventArgs(e.Gatt.Device.Address, null, true, true));
							}
							else if (value.SequenceEqual(BluetoothGattDescriptor.DisableNotificationValue.ToArray()))
							{
								ConsoleWriteLine("Notification disabled. Closing gatt.");
								e.Gatt.Close();
							}
						}
						break;
					}

				// The write to the peripheral completed, so the next packet may go out.
				case BLECentralCallback.CentralCallbackAction.CharacteristicWrite:
					{
						ConsoleWriteLine("Data written to peripheral {0} {1} with result {2}", e.Gatt.Device.Address, e.Gatt.Device.Name, e.Status);
						NotifyDataSent(e.Gatt.Device.Address, e.Status == GattStatus.Success);

						break;
					}

				case BLECentralCallback.CentralCallbackAction.CharacteristicChanged:
					{
						ConsoleWriteLine("Received data from peripheral {0} {1}: {2}", e.Gatt.Device.Address, e.Gatt.Device.Name, e.Characteristic.GetValue().Length);
						// Indications from the peripheral carry framed packets; false tells
						// DataReceived the data came from a remote peripheral.
						ProcessReceivedData(e.Gatt.Device.Address, e.Characteristic.GetValue(), false);

						break;
					}
			}
		}
		#endregion
	}
}
