/*
 * Builds a one-time description of the running Android device in the constructor. The OS string
 * joins the release, the API level with a release name when the level falls inside the lookup
 * table, the CPU ABI and the process pointer width. The model string joins manufacturer, model,
 * brand and device. The name is read from the default Bluetooth adapter when one exists, and
 * BuildInfo is left for callers to set.
 */
using System;
using Android.OS;
using Android.Bluetooth;

namespace Renvaren.UI.MonoDroid
{
	public class DeviceInfo : IDeviceInfo 
	{
		// http://developer.android.com/reference/android/os/Build.VERSION_CODES.html
		static string[] versionNames = new string[] {
			"Unknown", "Base", "Base 1.1", "Cupcake", "Donut", "Eclair", // 0-5
			"Eclair 0.1", "Eclair MR1", "Froyo", "Gingerbread", "Gingerbread MR1", // 6-10
			"Honeycomb", "Honeycomb MR1", "Honeycomb MR2", // 11-13
			"Ice Cream Sandwich", "Ice Cream Sandwich MR1", // 14-15
			"Jelly Bean", "Jelly Bean MR1", "Jelly Bean MR2", // 16-18
			"KitKat", "KitKat Wear",  // 19-20
			"Lollipop", "Lollipop MR1",	// 21-22
			"Marshmallow", // 23
			"Nougat", "Nougat MR1", // 24-25
			"Oreo", "Oreo MR1" // 26-27
		};

		public DeviceInfo()
		{
			int sdkVersion = (int)Build.VERSION.SdkInt;
			// For example, a device with release "6.0", level 23, ABI "arm64-v8a" in a 64-bit
			// process gives "Android 6.0 (23 Marshmallow) arm64-v8a 64bit". Levels outside the
			// table leave out the parenthesised part.
			OSVersion = "Android " + Build.VERSION.Release
				+ (sdkVersion >= 0 && sdkVersion < versionNames.Length ? " (" + sdkVersion + " " + versionNames[sdkVersion] + ")" : string.Empty)
				+ " " + Build.CpuAbi
#pragma warning disable 219
				+ string.Format(" {0}bit", System.Runtime.InteropServices.Marshal.SizeOf<IntPtr>() * 8);
#pragma warning restore 219

			Model = Build.Manufacturer + " " + Build.Model + " (" + Build.Brand + " " + Build.Device + ")";
			// Any failure while reading the adapter is swallowed, and Name stays null, as it does
			// when there is no adapter.
			try
			{
				using (BluetoothAdapter ba = BluetoothAdapter.DefaultAdapter)
				{
					if (ba != null)
						Name = ba.Name;
				}
			}
			catch (Exception)
			{
			}
		}

		public string Name {
			get; private set;
		}

		public string OSVersion {
			get; private set;
		}

		public string Model {
			get; private set;
		}

		public string BuildInfo {
			get; set;
		}

	}
}
