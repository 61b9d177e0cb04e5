/*
 * Starts a camera barcode scan in a separate activity once camera permission is granted, and turns
 * scan results into a ScanCompleted event. RequiredLength travels to that activity as an intent
 * extra. NotifyScanCompleted takes the result list and re-decodes each string before
 * OnScanCompleted raises the event. A denied permission reports an empty barcode array.
 */
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;


namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// <see cref="IBarcodeScanner"/> implementation for MonoDroid platform.
	/// </summary>
	public class BarcodeService : IBarcodeScanner, System.IDisposable, Renvaren.UI.DalveRo.IWSBarcodeScanner
	{
		/// <summary>
		/// This is the intent extra key under which RequiredLength reaches the scan activity.
		/// </summary>
		internal static readonly string RequiredLengthKey = "RequiredLength";
		public event System.EventHandler<ScanCompletedEventArgs> ScanCompleted;
		public event System.EventHandler Canceled;

		/// <summary>
		/// Releases all resource used by the <see cref="Renvaren.UI.MonoDroid.BarcodeService"/> object.
		/// </summary>
		~BarcodeService()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
		}

		protected void Dispose(bool disposing)
		{
			// This only sets the flag; no handlers or other resources are released.
			this.IsDisposed = true;
		}

		public bool IsDisposed { get; private set; }

		public int RequiredLength { get; set; }

		public void StartScan()
		{
			var activity = BaseActivity.Instance;
			activity.CheckPermissions(new string[] { Android.Manifest.Permission.Camera }, (p, r) =>
			{
				if (r[0] == Permission.Granted)
				{
					var intent = new Intent(activity, typeof(BarcodeActivity));
					intent.PutExtra(RequiredLengthKey, this.RequiredLength);
					// The scan result returns to the activity under RequestCodes.Barcode.
					activity.StartActivityForResult(intent, RequestCodes.Barcode);
				}
				else
				{
					this.NotifyScanCompleted(null);
				}
			});
		}

		internal void NotifyScanCompleted(IList<string> resultData)
		{
			string decodedBarcode = null;
			string unicodeBarcode = null;
			// A null list gives a count of 0, so the event still fires with an empty array.
			int count = resultData != null ? resultData.Count : 0;
			string[] barCodes = new string[count];
			for (var i = 0; i < count; i++)
			{
				try
				{
					unicodeBarcode = resultData[i];
					var encoding = Encoding.GetEncoding("shift_jis");
					// Encoding the string as Shift_JIS bytes and reading those bytes as UTF-8
					// reverses a Shift_JIS decoding of UTF-8 data. If anything throws, the catch
					// keeps the string unchanged.
					decodedBarcode = Encoding.UTF8.GetString(encoding.GetBytes(unicodeBarcode));
				}
				catch
				{
					decodedBarcode = unicodeBarcode;
				}
				finally
				{
					// Running in finally stores whichever value was set, so every slot is filled
					// even when conversion fails.
					barCodes[i] = decodedBarcode;
				}
			}
			OnScanCompleted(barCodes);
		}

		internal void OnScanCompleted(string[] barcodes)
		{
			// With no subscribers, the results are dropped.
			if (ScanCompleted != null)
			{
				var args = new ScanCompletedEventArgs();
				args.Barcodes = barcodes;
				ScanCompleted(this, args);
			}
		}
	}
}
