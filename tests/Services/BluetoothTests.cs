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
			HostState.GrantedPermissions.Clear();
			BluetoothAdapter.DefaultAdapter = null;
			AppHost.Stop(activity);
		}

		[Fact]
		public void Job19_BLEChatSendsAMessageThatTheGattHostReceivesInChunksAndReassembles()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.AccessCoarseLocation);
			var chat = Platform.GetService<IBLEChatService>();
			bool? started = null;
			chat.Start(ok => started = ok);
			AppHost.Run(activity, 16);
			Assert.True(started);
			var server = BluetoothGattServer.Opened.Single();
			var central = new BluetoothDevice("66:55:44:33:22:11");
			server.Callback.OnConnectionStateChange(central, ProfileState.Connected, ProfileState.Connected);

			var sent = new List<int>();
			chat.DataSent += (s, e) => sent.Add(e.DataId);
			var message = Encoding.UTF8.GetBytes("Meeting moved to 10:30, room 4 at Acme Ltd.");
			Assert.True(chat.SendData(7, message, central.Address));
			var chunks = new List<byte[]>();
			while (server.Sent.Count > chunks.Count)
			{
				var indication = server.Sent[chunks.Count].Split(' ');
				Assert.Equal(("indicate", central.Address), (indication[0], indication[1]));
				chunks.Add(indication[3].Split('-').Select(h => Convert.ToByte(h, 16)).ToArray());
				server.Callback.OnNotificationSent(central, GattStatus.Success);
			}
			Assert.Equal(new byte[] { 1, 0, 2 }, chunks.Select(c => c[0]));
			Assert.Equal(message, chunks.SelectMany(c => c.Skip(1)));
			Assert.Equal(new[] { 7 }, sent);
		}
	}
}
