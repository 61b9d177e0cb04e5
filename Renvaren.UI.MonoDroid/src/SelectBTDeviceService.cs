/*
 * Lets the user pick a bonded Bluetooth device from a popup list and reports the choice through a
 * stored callback. SelectBTDevice saves the callback and, if the adapter is off, asks the system
 * to enable it through the hosting BaseActivity, listening on its ActivityResult event. An OK
 * result, or an already enabled adapter, leads to ShowDialog. The chosen list index is mapped back
 * onto the sorted device list, where index 0 means none. Dispose dismisses any open dialog and
 * unhooks the activity handler.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Renvaren.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renvaren.UI.MonoDroid
{
    public class SelectBTDeviceService: ISelectBTDeviceService
    {
		Android.Content.Context _context;
		Action<BTDevice> _callback;
		List<BluetoothDevice> _devices;
		PopupDialog _dlg;

		public SelectBTDeviceService(Android.Content.Context context)
		{
			_context = context;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (_dlg != null)
			{
				_dlg.Dismiss();
				_dlg = null;
			}
			_callback = null;
			if (_context is BaseActivity activity)
				activity.ActivityResult -= this.OnEnableBTActivityResult;
			_context = null;
			_devices = null;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~SelectBTDeviceService()
		{
			Dispose(false);
		}

		public static bool IsAvailable(Android.Content.Context context)
		{
			var manager = (BluetoothManager)context.GetSystemService(Android.Content.Context.BluetoothService);
			// True when the system reports Bluetooth LE (on Lollipop or later) or classic
			// Bluetooth, and an adapter exists.
			return ((Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop && context.PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureBluetoothLe))
				|| context.PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureBluetooth))
				&& manager.Adapter != null;
		}

		public void SelectBTDevice(Action<BTDevice> callback)
		{
			_callback = callback;
			var manager = (BluetoothManager)_context.GetSystemService(Context.BluetoothService);
			var adapter = manager.Adapter;
			// Without an adapter nothing is shown and the callback is never invoked.
			if (adapter != null)
			{
			  if (!adapter.IsEnabled)
			  {
				// The context must be a BaseActivity here, or the cast throws.
				BaseActivity activity = (BaseActivity)_context;
				var intent = new Intent(BluetoothAdapter.ActionRequestEnable);
				activity.ActivityResult += this.OnEnableBTActivityResult;
				activity.StartActivityForResult(intent, RequestCodes.EnableBluetooth);
			  }
			  else
			  {
				ShowDialog();
			  }
			}
		}

		void OnEnableBTActivityResult(object sender, BaseActivity.ActivityResultEventArgs e)
		{
			// RequestCodes.EnableBluetooth is the request code passed in SelectBTDevice. Results
			// with other codes are left for other handlers.
			if (e.RequestCode == RequestCodes.EnableBluetooth)
			{
				((BaseActivity)_context).ActivityResult -= this.OnEnableBTActivityResult;
				// A refused request ends the flow without calling the callback.
				if (e.ResultCode == Android.App.Result.Ok)
					ShowDialog();
				e.Handled = true;
			}
		}

		void ShowDialog()
		{
			var manager = (BluetoothManager)_context.GetSystemService(Context.BluetoothService);
			var adapter = manager.Adapter;
			var devices = adapter.BondedDevices;
			if (devices != null)
			{
				this._devices = new List<BluetoothDevice>();
				foreach (var device in devices)
				{
					// Only LE-only devices are dropped; classic, dual-mode and unknown-type bonded
					// devices are kept.
					if (device.BondState == Bond.Bonded && device.Type != BluetoothDeviceType.Le)
						this._devices.Add(device);
				}
				this._devices.Sort(CompareDevicesByName);
				var items = _devices.Select(i => (i == null) ? null : (i.Name != null ? i.Name : i.Address)).ToList();
				// The "None" entry shifts every device label down by one, which OnDialog undoes
				// with result - 1.
				items.Insert(0, "None");
				_dlg = ActionSelector.Show(_context, OnDialog, Renvaren.UI.Platform.GetLocalizedString("SelectBTDevice.Title"), Renvaren.UI.Platform.GetLocalizedString("Cmd.Cancel"), items.ToArray());
				_dlg.SetCanceledOnTouchOutside(false);
				_dlg.SetCancelable(true);
				_dlg.DismissEvent += OnDialogDismissed;
			}
		}

		void OnDialog(int result)
		{
			// With three devices, result 0 gives an empty BTDevice, result 2 gives _devices[1],
			// and 4 or a negative value is ignored.
			if (_callback != null && _devices != null
				&& result >= 0 && result <= _devices.Count)
			{
				BTDevice dev = new BTDevice();
				if (result > 0)
				{
					var device = _devices[result - 1];
					dev.Name = device.Name;
					dev.Address = device.Address;
				}
				_callback(dev);
			}
		}

		void OnDialogDismissed(object sender, EventArgs e)
		{
			var dialog = sender as PopupDialog;
			if (dialog != null)
			{
				// Unsubscribing before Dispose keeps the dismissed dialog from calling back into
				// this service.
				dialog.DismissEvent -= OnDialogDismissed;
				dialog.Dispose();
			}
			_dlg = null;
		}

		int CompareDevicesByName(BluetoothDevice x, BluetoothDevice y)
		{
			string xname = x.Name;
			string yname = y.Name;
			// Addresses are used only when both names are null; if just one is null,
			// string.Compare sorts it before the other.
			if (xname == null && yname == null)
			{
				xname = x.Address;
				yname = y.Address;
			}
			return string.Compare(xname, yname);
		}
	}
}
