/*
 * Tests the barcode scanner service and the business-card scanner in a running activity. A scan
 * starts from a list's search-bar button or from StartScan. The host's started-activity log is
 * checked for the scanner request, and LaunchScanner runs that activity so a camera frame or an
 * NFC tag can deliver a code. Results arrive through ScanCompleted and, when the scan came from
 * the search bar, also in its text. The constructor adds one back camera with a 640x480 preview,
 * and Dispose clears cameras, permissions and the NFC adapter.
 */
using System;
using System.Linq;
using System.Text;
using Android;
using Android.App;
using Android.Hardware;
using Android.Nfc;
using Bitmap = Android.Graphics.Bitmap;
using Canvas = Android.Graphics.Canvas;
using Android.OS;
using Android.Views;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using Platform = Renvaren.UI.Platform;

namespace Renvaren.Tests.Services
{
	/// <summary>
	/// Barcodes (job 18) on the running start: the scanner that Platform.GetService hands out, started from a list's search
	/// bar; the host launches the scanner activity, shows its camera a code (the decoder stand-in says what a frame holds)
	/// or brings an NFC tag near.
	/// </summary>
	public class BarcodeTests : IDisposable
	{
		readonly BaseActivity activity = (BaseActivity)AppHost.Start();

		public BarcodeTests()
		{
			var back = new Camera.Device { Facing = CameraFacing.Back, Orientation = 90 };
			back.Parameters.PreviewSize = new Camera.Size(640, 480);
			Camera.Devices.Add(back);
		}

		public void Dispose()
		{
			HostState.GrantedPermissions.Clear();
			Camera.Devices.Clear();
			NfcAdapter.DefaultAdapter = null;
			AppHost.Stop(activity);
		}

		/// <summary>The scanner activity the app started for its result, launched and laid out, as Android does.</summary>
		Activity LaunchScanner()
		{
			var start = HostState.StartedActivities.Last();
			// The scanner must be started for a result, of type BarcodeActivity and with this
			// request code, before it is launched.
			Assert.Equal((typeof(BarcodeActivity), 10000), (start.Intent.Component.Type, start.RequestCode));
			var scanner = HostState.Launch(start);
			AppHost.Run(scanner, 16);
			return scanner;
		}

		[Fact]
		public void Job18_ABarcodeFromTheCameraReachesTheScannersEventAndTheSearchBar()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.Camera);
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			var list = (Renvaren.UI.MonoDroid.UltimateList.UltimateList)form.CreateView(typeof(IFilterListView), "Accounts", "Accounts");
			list.UseBarcodeButton = true;
			form.InsertView(0, list);
			form.EndCreate();
			form.Show();
			AppHost.Run(activity);
			activity.Window.DecorView.Draw(new Canvas(Bitmap.CreateBitmap(AppHost.Width, AppHost.Height, Bitmap.Config.Argb8888)));
			var search = PhoneTests.Tree(list).OfType<SearchBar>().Single();
			string[] scanned = null;
			Platform.GetService<IBarcodeScanner>().ScanCompleted += (s, e) => scanned = e.Barcodes;
			var at = new int[2];
			// The touch goes 10 pixels in from the search bar's right edge and 10 pixels down,
			// converted to window coordinates.
			search.GetLocationInWindow(at);
			foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
				activity.Window.DecorView.DispatchTouchEvent(MotionEvent.Obtain(0, SystemClock.UptimeMillis(), action, at[0] + search.Width - 10, at[1] + 10, 0));
			AppHost.Run(activity, 16);

