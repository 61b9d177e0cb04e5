using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android;
using Android.App;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content.PM;
using AndroidHost;
using Renvaren.UI;
using Xunit;
using Platform = Renvaren.UI.Platform;

namespace Renvaren.Tests.Services
{
	/// <summary>
	/// Bluetooth (job 19) on the running start, through the services that Platform.GetService hands out; the host is the
	/// device's radio and plays the remote devices through the GATT callbacks.
	/// </summary>
	public class BluetoothTests : IDisposable
	{
		readonly Activity activity = AppHost.Start();

		public BluetoothTests()
		{
			BluetoothAdapter.DefaultAdapter = new BluetoothAdapter("00:11:22:33:44:55", "Phone") { State = State.On };
			HostState.Features.Add(PackageManager.FeatureBluetoothLe);
		}

		public void Dispose()
		{
			chat?.Stop();
			HostState.GrantedPermissions.Clear();
			BluetoothAdapter.DefaultAdapter = null;
			AppHost.Stop(activity);
		}

		IBLEChatService chat;
		BluetoothGattServer server;
		readonly BluetoothDevice central = new BluetoothDevice("66:55:44:33:22:11");

		/// <summary>Starts the chat (again, once stopped) and connects a central to its GATT server.</summary>
		void Connect()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.AccessCoarseLocation);
			chat = chat ?? Platform.GetService<IBLEChatService>();
			bool? started = null;
			chat.Start(ok => started = ok);
			AppHost.Run(activity, 16);
			Assert.True(started);
			server = BluetoothGattServer.Opened.Single();
			server.Callback.OnConnectionStateChange(central, ProfileState.Connected, ProfileState.Connected);
		}

		readonly BluetoothDevice peripheral = new BluetoothDevice("AA:BB:CC:DD:EE:01");

		/// <summary>The chat's scan finds a peripheral running the chat, whose GATT server the chat connects to as a client.</summary>
		BluetoothGatt ConnectPeripheral()
		{
			BluetoothAdapter.DefaultAdapter.BluetoothLeScanner.Scans.Single().Callback.OnScanResult(ScanCallbackType.AllMatches, new ScanResult(peripheral, -60, 0));
			var gatt = BluetoothGatt.Opened.Last();
			gatt.Callback.OnConnectionStateChange(gatt, GattStatus.Success, ProfileState.Connected);
			var own = server.Services.Single();
			var data = new BluetoothGattCharacteristic(own.Characteristics[0].Uuid, own.Characteristics[0].Properties, own.Characteristics[0].Permissions);
			data.AddDescriptor(new BluetoothGattDescriptor(own.Characteristics[0].Descriptors[0].Uuid, GattDescriptorPermission.Write));
			gatt.Services.Add(new BluetoothGattService(own.Uuid, GattServiceType.Primary));
			gatt.Services[0].AddCharacteristic(data);
			gatt.Callback.OnServicesDiscovered(gatt, GattStatus.Success);
			return gatt;
		}

		/// <summary>The packets the chat indicates to the central, each confirmed as the central gets it.</summary>
		List<byte[]> Indications()
		{
			var chunks = new List<byte[]>();
			while (server.Sent.Count > chunks.Count)
			{
				var indication = server.Sent[chunks.Count].Split(' ');
				Assert.Equal(("indicate", central.Address), (indication[0], indication[1]));
				chunks.Add(indication[3].Split('-').Select(h => Convert.ToByte(h, 16)).ToArray());
				server.Callback.OnNotificationSent(central, GattStatus.Success);
			}
			return chunks;
		}

		[Fact]
		public void Job19_BLEChatSendsAMessageThatTheGattHostReceivesInChunksAndReassembles()
		{
			Connect();
			var sent = new List<(int, bool)>();
			chat.DataSent += (s, e) => sent.Add((e.DataId, e.Success));
			var message = Encoding.UTF8.GetBytes("Meeting moved to 10:30, room 4 at Acme Ltd.");
			// A message to a device that is not connected fails and holds up no other.
			Assert.False(chat.SendData(6, message, "77:66:55:44:33:22"));
			Assert.True(chat.SendData(7, message, central.Address));
			var chunks = Indications();
			Assert.Equal(new byte[] { 1, 0, 2 }, chunks.Select(c => c[0]));
			Assert.Equal(message, chunks.SelectMany(c => c.Skip(1)));
			Assert.Equal(new[] { (6, false), (7, true) }, sent);
			// Stopped while a message is on its way, then started again: the next message goes out.
			chat.SendData(8, message, central.Address);
			chat.Stop();
			Connect();
			Assert.True(chat.SendData(9, message, central.Address));
			Indications();
			Assert.Equal(new[] { (6, false), (7, true), (8, true), (9, true) }, sent);
		}

		[Fact]
		public void AMessageFillingItsLastPacketIsReceivedWhole()
		{
			Connect();
			var message = Encoding.UTF8.GetBytes("Two packets of 19 bytes each: 38 bytes");
			chat.SendData(8, message, central.Address);
			// The central runs the chat too: its packets, written back, reach the chat's receiving side.
			var received = new List<byte[]>();
			chat.DataReceived += (s, e) => received.Add(e.Data);
			foreach (var chunk in Indications())
				server.Callback.OnCharacteristicWriteRequest(central, 1, server.Services.Single().Characteristics.Single(), false, false, 0, chunk);
			Assert.Equal(new[] { message }, received);
		}

		[Fact]
		public void ALongWriteInPreparedPartsIsReceivedWhole()
		{
			Connect();
			var received = new List<byte[]>();
			chat.DataReceived += (s, e) => received.Add(e.Data);
			// The value is the header and the message; each part comes at its offset in the value.
			var message = Encoding.UTF8.GetBytes("A message too long for one packet of the link");
			var value = new byte[] { 3 }.Concat(message).ToArray();
			var characteristic = server.Services.Single().Characteristics.Single();
			for (var offset = 0; offset < value.Length; offset += 18)
				server.Callback.OnCharacteristicWriteRequest(central, offset, characteristic, true, true, offset, value.Skip(offset).Take(18).ToArray());
			server.Callback.OnExecuteWrite(central, 99, true);
			Assert.Equal(new[] { message }, received);
		}

		[Fact]
		public void AMessageWhoseWriteIsRefusedIsWrittenWholeOnTheNextTry()
		{
			Connect();
			var gatt = ConnectPeripheral();
			// The peripheral's indications are being turned on, so the write is refused; the next send tries it again.
			var message = Encoding.UTF8.GetBytes("Call me back");
			Assert.False(chat.SendData(1, message, peripheral.Address));
			gatt.Answered();
			chat.SendData(2, message, peripheral.Address);
			Assert.EndsWith(" 03-" + BitConverter.ToString(message), gatt.Requests.Last());
		}

		[Fact]
		public void APeripheralFoundAgainAfterARestartIsWrittenTo()
		{
			Connect();
			ConnectPeripheral();
			chat.Stop();
			Connect();
			var gatt = ConnectPeripheral();
			gatt.Answered();
			Assert.True(chat.SendData(1, new byte[] { 42 }, peripheral.Address));
			Assert.EndsWith(" 03-2A", gatt.Requests.Last());
		}

		[Fact]
		public void APeripheralThatDisconnectsHasItsClientClosed()
		{
			Connect();
			var gatt = ConnectPeripheral();
			gatt.Callback.OnConnectionStateChange(gatt, GattStatus.Success, ProfileState.Disconnected);
			Assert.DoesNotContain(gatt, BluetoothGatt.Opened);
		}

		[Fact]
		public void AChatDisposedWhileAskingToTurnBluetoothOnLeavesTheAnswerToTheActivity()
		{
			BluetoothAdapter.DefaultAdapter.State = State.Off;
			chat = Platform.GetService<IBLEChatService>();
			chat.Start(ok => { });
			var ask = HostState.StartedActivities.Last();
			Assert.Equal(BluetoothAdapter.ActionRequestEnable, ask.Intent.Action);
			chat.Dispose();
			HostState.DeliverResult(activity, ask.RequestCode, Result.Ok, null);
		}
	}
}
