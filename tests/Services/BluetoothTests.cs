using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android;
using Android.App;
using Android.Bluetooth;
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

		/// <summary>Starts the chat and connects a central to its GATT server.</summary>
		void Connect()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.AccessCoarseLocation);
			chat = Platform.GetService<IBLEChatService>();
			bool? started = null;
			chat.Start(ok => started = ok);
			AppHost.Run(activity, 16);
			Assert.True(started);
			server = BluetoothGattServer.Opened.Single();
			server.Callback.OnConnectionStateChange(central, ProfileState.Connected, ProfileState.Connected);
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
	}
}