			var scanner = LaunchScanner();
			var camera = Camera.Devices[0].Client;
			Assert.True(camera.IsPreviewing);
			// The decoder's answer is set before the frame arrives, so the all-zero frame below
			// decodes to this code.
			ZBar.Decoder.Answer("4006381333931", 280, 200, 360, 280);
			// The buffer holds one frame for the 640x480 preview size set in the constructor.
			camera.PreviewCallback.OnPreviewFrame(new byte[640 * 480 * 3 / 2], camera);
			AppHost.Stop(scanner);
			// The result is checked only after the scanner activity stops, both in the event and
			// in the search bar's text.
			Assert.Equal(new[] { "4006381333931" }, scanned);
			Assert.Equal("4006381333931", search.Text);
		}

		[Fact]
		public void Job18_OnADeviceWithOnlyAFrontCameraTheScannerPreviewsIt()
		{
			// The device's only camera now faces the front, and the scanner must still start a
			// preview on it.
			Camera.Devices[0].Facing = CameraFacing.Front;
			HostState.GrantedPermissions.Add(Manifest.Permission.Camera);
			Platform.GetService<IBarcodeScanner>().StartScan();
			var scanner = LaunchScanner();
			Assert.True(Camera.Devices[0].Client.IsPreviewing);
			AppHost.Stop(scanner);
		}

		[Fact]
		public void Job18_AnNfcTagsTextReachesTheScannersEvent()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.Camera);
			NfcAdapter.DefaultAdapter = new NfcAdapter();
			var service = Platform.GetService<IBarcodeScanner>();
			string[] scanned = null;
			service.ScanCompleted += (s, e) => scanned = e.Barcodes;
			service.StartScan();
			var scanner = LaunchScanner();
			// Record type 2 is Android's MIME-media kind, here with type text/plain and the tag's
			// text as payload. Discover must report that the tag was taken.
			Assert.True(NfcAdapter.DefaultAdapter.Discover("text/plain", new NdefMessage(new[] { new NdefRecord(2, Encoding.ASCII.GetBytes("text/plain"), new byte[0], Encoding.UTF8.GetBytes("ACME-7")) })));
			AppHost.Run(scanner, 16);
			AppHost.Stop(scanner);
			Assert.Equal(new[] { "ACME-7" }, scanned);
		}

		[Fact]
		public void Job18_TheNewestCardReaderAppScansTheCardAndItsAnswerBecomesTheResponseUrl()
		{
			// Two card-reader providers report versions 1.2 and 1.6. The expected launch is the
			// lite app, which is the one with the higher version.
			foreach (var (provider, version) in new[] { ("asia", 1.2f), ("lite", 1.6f) })
			{
				var uri = Android.Net.Uri.Parse("content://com.intsig.provider." + provider + ".openapi/");
				Android.Content.ContentResolver.CreateTable(uri, "version REAL");
				var row = new Android.Content.ContentValues();
				row.Put("version", version);
				activity.ContentResolver.Insert(uri, row);
			}
			HostState.GrantedPermissions.Add(Manifest.Permission.ReadExternalStorage);
			var cards = Platform.GetService<IBusinessCardScanner>();
			cards.AppKey = "key-1";
			Assert.True(cards.IsAppInstalled);
			cards.StartScanning();

			var start = HostState.StartedActivities.Last();
			Assert.Equal(("com.intsig.BCRLite", "com.intsig.camcard.api.OpenApiActivity", 4097), (start.Intent.Component.PackageName, start.Intent.Component.ClassName, start.RequestCode));
			Assert.Equal("key-1", start.Intent.GetStringExtra("app_key"));
			var answer = new Android.Content.Intent().PutExtra(BusinessCardScanner.EXTRA_KEY_VCF, "BEGIN:VCARD").PutExtra(BusinessCardScanner.EXTRA_KEY_IMAGE, "card.jpg");
			// The response URL joins the image name after "vcf=image=" and the vCard text after a
			// bar.
			Assert.Equal("vcf=image=card.jpg|BEGIN:VCARD", BusinessCardScanner.HandleResponseUrl(Result.Ok, answer));
		}

		[Fact]
		public void WithoutTheCameraPermissionTheScanCompletesEmptyAndNoScannerStarts()
		{
			// The started-activity count is taken first, to show that the scan starts no activity.
			int started = HostState.StartedActivities.Count;
			string[] scanned = null;
			var service = Platform.GetService<IBarcodeScanner>();
			service.ScanCompleted += (s, e) => scanned = e.Barcodes;
			service.StartScan();
			AppHost.Run(activity, 16);
			// Without the camera permission, ScanCompleted still fires, with an empty array rather
			// than null.
			Assert.Empty(scanned);
			Assert.Equal(started, HostState.StartedActivities.Count);
		}
	}
}
