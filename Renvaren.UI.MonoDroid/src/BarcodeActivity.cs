/*
 * Runs a full-screen scan screen that returns barcode text from camera frames, or NDEF record
 * payloads from an NFC tag, to the calling activity as a string list under the ResultData extra.
 * Each preview frame goes to OnPreviewFrame, which decodes it with zbar in place and also hands a
 * copy of its first Width×Height bytes to a background thread running dmtx_scan. Whichever decoder
 * produces an accepted result first stops the preview, sets the result and finishes the activity.
 * A lock and the ScanState flags decide which of OnDestroy, the frame callback or the dmtx thread
 * frees the native scanner and buffers, so they are freed only after neither decoder is still
 * using them. CameraPreview opens the camera on its own handler thread, sets focus mode, preview
 * size and display orientation, and registers the activity as the preview callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.Nfc;
using Android.Nfc.Tech;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Exception = System.Exception;
using ActivityFlags = Android.Content.ActivityFlags;
using Math = System.Math;
using Size = System.Drawing.Size;
using Camera = Android.Hardware.Camera;

namespace Renvaren.UI.MonoDroid
{
    /// <summary>
    /// Launched for a result: sets Result.Ok with the ResultData list, or the ResultNoCamera code
    /// when no camera can be opened.
    /// </summary>
    [Activity]
	public class BarcodeActivity : Activity, Camera.IPreviewCallback
	{
		private const string ZBAR_LIB = "zbar";

		#region Extensions
		private FrameLayout _container;
		private DrawingView _drawingView;
		private CameraPreview _preview;

		//zbar
		private IntPtr _scanner;

		#endregion
		#region NFC
		private NfcAdapter _mAdapter;
		private PendingIntent _pendingIntent;
		private IntentFilter[] _intentFiltersArray;
		private string[][] _techListsArray;
		#endregion

		//dmptx
		private const int DmtxMaxResultSize = 32768;

		/// <summary>
		/// Unmanaged buffer of DmtxMaxResultSize bytes that dmtx_scan fills with results; allocated
		/// in OnCreate and freed by Cleanup.
		/// </summary>
		private IntPtr _dmtxResult;

		/// <summary>
		/// Bit flags shared by the UI thread, the camera callback thread and the dmtx thread; every
		/// read-modify-write happens under _scanLock.
		/// </summary>
		[Flags]
		private enum ScanState
		{
			None = 0,
			/// <summary>
			/// Set while no zbar frame is being processed; cleared on entry to OnPreviewFrame and
			/// set again when the frame is done.
			/// </summary>
			CanCleanZbar = 1,
			CanCleanDmtx = 2,
			CanClean = CanCleanZbar | CanCleanDmtx,
			/// <summary>
			/// Set by OnDestroy when a worker was still busy, so the worker that finishes last runs
			/// Cleanup instead.
			/// </summary>
			Clean = 4,
			/// <summary>
			/// Set while the dmtx thread owns _dmtxSource; OnPreviewFrame skips refilling the
			/// buffer while it is set.
			/// </summary>
			ScanningDmtx = 8,
			/// <summary>
			/// A result was delivered or the activity was destroyed; later zbar results are ignored
			/// and the dmtx thread exits on its next wake-up.
			/// </summary>
			Finished = 16,
		}

		private volatile ScanState _scanState;
		/// <summary>
		/// Guards _scanState together with the native pointers and _dmtxSource, which Cleanup
		/// frees.
		/// </summary>
		private readonly object _scanLock = new object();

		/// <summary>
		/// Intent extra key under which every result path stores its list of decoded strings.
		/// </summary>
		public static string ResultData = "net.renvaren.barcode.RESULT_DATA";
		public static int ResultNoCamera = 100;

		/// <summary>
		/// Notified once per copied frame and once on destroy; ProcessDmtx blocks on it between
		/// scans.
		/// </summary>
		private Signal _dmtxSignal;
		/// <summary>
		/// Frame copy read by dmtx_scan; reallocated only when the preview size changes, so steady
		/// frames reuse one allocation.
		/// </summary>
		private IntPtr _dmtxSource;
		private Size _dmtxSourceSize;

		/// <summary>
		/// When greater than zero, only decoded strings of exactly this many characters are
		/// accepted; zero or a missing extra accepts any length.
		/// </summary>
		private int _requiredLength;

		#region Zbar extension methods
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr zbar_image_scanner_create();
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern void zbar_image_scanner_destroy(IntPtr iscn);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern int zbar_image_scanner_set_config(IntPtr iscn, ZBarSymbol sym, ZBarConfig cfg, int val);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr zbar_image_create();
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern void zbar_image_destroy(IntPtr image);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern void zbar_image_set_format(IntPtr image, uint format);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern void zbar_image_set_size(IntPtr image, uint width, uint height);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern void zbar_image_set_data(IntPtr image, IntPtr data, uint data_byte_length, IntPtr cleanup_hndlr);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern int zbar_scan_image(IntPtr scanner, IntPtr image);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr zbar_image_first_symbol(IntPtr image);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr zbar_symbol_next(IntPtr symbol);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr zbar_symbol_get_data(IntPtr symbol);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern uint zbar_symbol_get_data_length(IntPtr symbol);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern uint zbar_symbol_get_loc_size(IntPtr symbol);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern int zbar_symbol_get_loc_x(IntPtr symbol, uint index);
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern int zbar_symbol_get_loc_y(IntPtr symbol, uint index);

		enum ZBarSymbol
		{
			NONE = 0,		/**< no symbol decoded */
			PARTIAL = 1,	/**< intermediate status */
			EAN8 = 8,	/**< EAN-8 */
			UPCE = 9,	/**< UPC-E */
			ISBN10 = 10,	/**< ISBN-10 (from EAN-13). @since 0.4*/
			UPCA = 12,	/**< UPC-A */
			EAN13 = 13,	/**< EAN-13 */
			ISBN13 = 14,	/**< ISBN-13 (from EAN-13). @since 0.4*/
			I25 = 25,	/**< Interleaved 2 of 5. @since 0.4*/
			CODE39 = 39,	/**< Code 39. @since 0.4*/
			PDF417 = 57,	/**< PDF417. @since 0.6*/
			QRCODE = 64,	/**< QR Code. @since 0.10*/
			CODE128 = 128,	/**< Code 128 */
			SYMBOL = 255,	/**< mask for base symbol type */
			ADDON2 = 0x0200,// add-on flag */
			ADDON5 = 0x0500,// add-on flag */
			ADDON = 0x0700// add-on flag mask */
		}

		enum ZBarConfig
		{
			ENABLE = 0,		/**< enable symbology/feature */
			ADD_CHECK = 1,	/**< enable check digit when optional */
			EMIT_CHECK = 2,	/**< return check digit when present */
			ASCII = 3,		/**< enable full ASCII character set */
			NUM = 4,		/**< enable numeric output */
			MIN_LEN = 0x20,	/**< minimum data length for valid symbol */
			MAX_LEN = 0x21,	/**< maximum data length for valid symbol */
			POSITION = 0x80,
			X_DENSITY = 0x100,	/**< image scanner vertical scan density */
			Y_DENSITY = 0x101	/**< image scanner horizontal scan density */
		}
		#endregion
		#region DMPTX extension methods
		[DllImport(ZBAR_LIB, CallingConvention = CallingConvention.Cdecl)]
		static extern int dmtx_scan(IntPtr data, int width, int height, IntPtr resultBuf, int bufSize, int format);
		#endregion

		/// <summary>
		/// Sets up optional NFC foreground dispatch, the zbar scanner, the camera and overlay
		/// views, the dmtx result buffer and the dmtx worker thread.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			RequestWindowFeature(WindowFeatures.NoTitle);
			RequestedOrientation = ScreenOrientation.Portrait;

			var extras = Intent.Extras;
			if (extras != null)
			{
				_requiredLength = extras.GetInt(BarcodeService.RequiredLengthKey);
			}

			_mAdapter = NfcAdapter.GetDefaultAdapter(this);
			if (_mAdapter != null)
			{
				// SingleTop makes the dispatched NFC intent reach this running instance through
				// OnNewIntent instead of starting a new activity.
				_pendingIntent = PendingIntent.GetActivity(this, 0, new Android.Content.Intent(this, GetType()).AddFlags(ActivityFlags.SingleTop), 0);

				var ndef = new IntentFilter(NfcAdapter.ActionNdefDiscovered);

				try
				{
					ndef.AddDataType("*/*");
				}
				catch (Java.Lang.Exception)
				{
				}

				_intentFiltersArray = new IntentFilter[] { ndef };
				// Tech list that matches tags exposing the Ndef technology.
				_techListsArray = new[] { new[] { typeof(Ndef).Name } };
			}

            // Both workers start idle, so an early OnDestroy can clean up immediately.
            _scanState = ScanState.CanClean;
			_scanner = zbar_image_scanner_create();
			// Symbol type NONE applies the ENABLE setting to all symbologies.
			zbar_image_scanner_set_config(_scanner, ZBarSymbol.NONE, ZBarConfig.ENABLE, 1);
            _container = new FrameLayout(this);
            // Create our Preview view and set it as the content of our activity.
            _preview = new CameraPreview(this, this);
            _container.AddView(_preview, new ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent));
            // Create our Drawing view
            _drawingView = new DrawingView(this);
            _container.AddView(_drawingView, new ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent));

            SetContentView(_container);

			_dmtxResult = Marshal.AllocHGlobal(DmtxMaxResultSize);
			_dmtxSignal = new Signal(false, true);
			// The worker loops until Finished is set or it has cleaned up; it sleeps on
			// _dmtxSignal until a frame arrives.
			new System.Threading.Thread(ProcessDmtx).Start();
		}

		/// <summary>
		/// Foreground dispatch must be enabled while resumed and disabled in OnPause; the camera,
		/// released on pause, is reopened here.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
			if (_mAdapter != null)
			{
				_mAdapter.EnableForegroundDispatch(this, _pendingIntent, _intentFiltersArray, _techListsArray);
			}
			// Without a camera the activity ends immediately with result code ResultNoCamera (100)
			// and no data.
			if (_preview == null || !_preview.OpenCamera())
			{
				SetResult((Result)ResultNoCamera);
				Finish(); 
				return;
			}
		}

		/// <summary>
		/// Receives the NDEF intent delivered by foreground dispatch; intents without NDEF messages
		/// are ignored.
		/// </summary>
		protected override void OnNewIntent(Intent intent)
		{
			base.OnNewIntent(intent);

			var messages = intent.GetParcelableArrayExtra(NfcAdapter.ExtraNdefMessages);

			if (messages != null)
			{
				// Only the first NDEF message is read; each record payload is decoded as UTF-8 and
				// returned in record order.
				var records = ((NdefMessage)messages[0]).GetRecords();
				var scanResult = new List<string>();
				for (int i = 0; i < records.Length; i++)
				{
					scanResult.Add(Encoding.UTF8.GetString(records[i].GetPayload()));
				}
				Intent replyIntent = new Intent();
				replyIntent.PutStringArrayListExtra(ResultData, scanResult);
				SetResult(Result.Ok, replyIntent);
				Finish();
			}
		}

		/// <summary>
		/// Releasing the camera here stops preview callbacks while paused; OnResume opens it again.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			if (_mAdapter != null)
			{
				_mAdapter.DisableForegroundDispatch(this);
			}

			if (_preview != null)
			{
				_preview.ReleaseCamera();
			}
		}

		/// <summary>
		/// Disposes the views, then frees native resources directly if neither decoder is busy, or
		/// leaves that to whichever worker finishes last.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			if (_container != null)
			{
				_container.Dispose();
				_container = null;
			}
			if (_drawingView != null)
			{
				_drawingView.Dispose();
				_drawingView = null;
			}
			if (_preview != null)
			{
				_preview.Dispose();
				_preview = null;
			}
			lock (_scanLock)
			{
				// Both CanClean bits set means no frame and no dmtx scan is running, so freeing is
				// done now and the notify wakes the dmtx thread so it sees Finished and exits;
				// otherwise the Clean flag hands the job over.
				if ((_scanState & ScanState.CanClean) == ScanState.CanClean)
				{
					Cleanup();
					_scanState |= ScanState.Finished;
					_dmtxSignal.Notify();
				}
				else
					_scanState |= ScanState.Clean;
			}
		}

		/// <summary>
		/// Frees the zbar scanner, the dmtx result buffer and the frame copy, zeroing each pointer
		/// so a second call does nothing.
		/// </summary>
		private void Cleanup()
		{
			if (_scanner != IntPtr.Zero)
			{
				zbar_image_scanner_destroy(_scanner);
				_scanner = IntPtr.Zero;
			}
			if (_dmtxResult != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_dmtxResult);
				_dmtxResult = IntPtr.Zero;
			}
			if (_dmtxSource != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_dmtxSource);
				_dmtxSource = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Runs for each preview frame on the looper of the thread that opened the camera. It feeds
		/// the dmtx thread when it is idle, scans the frame with zbar, and on a zbar hit returns
		/// the strings ordered by closeness to the frame centre.
		/// </summary>
		unsafe void Camera.IPreviewCallback.OnPreviewFrame(byte[] data, Camera camera)
		{
			Size size;

			try
			{
				// If the camera parameters cannot be read the frame is dropped before any state is
				// changed.
				var cameraParams = camera.GetParameters();
				size = new Size(cameraParams.PreviewSize.Width, cameraParams.PreviewSize.Height);
			}
			catch { return; }

			lock (_scanLock)
			{
				// Marks zbar as busy so no one frees the scanner while this frame is being
				// scanned.
				_scanState &= ~ScanState.CanCleanZbar;
				if ((_scanState & ScanState.ScanningDmtx) == 0)
				{
					// Reallocates the frame copy only when absent or when the preview size
					// changed, e.g. 1280×720 needs 921600 bytes.
					if (_dmtxSource == IntPtr.Zero || !size.Equals(_dmtxSourceSize))
					{
						if (_dmtxSource != IntPtr.Zero)
							Marshal.FreeHGlobal(_dmtxSource);
						_dmtxSourceSize = size;
						_dmtxSource = Marshal.AllocHGlobal(_dmtxSourceSize.Width * _dmtxSourceSize.Height);
					}
					// Copies Width×Height bytes, one byte per pixel, which dmtx_scan reads as a
					// grey image of that size.
					Marshal.Copy(data, 0, _dmtxSource, _dmtxSourceSize.Width * _dmtxSourceSize.Height);
					_scanState &= ~ScanState.CanCleanDmtx;
					_scanState |= ScanState.ScanningDmtx;
					_dmtxSignal.Notify();
				}
			}

			// Pinning keeps the managed frame array in place while zbar reads it through the raw
			// pointer.
			fixed (byte* ptr = data)
			{
				var image = zbar_image_create();
				zbar_image_set_format(image, 808466521); /* Y800 in fourcc.org */
				zbar_image_set_size(image, (uint)size.Width, (uint) size.Height);
				// Passing no cleanup handler leaves the bytes owned by the managed array; the
				// image is destroyed before the pin ends.
				zbar_image_set_data(image, (IntPtr)ptr, (uint)data.Length, IntPtr.Zero);
				var rc = zbar_scan_image(_scanner, image);

				// Results are dropped once the activity is destroyed or another decoder already
				// delivered, so the result is set at most once.
				lock (_scanLock)
					//check if we finished scanning, because we are in separate thread and MonitorEnter will not wait
					if (0 == (_scanState & (ScanState.Clean | ScanState.Finished)))
					{
						if (rc > 0)
						{
							// Each accepted symbol is ranked by squared distance from its
							// bounding-box centre to the frame centre.
							int cx = size.Width / 2, cy = size.Height / 2;
							var results = new List<KeyValuePair<int, string>>();

							for (var symbol = zbar_image_first_symbol(image); symbol != IntPtr.Zero; symbol = zbar_symbol_next(symbol))
							{
								var resultLen = (int)zbar_symbol_get_data_length(symbol);
								var result = new byte[resultLen];
								Marshal.Copy(zbar_symbol_get_data(symbol), result, 0, resultLen);
								var str = Encoding.UTF8.GetString(result);
								if (_requiredLength <= 0 || str.Length == _requiredLength)
								{
									var dist = 0;

									// Symbols without location points keep distance 0 and so sort
									// first.
									var locLen = zbar_symbol_get_loc_size(symbol);
									if (locLen > 0)
									{
										var minX = int.MaxValue;
										var maxX = int.MinValue;
										var minY = int.MaxValue;
										var maxY = int.MinValue;
										for (uint p = 0; p < locLen; p++)
										{
											var x = zbar_symbol_get_loc_x(symbol, p);
											var y = zbar_symbol_get_loc_y(symbol, p);
											if (x < minX) minX = x;
											if (x > maxX) maxX = x;
											if (y < minY) minY = y;
											if (y > maxY) maxY = y;
										}
										// Example: in a 1280×720 frame (cx 640, cy 360) with
										// points spanning x 600–700 and y 300–400, the centre is
										// (650, 350), dx 10, dy −10, distance 200.
										var dx = minX + (maxX - minX) / 2 - cx;
										var dy = minY + (maxY - minY) / 2 - cy;
										dist = dx * dx + dy * dy;
									}

									results.Add(new KeyValuePair<int, string>(dist, str));
								}
							}

							if (results.Count > 0)
							{
								_preview.StopPreview();
								// Ascending sort puts the symbol nearest the centre first in the
								// returned list.
								results.Sort((x, y) => x.Key - y.Key);
								var scanResult = new Intent();
								scanResult.PutStringArrayListExtra(ResultData, results.Select(a => a.Value).ToList());
								SetResult(Result.Ok, scanResult);
								Finish();
								_scanState |= ScanState.Finished;
							}
						}
					}

				// The zbar image is destroyed on every path, found or not, before the frame array
				// is unpinned.
				zbar_image_destroy(image);
			}
			lock (_scanLock)
			{
				// If OnDestroy ran while this frame was scanned and the dmtx thread is idle, the
				// frame callback frees the resources itself.
				if ((_scanState & (ScanState.CanCleanDmtx | ScanState.Clean)) == (ScanState.CanCleanDmtx | ScanState.Clean))
					Cleanup();
				_scanState |= ScanState.CanCleanZbar;
			}
		}

		/// <summary>
		/// Worker loop for the dmtx decoder: waits for a frame copy, scans it outside the lock, and
		/// on success delivers the result unless it has already been delivered or the activity
		/// destroyed.
		/// </summary>
		private void ProcessDmtx()
		{
			bool stopped = false;
			while (!stopped)
			{
				// _dmtxSource and its size are not replaced while ScanningDmtx is set, so they
				// stay stable during the scan below.
				_dmtxSignal.Wait();

				lock (_scanLock)
					//check if we finished scanning, because we are in separate thread and MonitorEnter will not wait
					if (0 != (_scanState & ScanState.Finished))
						break;

				// A positive return is treated as success; the buffer then holds the decoded
				// strings.
				if (dmtx_scan(_dmtxSource, _dmtxSourceSize.Width, _dmtxSourceSize.Height, _dmtxResult, DmtxMaxResultSize, 300) > 0)
				{
					lock (_scanLock)
					{
						//check if we finished scanning, because we are in separate thread and MonitorEnter will not wait
						if (0 == (_scanState & ScanState.Clean))
						{
							// With Clean not set but Finished set, zbar already delivered, so the
							// thread stops without sending a second result.
							if (0 == (_scanState & ScanState.Finished))
							{
								_preview.StopPreview();
								var scanResult = new List<string>();

								var result = _dmtxResult;
								string str;
								// The buffer holds consecutive NUL-terminated strings ending with
								// an empty one, e.g. "A\0BC\0\0" yields "A" then "BC", moving
								// ahead by length plus one each time.
								while (!string.IsNullOrEmpty(str = Marshal.PtrToStringAnsi(result)))
								{
									scanResult.Add(str);
									result += str.Length + 1;
								}
								var replyIntent = new Intent();
								replyIntent.PutStringArrayListExtra(ResultData, scanResult);
								SetResult(Result.Ok, replyIntent);
								Finish();
								_scanState |= ScanState.Finished;
							}
							stopped = true;
						}
					}
				}
				lock (_scanLock)
				{
					// If OnDestroy ran during this scan and no zbar frame is active, this thread
					// frees the resources and ends its loop.
					if ((_scanState & (ScanState.CanCleanZbar | ScanState.Clean)) == (ScanState.CanCleanZbar | ScanState.Clean))
					{
						Cleanup();
						stopped = true;
					}
					// Hands the buffer back so the next frame can refill it and wake this thread
					// again.
					_scanState |= ScanState.CanCleanDmtx;
					_scanState &= ~ScanState.ScanningDmtx;
				}
			}
		}

		#region Camera Preview Stuff
		/// <summary>
		/// SurfaceView that owns the camera: opens it, configures focus and preview size, starts
		/// the preview once the surface size is known, and repeats autofocus when the focus mode
		/// needs it.
		/// </summary>
		private class CameraPreview : SurfaceView, ISurfaceHolderCallback, Camera.IAutoFocusCallback
		{
			private Camera _camera;
			private int _cameraId;
			private Camera.IPreviewCallback _previewCallback;

			/// <summary>
			/// Created on the constructing thread and used to repeat autofocus every 3000 ms.
			/// </summary>
			private Handler _autoFocusHandler;

			/// <summary>
			/// True for auto or macro focus, which focus only when asked, so an AutoFocus cycle is
			/// kept running.
			/// </summary>
			private bool _simulateAutoFocus;
			private CameraHandlerThread _handlerThread;
			public CameraPreview(Context context, Camera.IPreviewCallback previewCallback)
				: base(context)
			{
				_previewCallback = previewCallback;
				_autoFocusHandler = new Handler();

				var h = Holder;
				h.AddCallback(this);
				h.SetType(SurfaceType.PushBuffers);
			}

			/// <summary>
			/// Removes the surface callback, pending autofocus posts and the camera thread so
			/// nothing calls back into a disposed view.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					var holder = Holder;
					if (holder != null)
						holder.RemoveCallback(this);
					if (_autoFocusHandler != null)
					{
						_autoFocusHandler.RemoveCallbacks(DoAutoFocus);
						_autoFocusHandler.Dispose();
						_autoFocusHandler = null;
					}
					if (_handlerThread != null)
					{
						_handlerThread.Quit();
						_handlerThread = null;
					}
					_camera = null;
					_previewCallback = null;
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Opens a camera if none is open, preferring a back-facing one, then configures it;
			/// any exception leaves the camera null and the method reports false.
			/// </summary>
			public bool OpenCamera()
			{
				if (_camera == null)
				{
					try
					{
						var nbrOfCameras = Camera.NumberOfCameras;
						bool mustCheckForFrontCamera = false;
						using (var cam = new Camera.CameraInfo())
						{
							// The first pass accepts only back-facing cameras; if a pass ends
							// without a break, the flag toggles, so a second pass accepts any
							// camera, and a failed second pass toggles it back to end the loop.
							do
							{
								int cameraIndex;
								for (cameraIndex = 0; cameraIndex < nbrOfCameras; cameraIndex++)
								{
									Camera.GetCameraInfo(cameraIndex, cam);

									if (mustCheckForFrontCamera || cam.Facing == CameraFacing.Back)
									{
										// try to open the back facing camera
										try
										{
                                            if (_handlerThread == null)
                                                _handlerThread = new CameraHandlerThread();
                                            _camera = _handlerThread.OpenCamera(cameraIndex);
                                            _cameraId = cameraIndex;
											break;
										} catch {}
									}
								}

								if (cameraIndex == nbrOfCameras)
									//force to check for the front camera
									mustCheckForFrontCamera = !mustCheckForFrontCamera;
							} while (mustCheckForFrontCamera && _camera == null);
						}
						if (_camera != null)
						{
							var parameters = _camera.GetParameters();
							
							//set continuous autofocus
							if ((int)Build.VERSION.SdkInt >= 11 && parameters.SupportedFocusModes.Contains(Camera.Parameters.FocusModeContinuousPicture))
							{
								parameters.FocusMode = Camera.Parameters.FocusModeContinuousPicture;
								_camera.SetParameters(parameters);
							}
							// Auto focus is the fallback when continuous-picture focus was not
							// applied and the device supports auto.
							if (parameters.FocusMode != Camera.Parameters.FocusModeContinuousPicture && parameters.FocusMode != Camera.Parameters.FocusModeAuto && parameters.SupportedFocusModes.Contains(Camera.Parameters.FocusModeAuto))
							{
								parameters.FocusMode = Camera.Parameters.FocusModeAuto;
								_camera.SetParameters(parameters);
							}
							if (parameters.FocusMode == Camera.Parameters.FocusModeAuto || parameters.FocusMode == Camera.Parameters.FocusModeMacro)
								_simulateAutoFocus = true;
							// Picks the smallest supported width of at least 1024 that is below
							// the current width; e.g. 1920 with 1280 and 1024 on offer gives 1024,
							// while a current width of 800 stays unchanged.
							var size = parameters.PreviewSize;
							foreach (var x in parameters.SupportedPreviewSizes)
							{
								var width = x.Width;
								if (width >= 1024 && width < size.Width)
								{
									size = x;
								}
							}
							if (!size.Equals(parameters.PreviewSize))
							{
								parameters.SetPreviewSize(size.Width, size.Height);
								_camera.SetParameters(parameters);
							}
						}
					}
					catch
					{
					}
				}

				return _camera != null;
			}

			/// <summary>
			/// Detaching the preview callback first keeps more frames from reaching the scanner
			/// after a result.
			/// </summary>
			public void StopPreview()
			{
				if (_camera != null)
				{
					_camera.SetPreviewCallback(null);
					_camera.StopPreview();
				}
			}

			/// <summary>
			/// The camera thread is quit before the camera is released; OpenCamera creates a new
			/// thread when needed.
			/// </summary>
			public void ReleaseCamera()
			{
				if (_handlerThread != null)
				{
					_handlerThread.Quit();
					_handlerThread = null;
				}
				if (_camera != null)
				{
					_camera.SetPreviewCallback(null);
					_camera.Release();
					_camera.Dispose();
					_camera = null;
				}
			}

			/// <summary>
			/// Schedules the next autofocus 3000 ms after each one completes, while the handler is
			/// still alive.
			/// </summary>
			void Camera.IAutoFocusCallback.OnAutoFocus(bool success, Camera camera)
			{
				if (_autoFocusHandler != null && _autoFocusHandler.Handle != IntPtr.Zero)
					_autoFocusHandler.PostDelayed(DoAutoFocus, 3000);
			}

			private void DoAutoFocus()
			{
				if (_camera != null)
					_camera.AutoFocus(this);
			}

			/// <summary>
			/// Opens the camera if needed and attaches it to the new surface; preview itself starts
			/// in SurfaceChanged.
			/// </summary>
			void ISurfaceHolderCallback.SurfaceCreated(ISurfaceHolder holder)
			{
				try
				{
					if (_camera == null)
						OpenCamera();
					if (_camera != null)
					{
						_camera.SetPreviewDisplay(holder);
					}
				}
				catch (Java.IO.IOException)
				{
				}
			}

			void ISurfaceHolderCallback.SurfaceDestroyed(ISurfaceHolder holder)
			{
				if (_camera != null)
					_camera.SetPreviewDisplay(null);
				if (_autoFocusHandler != null)
					_autoFocusHandler.RemoveCallbacks(DoAutoFocus);
			}

			/// <summary>
			/// Restarts preview whenever the surface changes: stops preview and autofocus, sets
			/// display orientation from camera mount and screen rotation, then reattaches surface
			/// and frame callback.
			/// </summary>
			void ISurfaceHolderCallback.SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int width, int height)
			{
				//stop preview, probably not started yet, if so does nothing
				try
				{
					_camera.StopPreview();
				} catch {}
				//stop autofocus
				if (_autoFocusHandler != null)
					_autoFocusHandler.RemoveCallbacks(DoAutoFocus);
				try
				{
					using (var info = new Camera.CameraInfo())
					{
						Camera.GetCameraInfo(_cameraId, info);
						// Reaching the owning activity's window manager requires this view's
						// context to be an Activity.
						var deviceRotation = ((Activity)Context).WindowManager.DefaultDisplay.Rotation;
						int degrees = 0;
						switch (deviceRotation)
						{
							case SurfaceOrientation.Rotation0: degrees = 0; break;
							case SurfaceOrientation.Rotation90: degrees = 90; break;
							case SurfaceOrientation.Rotation180: degrees = 180; break;
							case SurfaceOrientation.Rotation270: degrees = 270; break;
						}

						int orientation;
						// Example: a front camera mounted at 270 with rotation 0 gives 270,
						// mirrored to 90; a back camera mounted at 90 with rotation 0 gives (90 −
						// 0 + 360) % 360 = 90.
						if (info.Facing == CameraFacing.Front)
						{
							orientation = (info.Orientation + degrees) % 360;
							orientation = (360 - orientation) % 360; // compensate the mirror
						}
						else
						{
							// back-facing
							orientation = (info.Orientation - degrees + 360) % 360;
						}
						_camera.SetDisplayOrientation(orientation);
					}
					_camera.SetPreviewDisplay(holder);
					// From here frames flow to the activity's OnPreviewFrame.
					_camera.SetPreviewCallback(_previewCallback);
					_camera.StartPreview();
					if (_simulateAutoFocus)
						_camera.AutoFocus(this);
				}
				catch (Exception)
				{
				}
			}

            /// <summary>
            /// Looper thread that opens the camera, so camera callbacks run on this thread and not
            /// on the UI thread.
            /// </summary>
            class CameraHandlerThread : HandlerThread
            {
                readonly Handler _handler;
                readonly Signal _signal;

                public CameraHandlerThread() : base("CameraHandlerThread")
                {
                    Start();
                    _handler = new Handler(Looper);
                    _signal = new Signal();
                }

                /// <summary>
                /// Posts Camera.Open to the looper thread and blocks on the signal until it runs;
                /// an exception thrown inside the posted call is not passed back to this caller.
                /// </summary>
                public Camera OpenCamera(int cameraId)
                {
                    Camera camera = null;
                    _handler.Post(() =>
                    {
                        // openCamera
                        camera = Camera.Open(cameraId);
                        _signal.Notify();
                    });

                    try
                    {
                        _signal.Wait();
                    }
                    catch (InterruptedException)
                    {
                        // nop
                    }

                    return camera;
                }
            }
        }
		
		/// <summary>
		/// Transparent overlay drawn above the preview to show a red aiming line.
		/// </summary>
		class DrawingView : View 
		{
			private Paint _paint;
			private Paint _paintRed;
			public DrawingView(Context context) : base(context) { }
            protected DrawingView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected override void OnDraw(Canvas canvas)
			{
				base.OnDraw(canvas);
				if (_paintRed == null)
				{
					_paintRed = new Paint();
					_paintRed.Color = Color.Red;
					_paintRed.SetStyle(Paint.Style.Stroke);
				}
				var width = Width;
				var height = Height;
				// Draws a single line through the centre along the view's longer side: horizontal
				// when wider than tall, vertical otherwise.
				if (width > height)
				{
					canvas.DrawLine(0, height / 2, width, height / 2, _paintRed);
				}
				else
				{
					canvas.DrawLine(width / 2, 0, width / 2, height, _paintRed);
				}
			}
		}

		#endregion
	}
}
