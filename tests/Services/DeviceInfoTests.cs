/*
 * Checks device services, the Bluetooth device picker and the form's title and status bars against
 * state the host sets. Each test sets static host state such as the active network, the Bluetooth
 * adapter, features, build fields and window insets, then reads the result through
 * Platform.GetService or the shown form's views. Taps go through Screen helpers at a view's
 * centre. Dispose resets the network, adapter, Bluetooth feature and insets so later tests start
 * from the same state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Bluetooth;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Renvaren.Tests.List;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using Platform = Renvaren.UI.Platform;

namespace Renvaren.Tests.Services
{
	/// <summary>
	/// Device state (job 13), the Bluetooth device picker (job 19) and the title and status bars (job 2) on the running
	/// start, through what Platform.GetService hands out and the form's own bar; the host sets the device's state.
	/// </summary>
	public class DeviceInfoTests : IDisposable
	{
		/// <summary>
		/// Cast to BaseActivity because the picker test reads the activity's window and delivers
		/// results to it.
		/// </summary>
		readonly BaseActivity activity = (BaseActivity)AppHost.Start();

		public void Dispose()
		{
			// Statics shared by every test; resetting them here keeps one test's device state out
			// of the next.
			ConnectivityManager.Active = null;
			BluetoothAdapter.DefaultAdapter = null;
			HostState.Features.Remove(PackageManager.FeatureBluetooth);
			Window.Insets = new WindowInsets(0, 0, 0, 0);
			AppHost.Stop(activity);
		}

		[Fact]
		public void Job13_NetworkStateAndDeviceInfoAreWhatTheHostSet()
		{
			var network = Platform.GetService<INetworkInfo>();
			var types = new List<NetworkType>();
			// Called before any active network is set, so the first type reported is None and
			// IsConnected is false.
			network.CheckConnection("https://example.com", types.Add);
			Assert.False(network.IsConnected);
			ConnectivityManager.Active = new Android.Net.NetworkInfo(ConnectivityType.Mobile, true);
			network.CheckConnection("https://example.com", types.Add);
			Assert.True(network.IsConnected);
			ConnectivityManager.Active = new Android.Net.NetworkInfo(ConnectivityType.Wifi, true);
			network.CheckConnection("https://example.com", types.Add);
			Assert.Equal(new[] { NetworkType.None, NetworkType.Mobile, NetworkType.Wifi }, types);

			(Build.Manufacturer, Build.Model, Build.Brand, Build.Device, Build.CpuAbi, Build.VERSION.Release) = ("Acme", "X1", "acme", "x1", "arm64-v8a", "6.0");
			Build.VERSION.SdkInt = BuildVersionCodes.M;
			BluetoothAdapter.DefaultAdapter = new BluetoothAdapter("00:11:22:33:44:55", "Jane's phone");
			var device = Platform.GetService<IDeviceInfo>();
			// OSVersion combines Release, the SDK number of M with its name, and CpuAbi; Model is
			// Manufacturer and Model followed by Brand and Device in parentheses; the device name
			// comes from the Bluetooth adapter.
			Assert.Equal(("Jane's phone", "Android 6.0 (23 Marshmallow) arm64-v8a 64bit", "Acme X1 (acme x1)", activity.PackageName),
				(device.Name, device.OSVersion, device.Model, device.BuildInfo));
		}

		[Fact]
		public void Job19_ThePickerAsksToTurnBluetoothOnThenListsThePairedDevicesAndAnswersTheTappedOne()
		{
			BluetoothAdapter.DefaultAdapter = new BluetoothAdapter("00:11:22:33:44:55", "Phone");
			HostState.Features.Add(PackageManager.FeatureBluetooth);
			foreach (var (address, name, type) in new[] { ("AA:01", "Printer", BluetoothDeviceType.Classic), ("AA:02", "Headset", BluetoothDeviceType.Dual), ("AA:03", "Tag", BluetoothDeviceType.Le) })
				BluetoothAdapter.DefaultAdapter.BondedDevices.Add(new BluetoothDevice(address) { Name = name, Type = type, BondState = Bond.Bonded });
			BTDevice picked = null;
			Platform.GetService<ISelectBTDeviceService>().SelectBTDevice(d => picked = d);
			AppHost.Run(activity);
			// The adapter was created without setting State to On, so the picker first starts the
			// enable request instead of listing devices.
			Assert.Equal(BluetoothAdapter.ActionRequestEnable, HostState.StartedActivities.Last().Intent.Action);

			BluetoothAdapter.DefaultAdapter.State = State.On;
			HostState.DeliverResult(activity, HostState.StartedActivities.Last().RequestCode, Result.Ok, null);
			AppHost.Run(activity);
			var rows = Screen.Tree(activity.Window.DecorView).Where(v => v.GetType().Name == "TemplateRowView").ToList();
			// The list starts with "None"; the Le-only device is not among the two entries after
			// it.
			Assert.Equal(new[] { "None", "Headset", "Printer" }, Screen.Drawn(activity).SkipWhile(t => t != "None").Take(3));
			// rows[2] is taken to be the third row, after "None" and "Headset".
			Screen.Tap(activity, rows[2], rows[2].Width / 2, rows[2].Height / 2);
			Assert.Equal(("Printer", "AA:01"), (picked.Name, picked.Address));

			BluetoothAdapter.DefaultAdapter.State = State.Off;
			var picker = Platform.GetService<ISelectBTDeviceService>();
			picker.SelectBTDevice(d => picked = d);
			// Disposed while the enable request is open; delivering the result afterwards must not
			// throw, which is all this part checks.
			picker.Dispose();
			HostState.DeliverResult(activity, HostState.StartedActivities.Last().RequestCode, Result.Ok, null);
		}

		class Command : ICommand
		{
			/// <summary>
			/// Counts Execute calls, so a test can check that one tap ran the command once.
			/// </summary>
			public int Executed;
			public string Label { get; set; }
			public string Name { get; set; }
			public void Execute() => Executed++;
		}

		BaseForm ShowForm(ICommand primary, ICommand secondary)
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			form.Caption = "Account";
			form.IsCloseVisible = true;
			(form.PrimaryCommand, form.SecondaryCommand) = (primary, secondary);
			form.Show();
			AppHost.Run(activity);
			return form;
		}

		[Fact]
		public void TheSecondaryCommandWithItsImageRunsAndTheBackButtonClosesTheForm()
		{
			var info = new Command { Label = "Info", Name = "Info" };
			var form = ShowForm(null, info);
			var bar = Screen.Tree(form).OfType<NavigationBar>().First();
			// The secondary command appears as the bar's only image.
			var image = Screen.Tree(bar).OfType<ImageView>().Single();
			Screen.Tap(activity, image, image.Width / 2, image.Height / 2);
			Assert.Equal(1, info.Executed);

			var back = Screen.Tree(bar).OfType<TextView>().Single(t => t.Text == "Back");
			Screen.Tap(activity, back, back.Width / 2, back.Height / 2);
			// Back detaches the form and leaves the main form showing.
			Assert.Null(form.Parent);
			Assert.True(Renvaren.UI.MonoDroid.FormFactory.MainForm.IsShown);
		}

		[Fact]
		public void ABackgroundProgressTakesThePrimaryCommandsPlaceAndShowsItsStepsInTheStatusBar()
		{
			// A 48-pixel top inset gives the status bar its height, which the progress message is
			// expected to fill at Top 0.
			Window.Insets = new WindowInsets(0, 48, 0, 0);
			var save = new Command { Label = "Save", Name = "Save" };
			var form = ShowForm(save, null);
			var button = Screen.Tree(form).OfType<TextView>().Single(t => t.Text == "Save");

			var progress = form.ShowProgress("Synchronizing", true);
			progress.Progress(new[] { "Synchronizing", "Accounts" }, 50);
			AppHost.Run(activity);
			// Steps and percent are formatted as "first: second (percent%)".
			var message = Screen.Tree(AppForm.Instance).OfType<TextView>().Single(t => t.Text == "Synchronizing: Accounts (50%)");
			Assert.Equal((0, 48), (message.Top, message.Height));
			// The primary command's button is hidden while the progress runs and shown again once
			// the progress is disposed.
			Assert.False(button.IsShown);

			progress.Dispose();
			AppHost.Run(activity);
			Assert.False(message.IsShown);
			Assert.True(button.IsShown);
		}
	}
}
