/*
 * Android implementation of the shared platform interface. Initialize builds the single instance
 * and publishes it through Renvaren.UI.Platform.Instance, wires the static image callbacks, and
 * probes device capabilities and memory once. Later calls go through that instance and its
 * Activity: Execute sends actions (call, SMS, web, email, navigation, documents) to private
 * helpers, and each helper ends in StartActivity, which turns launch failures into a toast.
 * GetService builds platform services on demand. The phone and navigation app lists are queried
 * from the package manager on first read and cached, and Execute's call path relies on the phone
 * list having been read first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Support.CustomTabs;
using Android.Hardware.Fingerprints;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Gms.Common;
using Android.Support.V4.Content;
using Android.Telephony;
using Android.Util;
using Android.Webkit;
using Android.Widget;
using Debug = System.Diagnostics.Debug;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Platform dependent calls
	/// </summary>
	public class Platform : IPlatform
	{
		/// <summary>
		/// Density buckets in dpi; Scale treats DensityMedium (160) as the 1:1 baseline.
		/// </summary>
		public const int DensityLow = 120;
		public const int DensityMedium = 160;
		public const int DensityHigh = 240;
		public const int DensityExtraHigh = 320;
		public const int DensityExtraExtraHigh = 480;
		public const int DensityExtraExtraExtraHigh = 640;

		/// <summary>
		/// Cached ratio of line spacing to text size; zero means not measured yet, and
		/// CalculateFontSize fills it on first use.
		/// </summary>
		private float _fontSizeToLineHeight = 0f;
		private DeviceCapability _capabilities;
		private int _screenDensity;

		private BaseActivity Activity { get; set; }

		private ContentResolver ContentResolver { get; set; }

		private string _CustomImagePath;
		private AppStyle _appStyle;

		public static string PackageName { get; private set; }

		#region ExternalUrl
		
		/// <summary>
		/// Relies on Initialize having already stored a Platform as the shared instance, since the
		/// activity is taken from there.
		/// </summary>
		public static void LaunchExternalUrl(string url) {
			var cm = new CustomTabsActivityManager(((Activity)((Platform)Renvaren.UI.Platform.Instance).Activity));
			cm.BindService(null);
			cm.LaunchUrl(url, null);
		}

		#endregion ExternalUrl

		/// <summary>
		/// Initialize platform specific data and create listeners
		/// </summary>
		/// <param name="activity">The Form giving the context root to create platform objects.</param>
		public static void Initialize(BaseActivity activity)
		{
			// The instance is filled in before it is published as the shared instance, so the
			// static Scale helpers can only be used after this method has run.
			Platform app = new Platform();

			// Setup platform identification info
			app.Activity = activity;
			// The secure Android ID is the value DeviceIdentifier exposes.
			app.DeviceIdentifier = Settings.Secure.GetString(activity.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
			// Rounds the real dpi to a bucket, e.g. 420 dpi gives 480.
			app.ScreenDensity = Platform.GetScreenDensity((int)activity.Resources.DisplayMetrics.DensityDpi);
			Platform.PackageName = activity.PackageName;
			// Must be set before any callback below runs, because Scale and LaunchExternalUrl read
			// it.
			Renvaren.UI.Platform.Instance = app;

			// Setup image loading/saving
			Renvaren.UI.Platform.ImageExistsCallback = Platform.ImageExists;
			Renvaren.UI.Platform.LoadImage = Platform.LoadImageFromBytes;
			Renvaren.UI.Platform.SaveImage = Platform.SaveImageToBytes;
			Renvaren.UI.Platform.SaveImageBytes = Platform.SaveImageBytesToStream;
			// Recycle frees the native pixel memory right away; Dispose then releases the managed
			// wrapper.
			Renvaren.UI.Platform.DisposeImage = img => { ((Bitmap)img).Recycle(); ((Bitmap)img).Dispose(); };

			// Get supported device capabilities
			BuildVersionCodes sdkVersion = Build.VERSION.SdkInt;
			// PDF support needs API 17 (Jelly Bean MR1) or newer.
			HasPdfSupport = sdkVersion >= BuildVersionCodes.JellyBeanMr1;

			// Email is always reported; GPS, camera and fingerprint are added below.
			app._capabilities = DeviceCapability.SupportsEmail;

			// GPS is reported only when Google Play Services report Success; every other result
			// leaves the flag clear.
			int gps = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(activity);
			if (gps == ConnectionResult.Success)
			{
				app._capabilities |= DeviceCapability.HasGps;
			}
			// For errors the user can resolve, the user sees a toast with the library's error
			// text, but the GPS flag stays clear.
			if (GoogleApiAvailability.Instance.IsUserResolvableError(gps))
			{
				string msg = GoogleApiAvailability.Instance.GetErrorString(gps);
				using (Toast showToast = Toast.MakeText(activity, "There is a problem with Google Play Services on this device: " + msg, ToastLength.Long))
				{ showToast.Show(); }
			}

			// The camera flag is set on every device, with no hardware check.
			app._capabilities |= DeviceCapability.HasCamera;

			// The fingerprint service only exists from API 23 (M); it counts only when hardware is
			// present and at least one fingerprint is enrolled.
			if (sdkVersion >= BuildVersionCodes.M)
			{
				FingerprintManager fm = (FingerprintManager)activity.GetSystemService(Context.FingerprintService);
				if (fm != null && fm.IsHardwareDetected && fm.HasEnrolledFingerprints)
				{ app._capabilities |= DeviceCapability.HasTouchId; }
			}

#pragma warning disable CS0618
			// Starts out as true; only the memory probe below can clear it.
			Renvaren.UI.Platform.IsLowEndDevice = true; //deprecated, see https://blog.xamarin.com/dalvik-vs-art/
#pragma warning restore CS0618
			ActivityManager.MemoryInfo info = new ActivityManager.MemoryInfo();
			((ActivityManager)Application.Context.GetSystemService(Context.ActivityService)).GetMemoryInfo(info);
			// Free memory above the low-memory threshold must exceed 104857600 bytes before a
			// trial 50 MB allocation is made.
			if (info.AvailMem - info.Threshold > 100 * 1024 * 1024)    //at least 100MB free
			{
				// If the 50 MB allocation throws, the empty catch leaves IsLowEndDevice true; on
				// success the buffer is collected at once and the flag is cleared.
				try
				{ 
					var l = new byte[50 * 1024 * 1024];
					GC.Collect();
					Renvaren.UI.Platform.IsLowEndDevice = false;
				}
				catch { }
			}
		}

		/// <summary>
		/// Decodes an image and fits it inside width x height with its aspect ratio kept; a zero on
		/// one axis leaves that axis free, and zero on both returns the image at full size.
		/// </summary>
		private static object LoadImageFromBytes(byte[] bytes, int width, int height)
		{
			Bitmap bitmap = null;
			try
			{
				using (BitmapFactory.Options options = new BitmapFactory.Options())
				{
					// The first decode only reads the header into OutWidth/OutHeight, so the
					// subsample factor can be chosen before any pixels are allocated.
					options.InJustDecodeBounds = true;                                    //to avoid big memory allocation while decoding
					BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);    //preprocess to get OutWidth/OutHeight
					options.InJustDecodeBounds = false;
					if (width != 0 || height != 0)
					{
						if (options.OutWidth > width || options.OutHeight > height)
						{
							// Integer subsampling by the larger overshoot ratio, e.g. 4000x3000
							// into 1000x1000 gives Max(4, 3) = 4, decoding about 1000x750. A zero
							// target on one axis leaves that axis unconstrained.
							options.InSampleSize = Math.Max(width > 0 && options.OutWidth > width ? options.OutWidth / width : 1, height > 0 && options.OutHeight > height ? options.OutHeight / height : 1);
						}
					}
					// Subsampling is in whole steps, so this bitmap may still be larger than the
					// target and is scaled exactly below.
					bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);
					int w = bitmap.Width;
					int h = bitmap.Height;
					// When it already fits, ownership passes to the caller and the local is
					// cleared so the finally block does not recycle it.
					if ((width == 0 || width >= w) && (height == 0 || height >= h))     //no scaling
					{
						Bitmap res = bitmap;
						bitmap = null;
						return res;
					}
					// Picks the constraining axis. For a 1000x750 bitmap and target 500x500,
					// 1000*500 > 750*500, so width wins and height becomes 750*500/1000 = 375.
					// With a zero height target, only width constrains.
					if (height == 0 || (width != 0 && w * height > h * width))           //width greater relatively
					{
						height = h * width / w;
					}
					else                                    //higher relatively
					{
						width = w * height / h;
					}
					// The scaled copy is returned, and the finally block recycles the intermediate
					// decode.
					return Bitmap.CreateScaledBitmap(bitmap, width, height, false);
				}
			}
			finally
			{
				// Runs on every exit, including exceptions, so a decoded bitmap that is not handed
				// to the caller is always freed.
				if (bitmap != null)
				{
					bitmap.Recycle();
					bitmap.Dispose();
				}
			}
		}

		/// <summary>
		/// PNG when lossless is set, otherwise JPEG at quality 90 (PNG ignores quality); returns
		/// null when Compress reports failure.
		/// </summary>
		private static byte[] SaveImageToBytes(object imageObj, bool lossless)
		{
			Bitmap bitmap = (Bitmap)imageObj;
			using (MemoryStream stream = new MemoryStream(65536))
			{
				if (bitmap.Compress(lossless ? Bitmap.CompressFormat.Png : Bitmap.CompressFormat.Jpeg, 90, stream))
					return stream.ToArray();
			}
			return null;
		}


		/// <summary>
		/// Treats the bytes as 4-byte pixels in row order, width*height of them, packed as
		/// ARGB_8888 ints in the platform's byte order.
		/// </summary>
		private static Stream SaveImageBytesToStream(byte[] bytes, int width, int height, bool lossless)
		{
			int[] data = new int[bytes.Length / 4];
			for (int i = 0, j = 0; i < bytes.Length; i += 4, j++)
				data[j] = BitConverter.ToInt32(bytes, i);
			// The caller owns this stream. After compression its position sits at the end, so it
			// must be rewound before reading.
			MemoryStream stream = new MemoryStream(65536);
			using (Bitmap bitmap = Bitmap.CreateBitmap(data, width, height, Bitmap.Config.Argb8888))
			{
				if (bitmap.Compress(lossless ? Bitmap.CompressFormat.Png : Bitmap.CompressFormat.Jpeg, 90, stream))
					return stream;
				else
					stream.Close();
			}
			return null;
		}

		/// <summary>
		/// An image exists when the image provider returns something for it at size 0.
		/// </summary>
		private static bool ImageExists(string name)
		{
			return BaseForm.ImageProvider.GetImage(name, 0) != null;
		}

		/// <summary>
		/// Perform platform specific actions
		/// </summary>
		/// <param name="action">Parameter specifying the platform action.</param>
		/// <param name="args">Platform action specific parameters.</param>
		public void Execute(PlatformAction action, Dictionary<string, string> args)
		{
			// args is required even for actions that read nothing; a missing key just leaves its
			// value null for the helper.
			if (args == null)
			{
				throw new ArgumentNullException("args");
			}

			switch (action)
			{
				// Here "Scheme" holds a package name. A package that also answers the plain CALL
				// intent gets a normal call, and any other package gets CALL_PRIVILEGED.
				case PlatformAction.Call:
					{
						string address;
						args.TryGetValue("Address", out address);
						string scheme;
						args.TryGetValue("Scheme", out scheme);
						bool callPrivileged = false;
						// _callPhoneApplications is filled only by the InstalledPhoneApplications
						// getter, so until that is read every call uses the plain CALL action.
						if (!string.IsNullOrEmpty(scheme) && _callPhoneApplications != null)
						{
							callPrivileged = true;
							foreach (var ca in _callPhoneApplications)
							{
								if (scheme.CompareTo(ca) == 0)
								{ callPrivileged = false; break; }
							}
						}
						// With no scheme the configured PhoneApplication package is used.
						MakeCall(Activity, address, string.IsNullOrEmpty(scheme) ? PhoneApplication : scheme, callPrivileged);
						break;
					}
				case PlatformAction.Sms:
					{
						string address;
						args.TryGetValue("Address", out address);
						string body;
						args.TryGetValue("Body", out body);
						SendSms(Activity, address, body);
						break;
					}
				case PlatformAction.OpenUrl:
					{
						string address;
						args.TryGetValue("Address", out address);
						BrowseWeb(Activity, address);
						break;
					}
				case PlatformAction.Email:
					{
						string address;
						args.TryGetValue("Address", out address);
						string subject;
						args.TryGetValue("Subject", out subject);
						string body;
						args.TryGetValue("Body", out body);
						SendEmail(Activity, address, subject, body, null);
						break;
					}
				case PlatformAction.NavigateTo:
					{
						string address;
						args.TryGetValue("Address", out address);
						NavigateTo(Activity, address);
						break;
					}
				case PlatformAction.OpenDocument:
					{
						string address;
						args.TryGetValue("Address", out address);
						string mimeType;
						args.TryGetValue("MimeType", out mimeType);
						OpenDocument(Activity, address, mimeType);
						break;
					}
			}
		}

		public static float Scale(float x)
		{
			// Converts density-independent units to pixels, e.g. 10 at density 240 gives 15.
			return Renvaren.UI.Platform.Instance.ScreenDensity * x / 160f;
		}

		public static int Scale(int x)
		{
			// Integer division truncates, e.g. 3 at density 240 gives 720/160 = 4, not 4.5.
			return Renvaren.UI.Platform.Instance.ScreenDensity * x / DensityMedium;
		}

        /// <summary>
        /// Returns the text size whose recommended line spacing equals the scaled line height.
        /// </summary>
        public float CalculateFontSize(float lineHeight)
        {
			lineHeight = Scale(lineHeight);
            if (_fontSizeToLineHeight == 0)
            {
                using (Paint p = new Paint()) 
                {
                    // The ratio is measured once at text size 10 and reused. Line spacing grows
                    // with text size, so one ratio serves every size.
                    p.TextSize = 10;
                    var metrics = p.GetFontMetrics();
                    float realLineHeight = p.GetFontMetrics(metrics);   //unscaled
                    // For example, if spacing at size 10 were 11.7, the ratio is 1.17, and a line
                    // height of 20 at density 320 (40 px) gives a font size of about 34.2.
                    _fontSizeToLineHeight = realLineHeight / p.TextSize;
                }
            }

            return lineHeight / _fontSizeToLineHeight;
        }

		/// <summary>
		/// Get a service supplied by the platform
		/// </summary>
		/// <param name="type">The service type</param>
		/// <param name="param">Special parameter (owner form for IDocumentService)</param>
		/// <returns>Service interface</returns>
		public object GetService(Type type, object param)
		{
			// Returns null for an unknown type, and also when the Calendar, AddressBook, BLE chat
			// or Bluetooth device service reports it is unavailable.
			if (type == typeof(IPhoneService))
			{
				return new PhoneService(Activity);
			}
			else if (type == typeof(INetworkInfo))
			{
				return new NetworkInfo(Activity);
			}
			else if (type == typeof(IDeviceInfo))
			{
				return new DeviceInfo { BuildInfo = Platform.PackageName };
			}
			else if (type == typeof(ILocationService))
			{
				return new LocationService(Activity);
			}
			else if (type == typeof(ILocationTrackingService))
			{
				return new LocationTracking();
			}
			else if (type == typeof(IBarcodeScanner))
			{
				// This one is owned by the activity, so every call returns the activity's object
				// rather than a new one.
				return Activity.BarcodeService;
			}
			else if (type == typeof(IReminderService))
			{
				return new ReminderService(Activity);
			}
			else if (type == typeof(ICalendarService))
			{
				if (CalendarService.IsSupported)
					return new CalendarService(Activity);
			}
			else if (type == typeof(IEmailService))
			{
				return new EmailService(Activity);
			}
			else if (type == typeof(IAudioRecorder))
			{
				return new AudioRecorderService();
			}
			else if (type == typeof(IAddressBookService))
			{
				if (AddressBookService.IsSupported)
					return new AddressBookService(Activity);
			}
			else if (type == typeof(IDocumentService))
			{
				// param is used only here, and must be the owning IForm.
				return new DocumentService((IForm)param, Activity);
			}
			else if (type == typeof(IBusinessCardScanner))
			{
				return new BusinessCardScanner(Activity);
			}
			else if (type == typeof(IStatusBarMessageService))
			{
				return new StatusBarMessageService();
			}
			else if (type == typeof(IBLEChatService))
			{
				if (BLEChatService.IsAvailable(Activity))
					return new BLEChatService(Activity);
			}
			else if (type == typeof(ISelectBTDeviceService))
			{
				if (SelectBTDeviceService.IsAvailable(Activity))
					return new SelectBTDeviceService(Activity);
			}
			else if (type == typeof(IBelrovoEnRouteService))
			{
				// These two come from the services' own factory methods rather than a new instance
				// per call.
				return BelrovoEnRouteService.GetInstance(Activity);
			}
			else if (type == typeof(IMapBoxOfflineService))
			{
				return MapBoxOfflineService.Create(Activity);
			}

			return null;
		}

		/// <summary>
		/// Gets the device supported capabilities
		/// </summary>
		public DeviceCapability Capabilities { get { return _capabilities; } }

		/// <summary>
		/// Gets the device unique identifier, which is also use for authorization info.
		/// E.G. : The IMEI number for WinMobile/WinCE, the UDID for iPhone
		/// </summary>
		public string DeviceIdentifier { get; private set; }
		/// <summary>
		/// Gets the application unique identifier
		/// </summary>
		public string AppIdentifier { get { return Activity.PackageName; } }
		/// <summary>
		/// Gets the screen width
		/// </summary>
		public int ScreenWidth { get { return Activity.Resources.DisplayMetrics.WidthPixels; } }
		/// <summary>
		/// Gets the screen height
		/// </summary>
		public int ScreenHeight { get { return Activity.Resources.DisplayMetrics.HeightPixels; } }


		/// <summary>
		/// Gets or sets application screen density
		/// </summary>
		public int ScreenDensity
		{
			get { return _screenDensity; }
			set { _screenDensity = value; }
		}

		/// <summary>
		/// Check whether device has native PDF support
		/// </summary>
		public static bool HasPdfSupport { get; private set; }

		/// <summary>
		/// True if device was formated to multiple panels
		/// </summary>
		public bool IsMultiPanel
		{
			// Reads the live panel count each time, so it follows layout changes.
			get { return AppForm.Instance.GetPanelsCount() > 1; }
		}

		/// <summary>
		/// Get recommend application screen density from device density
		/// </summary>
		/// <param name="densityDpi">DisplayMetrics.DensityDpi</param>
		/// <returns>Screen density</returns>
		public static int GetScreenDensity(int densityDpi)
		{
			// The cut-offs lie between neighbouring buckets, e.g. 213 dpi maps to 240 and 130 dpi
			// maps to 120.
			if (densityDpi < 140)
			{
				densityDpi = DensityLow;
			}
			else if (densityDpi < 200)
			{
				densityDpi = DensityMedium;
			}
			else if (densityDpi < 280)
			{
				densityDpi = DensityHigh;
			}
			else if (densityDpi < 400)
			{
				densityDpi = DensityExtraHigh;
			}
			else if (densityDpi < 560)
			{
				densityDpi = DensityExtraExtraHigh;
			}
			else
			{
				densityDpi = DensityExtraExtraExtraHigh;
			}
			return densityDpi;
		}

		/// <summary>
		/// Gets or sets the custom image path
		/// </summary>
		public string CustomImagePath
		{
			get { return _CustomImagePath; }
			// Clearing the image cache forces later lookups to resolve against the new path.
			set
			{
				_CustomImagePath = value;
				BaseForm.ImageProvider.ClearCache();
			}
		}

		/// <summary>
		/// Gets value determining whether platform uses metric system
		/// </summary>
		public bool UsesMetricSystem
		{
			// Metric regions count as metric except the one with region code GB, which reports
			// false.
			get { RegionInfo info = RegionInfo.CurrentRegion; return info.IsMetric && info.TwoLetterISORegionName != "GB"; }
		}

		/// <summary>
		/// Gets or sets application style
		/// </summary>
		public AppStyle AppStyle
		{
			get { return _appStyle; }
			// Version 2 styles copy every colour into AppColors; any other style, or null, only
			// sets the gradient start and the title text colour.
			set
			{
				_appStyle = value;

				if (_appStyle != null && _appStyle.Version == 2)
				{
					Renvaren.UI.MonoDroid.Design.AppColors.TitleBackground = new Android.Graphics.Color((int)_appStyle.TitleBackground);
					// Some entries are OR'ed with 0xff000000 to force full alpha, so a style value
					// without alpha bits still gives an opaque colour; the others keep their alpha
					// as given.
					Renvaren.UI.MonoDroid.Design.AppColors.TitleForeground = new Android.Graphics.Color((int)_appStyle.TitleForeground | unchecked((int)0xff000000));
					Renvaren.UI.MonoDroid.Design.AppColors.ListBackground = new Android.Graphics.Color((int)_appStyle.ListBackground);
					Renvaren.UI.MonoDroid.Design.AppColors.ListForeground = new Android.Graphics.Color((int)_appStyle.ListForeground);
					Renvaren.UI.MonoDroid.Design.AppColors.ListSelBackground = new Android.Graphics.Color((int)_appStyle.ListSelBackground);
					Renvaren.UI.MonoDroid.Design.AppColors.ListSelForeground = new Android.Graphics.Color((int)_appStyle.ListSelForeground);
					Renvaren.UI.MonoDroid.Design.AppColors.ListSeparator = new Android.Graphics.Color((int)_appStyle.ListSeparator);
					Renvaren.UI.MonoDroid.Design.AppColors.FormBackground = new Android.Graphics.Color((int)_appStyle.FormBackground);
					Renvaren.UI.MonoDroid.Design.AppColors.FormItemBackground = new Android.Graphics.Color((int)_appStyle.FormItemBackground);
					Renvaren.UI.MonoDroid.Design.AppColors.FormItemForeground = new Android.Graphics.Color((int)_appStyle.FormItemForeground);
					Renvaren.UI.MonoDroid.Design.AppColors.FormItemLabelForeground = new Android.Graphics.Color((int)_appStyle.FormItemLabelForeground);
					Renvaren.UI.MonoDroid.Design.AppColors.FormItemDisabled = new Android.Graphics.Color((int)_appStyle.FormItemDisabled);
					Renvaren.UI.MonoDroid.Design.AppColors.FormItemLink = new Android.Graphics.Color((int)_appStyle.FormItemLink);
					Renvaren.UI.MonoDroid.Design.AppColors.FormItemSeparator = new Android.Graphics.Color((int)_appStyle.FormItemSeparator);
					Renvaren.UI.MonoDroid.Design.AppColors.TabBackground = new Android.Graphics.Color((int)_appStyle.TabBackground | unchecked((int)0xff000000));
					Renvaren.UI.MonoDroid.Design.AppColors.TabForeground = new Android.Graphics.Color((int)_appStyle.TabForeground | unchecked((int)0xff000000));
					Renvaren.UI.MonoDroid.Design.AppColors.TabSelForeground = new Android.Graphics.Color((int)_appStyle.TabSelForeground | unchecked((int)0xff000000));
					Renvaren.UI.MonoDroid.Design.AppColors.SearchBackground = new Android.Graphics.Color((int)_appStyle.SearchBackground | unchecked((int)0xff000000));
					Renvaren.UI.MonoDroid.Design.AppColors.SearchForeground = new Android.Graphics.Color((int)_appStyle.SearchForeground | unchecked((int)0xff000000));
					Renvaren.UI.MonoDroid.Design.AppColors.SearchSelForeground = new Android.Graphics.Color((int)_appStyle.SearchSelForeground | unchecked((int)0xff000000));
					Renvaren.UI.MonoDroid.Design.AppColors.GridBackground = new Android.Graphics.Color((int)_appStyle.GridBackground);
					Renvaren.UI.MonoDroid.Design.AppColors.GridBorder = new Android.Graphics.Color((int)_appStyle.GridBorder);


					// Dialog colours are derived from the list and title entries just assigned, so
					// this block must stay after the AppColors assignments.
					Design.Dialog.BackgroundColor = (int)Design.AppColors.ListBackground;
					Design.Dialog.ButtonBackgroundColor = (int)Design.AppColors.ListBackground;
					Design.Dialog.ButtonBackgroundColorSelected = (int)Design.AppColors.ListSelBackground;
					Design.Dialog.ButtonsSeparatorColor = (int)Design.AppColors.ListSeparator;
					Design.Dialog.ButtonTextColor = (int)Design.AppColors.ListForeground;
					Design.Dialog.ButtonTextColorSelected = (int)Design.AppColors.ListSelForeground;
					Design.Dialog.ListBackgroundColor = (int)Design.AppColors.ListBackground;
					Design.Dialog.ListBackgroundColorSelected = (int)Design.AppColors.ListSelBackground;
					Design.Dialog.ListFilterBackgroundColor = (int)Design.AppColors.ListBackground;
					Design.Dialog.ListFilterTextColor = (int)Design.AppColors.ListForeground;
					Design.Dialog.ListSeparatorColor = (int)Design.AppColors.ListSeparator;
					Design.Dialog.ListTextColor = (int)Design.AppColors.ListForeground;
					Design.Dialog.ListTextColorSelected = (int)Design.AppColors.ListSelForeground;
					Design.Dialog.TitleBackgroundColor = (int)Design.AppColors.TitleBackground;
					Design.Dialog.TitleSeparatorColor = (int)Design.AppColors.ListSeparator;
					Design.Dialog.TitleTextColor = (int)Design.AppColors.TitleForeground;
				}
				else
				{
					// Built-in defaults, replaced only when a style is present and does not
					// request defaults; alpha is forced opaque there too.
					uint startGradient = 0xFF0066CC;
					uint titleForeground = 0xFFFFFFFF;
					if (_appStyle != null && !_appStyle.UseDefaults())
					{
						startGradient = _appStyle.AppColorStart | 0xFF000000;
						titleForeground = _appStyle.TitleForeground | 0xFF000000;
					}
					Design.AppColors.SetupDefaults(startGradient, titleForeground);
				}

				// Runs for every assignment, including null, so the form redraws with the new
				// colours.
				AppForm.Instance.SetAppStyle();
			}
		}

		/// <summary>
		/// Gets or sets the debug html root directory.
		/// </summary>
		public string DebugHtmlRoot { get; set; }

		/// <summary>
		/// Both lists are filled together by the InstalledPhoneApplications getter and never
		/// refreshed afterwards.
		/// </summary>
		IList<KeyValuePair<string, object>> _installedPhoneApplications;
		IList<string> _callPhoneApplications;

		/// <summary>
		/// Gets the installed phone applications.
		/// </summary>
		/// <value>Dictionary of phone applications.</value>
		public IList<KeyValuePair<string, object>> InstalledPhoneApplications
		{
			get
			{
				if (_installedPhoneApplications == null)
				{
					PackageManager pm = Activity.PackageManager;
					// Apps that accept CALL_PRIVILEGED on a tel: URI are listed with their label
					// as key and package name as value.
					Intent intent = new Intent("android.intent.action.CALL_PRIVILEGED", Uri.Parse("tel:"));
					IList<ResolveInfo> resolveInfos = pm.QueryIntentActivities(intent, PackageInfoFlags.Activities);
					_installedPhoneApplications = new List<KeyValuePair<string, object>>();

					foreach (var ri in resolveInfos)
					{
						var label = ri.LoadLabel(pm);
						_installedPhoneApplications.Add(new KeyValuePair<string, object>(label, ri.ActivityInfo.PackageName));
					}

					// The second query collects the packages that handle plain CALL; Execute uses
					// it to decide which action to send.
					intent = new Intent(Intent.ActionCall, Uri.Parse("tel:"));
					resolveInfos = pm.QueryIntentActivities(intent, PackageInfoFlags.Activities);
					_callPhoneApplications = new List<string>();
					foreach (var ri in resolveInfos)
					{
						_callPhoneApplications.Add(ri.ActivityInfo.PackageName);
					}
				}
				return _installedPhoneApplications;
			}
		}

		/// <summary>
		/// URL prefixes of navigation apps mapped to display names.
		/// </summary>
		private static Dictionary<string, string> SupportedNavigationAppUrlSchemes = new Dictionary<string, string>()
				{
					{ "waze://", "Waze" },
					{ "http://maps.google.com/maps?daddr=", "Maps"},
					{ "com.sygic.aura://coordinate ", "Sygic"}
				};

		IList<KeyValuePair<string, object>> _installedNavigationApplications;

		/// <summary>
		/// Gets the installed navigation applications.
		/// </summary>
		/// <value>Dictionary of applications.</value>
		public IList<KeyValuePair<string, object>> InstalledNavigationApplications
		{
			get
			{
				if (_installedNavigationApplications == null)
				{
					PackageManager pm = Activity.PackageManager;
					// Any activity that can view a geo: URI counts as a navigation app; the result
					// is cached after the first read.
					Intent intent = new Intent(Intent.ActionView, Uri.Parse("geo:"));
					IList<ResolveInfo> resolveInfos = pm.QueryIntentActivities(intent, PackageInfoFlags.Activities);
					_installedNavigationApplications = new List<KeyValuePair<string, object>>();
					foreach (var ri in resolveInfos)
					{
						var label = ri.LoadLabel(pm);
						_installedNavigationApplications.Add(new KeyValuePair<string, object>(label, ri.ActivityInfo.PackageName));
					}
				}
				return _installedNavigationApplications;
			}
		}

		/// <summary>
		/// Gets or sets the navigate application.
		/// </summary>
		/// <value>The navigate application.</value>
		public string NavigateApplication { get; set; }

		/// <summary>
		/// Gets or sets the phone application.
		/// </summary>
		/// <value>The phone application.</value>
		public string PhoneApplication { get; set; }

		#region Actions

		/// <summary>
		/// The call starts only after CALL_PHONE is granted, inside the permission callback; a
		/// denied request does nothing.
		/// </summary>
		private static void MakeCall(Android.Content.Context context, string telNumber, string packageName, bool callPrivileged = false)
		{
			BaseActivity.Instance.CheckPermissions(new[] { Android.Manifest.Permission.CallPhone }, delegate (string[] p, Permission[] r)
			{
				if (r[0] == Permission.Granted)
				{
					string callAction = callPrivileged ? "android.intent.action.CALL_PRIVILEGED" : Intent.ActionCall;
					// Spaces and parentheses are stripped so the tel: URI holds only the dialable
					// characters.
					string cleanedTelNumber = telNumber.Replace(" ", "").Replace("(", "").Replace(")", "");
					// This package is reached through its own call URI with VIEW rather than a
					// tel: call intent.
					if (packageName == "com.microsoft.office.lync15")
					{
						StartActivity(context, Intent.ActionView, "ms-sfb://call?id=" + cleanedTelNumber, "call " + cleanedTelNumber, packageName);
					}
					else
					{
						StartActivity(context, callAction, "tel:" + cleanedTelNumber, "call " + cleanedTelNumber, packageName);
					}
				}
			}
			);

		}

		private static void SendSms(Android.Content.Context context, string telNumber, string unused)
		{
			// Builds an sms: URI from the number; the body argument is not passed on.
			string cleanedTelNumber = telNumber.Replace(" ", "").Replace("(", "").Replace(")", "");
			StartActivity(context, Intent.ActionSendto, "sms:" + cleanedTelNumber, "send SMS to " + cleanedTelNumber);
		}

		private static void BrowseWeb(Android.Content.Context context, string url)
		{
			string parsedUrl = url;
			using (var uriTest = Uri.Parse(url))
			{
				if (uriTest == null || string.IsNullOrEmpty(uriTest.Scheme))
				{
					parsedUrl = parsedUrl.Insert(0, "http://");
				}
			}
			StartActivity(context, Intent.ActionView, parsedUrl, "open " + parsedUrl);
		}

		private static void OpenDocument(Android.Content.Context context, string filePath, string mimeType)
		{
			// A path that does not exist is skipped silently, with no toast.
			using (var file = new Java.IO.File(filePath))
			{
				if (file.Exists())
				{
					// The viewing app opens the file through the app's FileProvider, with a read
					// grant for this intent alone.
					try
					{
						Intent i = new Intent(Intent.ActionView);
						// The authority must match the FileProvider declared as package name plus
						// ".provider"; GetUriForFile throws for paths outside its configured
						// roots, and the empty catch swallows that.
						i.SetDataAndType(Android.Support.V4.Content.FileProvider.GetUriForFile(context, context.PackageName + ".provider", file), mimeType);
						i.SetFlags(ActivityFlags.ClearTop | ActivityFlags.GrantReadUriPermission);
						StartActivity(context, i, "open " + file.Name);
					}
					catch
					{
					}
				}
			}
		}

		private static void NavigateTo(Android.Content.Context context, string coordinates)
		{
			string navigateCommand = "";
			Intent intent = null;

			// A value with a slash is treated as a directions route and goes straight to the maps
			// app's activity with a web directions URL.
			if (coordinates.IndexOf('/') >= 0)
			{
				intent = new Intent(Intent.ActionView, Uri.Parse("https://www.google.com/maps/dir/current+location/" + coordinates));
				intent.SetClassName("com.google.android.apps.maps", "com.google.android.maps.MapsActivity");
				StartActivity(context, intent, "start navigation");
				return;
			}

			// Otherwise the value is expected as "lat,lon" and the command format follows
			// NavigateApplication.
			string[] coords = coordinates.Split(',');
			if (coords.Length > 1)
			{
				if (Renvaren.UI.Platform.Instance.NavigateApplication == "com.waze")
				{
					navigateCommand = string.Format("waze://?ll={0},{1}&navigate=yes", coords[0], coords[1]);

				}
				else if (Renvaren.UI.Platform.Instance.NavigateApplication == "com.sygic.aura")
				{
					// This format takes longitude first, so "48.1,17.1" yields a command with 17.1
					// before 48.1.
					navigateCommand = string.Format("com.sygic.aura://coordinate|{0}|{1}|drive", coords[1], coords[0]);
				}
				else
				{
					// Any other selected app falls back to the maps URL with the raw coordinates,
					// pinned to the maps activity class.
					navigateCommand = "http://maps.google.com/maps?daddr=" + coordinates;
					intent = new Intent(Intent.ActionView, Uri.Parse(navigateCommand));
					intent.SetClassName("com.google.android.apps.maps", "com.google.android.maps.MapsActivity");
				}
			}

			// The app-specific branches only build a command string, so their intent is made here
			// without an explicit target.
			if (intent == null)
			{
				intent = new Intent(Intent.ActionView, Uri.Parse(navigateCommand));
			}

			StartActivity(context, intent, "start navigation");
		}

		/// <summary>
		/// Sends the email.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="address">the email address where the email will be sent.</param>
		/// <param name="subject">the subject of the email.</param>
		/// <param name="body">the body of the email.</param>
		/// <param name="attachments">optional list of attachments to be sent in e-mail</param>
		public static void SendEmail(Android.Content.Context context, string address, string subject, string body, List<EmailAttachment> attachments)
		{
			// With attachments, the data is written to files and sent through a chooser; without
			// them, a plain mailto: intent is used.
			if (attachments != null && attachments.Count > 0)
			{
				// SEND carries a single stream; SEND_MULTIPLE takes a list, so the action follows
				// the attachment count.
				bool useSendMultiple = attachments.Count > 1;
				var mailIntent = new Intent(useSendMultiple ? Intent.ActionSendMultiple : Intent.ActionSend);

				var mailAddresses = new List<string>();
				if (!string.IsNullOrEmpty(address))
				{
					mailAddresses.Add(address);
				}
				// The recipient extra is always a string array, empty when no address is given.
				mailIntent.PutExtra(Intent.ExtraEmail, mailAddresses.ToArray());

				if (!string.IsNullOrEmpty(subject))
				{
					mailIntent.PutExtra(Intent.ExtraSubject, subject);
				}
				if (!string.IsNullOrEmpty(body))
				{
					mailIntent.PutExtra(Intent.ExtraText, body);
				}

				var baseActivity = (BaseActivity)context;

				// Attachment files are written only inside the storage permission callback, and
				// the intent is started from there too.
				baseActivity.CheckPermissions(new[] { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage }, delegate (string[] p, Permission[] r)
				{
					if (r[0] == Permission.Granted)
					{
						var filepaths = new List<IParcelable>();
						int index = 0;
						foreach (var attachment in attachments)
						{
							if (!string.IsNullOrEmpty(attachment.MimeType))
							{
								// The type is set per attachment, so the last attachment's type is
								// the one the intent keeps.
								mailIntent.SetType(attachment.MimeType);
							}
							else
							{
								mailIntent.SetType("application/octet-stream");
							}

							// Unnamed attachments get "File", a counter and the extension the MIME
							// map gives; the counter only advances for unnamed ones, and the name
							// is written back onto the caller's attachment.
							if (string.IsNullOrEmpty(attachment.FileName))
							{
								// no finename? generate some, keep as much as possible associable with the type
								var ext = GetDefaultExtension(attachment.MimeType);
								attachment.FileName = "File" + index++ + (ext ?? string.Empty);
							}

							var dataFile = WriteToFile(attachment.Data, attachment.FileName, baseActivity);
							if (dataFile != null)
								filepaths.Add(dataFile);
						}

						if (filepaths.Count > 0)
						{
							if (useSendMultiple)
							{
								mailIntent.PutParcelableArrayListExtra(Intent.ExtraStream, filepaths);
							}
							else
							{
								mailIntent.PutExtra(Intent.ExtraStream, filepaths[0]);
							}

							// From API 24 the streams are FileProvider content URIs, and the
							// receiving app needs this read grant to open them.
							if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
							{
								//https://developer.android.com/reference/android/support/v4/content/FileProvider
								mailIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
							}
						}

						// Declared before assignment so the handler can remove itself.
						EventHandler<BaseActivity.ActivityResultEventArgs> cleanupEmailResult = null;
						cleanupEmailResult = delegate (object sender, BaseActivity.ActivityResultEventArgs args)
						{
							// RequestCodes.SendEmail ties this handler to the chooser started below; it
							// unsubscribes itself so temporary files are deleted once.
							if (args.RequestCode == RequestCodes.SendEmail)
							{
								baseActivity.ActivityResult -= cleanupEmailResult;
								CleanupFileUris(filepaths);
								args.Handled = true;
							}
							return;
						}; baseActivity.ActivityResult += cleanupEmailResult;

						try
						{
							Intent mailChooserIntent = Intent.CreateChooser(mailIntent, "Send to " + address);
							// The request code ties the result back to the handler above, which
							// deletes the temporary files once the chooser returns.
							baseActivity.StartActivityForResult(mailChooserIntent, RequestCodes.SendEmail);
						}
						catch (Exception e)
						{
							// If the chooser cannot start, the handler is removed and the files
							// deleted right away, because no result will arrive.
							baseActivity.ActivityResult -= cleanupEmailResult;
							CleanupFileUris(filepaths);

							AppForm.Instance.ShowToastInfo(e.Message, 1, null, null, null);
						}
					}
				}
				);
			}
			else
			{
				var mailIntent = new Intent(Intent.ActionSendto);
				// The address is URI-encoded into a mailto: URI, and subject and body travel as
				// extras.
				mailIntent.SetData(Uri.Parse("mailto:" + Uri.Encode(address)));
				if (!string.IsNullOrEmpty(subject))
				{
					mailIntent.PutExtra(Intent.ExtraSubject, subject);
				}
				if (!string.IsNullOrEmpty(body))
				{
					mailIntent.PutExtra(Intent.ExtraText, body);
				}
				StartActivity(context, mailIntent, "send email to " + address);
			}
		}

		/// <summary>
		/// Deletes the file at each URI's path and then disposes the URI, so the list cannot be
		/// used afterwards.
		/// </summary>
		private static void CleanupFileUris(IEnumerable<IParcelable> uris)
		{
			foreach (var uri in uris)
			{
				using (var file = new Java.IO.File(((Uri)uri).Path))
				{
					file.Delete();
				}
				uri.Dispose();
			}
		}

		/// <summary>
		/// Returns the extension from Android's MIME map, or null when the type is unknown.
		/// </summary>
		private static String GetDefaultExtension(String mimeType)
		{
			return MimeTypeMap.Singleton.GetExtensionFromMimeType(mimeType);
		}

		private static Uri WriteToFile(byte[] data, string fileName, Android.App.Activity activity)
		{
			// Files go to the root of external storage, and FileMode.Create overwrites an existing
			// file of the same name.
			string path = System.IO.Path.Combine(Environment.ExternalStorageDirectory.ToString(), fileName);
			using (var outStream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
			{
				outStream.Write(data, 0, data.Length);
			}

			using (var file = new Java.IO.File(path))
			{
				Uri uri = null;
				if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.N)
				{
					uri = Android.Net.Uri.FromFile(file);
				}
				else
				{
					//Adding intent flag to get read permission
					//https://developer.android.com/reference/android/support/v4/content/FileProvider
					uri = Android.Support.V4.Content.FileProvider.GetUriForFile(activity, activity.Application.PackageName + ".provider", file);
				}
				return uri;
			}
		}

		/// <summary>
		/// When a package name is given, the intent is restricted to that app, so it fails if the
		/// app is not installed.
		/// </summary>
		private static void StartActivity(Android.Content.Context context, string action, string url, string error, string packageName = null)
		{
			Intent intent = new Intent(action, Uri.Parse(url));
			if (packageName != null)
			{
				intent.SetPackage(packageName);
			}
			StartActivity(context, intent, error);
		}

		/// <summary>
		/// Every launch helper ends here. A missing handler and any other exception are both
		/// reported as a long toast beginning "Failed to " plus the action text.
		/// </summary>
		private static void StartActivity(Android.Content.Context context, Intent intent, string error)
		{
			try
			{
				context.StartActivity(intent);
			}
			catch (ActivityNotFoundException)
			{
				Toast.MakeText(context, "Failed to " + error + ":\nThere is no application associated with this action.", ToastLength.Long).Show();
			}
			catch (Exception exc)
			{
				Toast.MakeText(context, "Failed to " + error + ":\n" + exc.Message, ToastLength.Long).Show();
			}
		}

		#endregion Actions


		/// <summary>
		/// Reads the document actions from DocumentService on each access.
		/// </summary>
		public DocumentAction QueryDocumentActions { get { return DocumentService.QueryEmptyActions(this.Activity); } }

		/// <summary>
		/// Builds a notification with optional ticker, title and text; empty strings leave that
		/// field unset.
		/// </summary>
		public static Android.App.Notification CreateNotification(Android.Content.Context context, string ticker, string title, string text, bool autocancel, int progress, Android.App.PendingIntent intent)
		{
			using (var builder = new Android.Support.V7.App.NotificationCompat.Builder(context))
			{
				// The small icon is looked up by name at runtime as the app's drawable
				// "notification".
				builder
					.SetSmallIcon(context.Resources.GetIdentifier(context.PackageName + ":drawable/notification", null, null));
				if (!string.IsNullOrEmpty(ticker))
				{
					builder.SetTicker(ticker);
				}
				if (!string.IsNullOrEmpty(title))
				{
					builder.SetContentTitle(title);
				}
				if (!string.IsNullOrEmpty(text))
				{
					builder.SetContentText(text);
				}
				builder
					.SetAutoCancel(autocancel)
					.SetContentIntent(intent);

				// Show progress if value is 0..100
				if (progress < 0)
				{
					// A negative progress clears the bar; 0 or more shows a determinate bar out of
					// 100.
					builder.SetProgress(0, 0, false);
				}
				else
				{
					builder.SetProgress(100, progress, false);
				}

				var notification = builder.Build();
				// Sound is added to the default behaviours on every notification built here.
				notification.Defaults |= NotificationDefaults.Sound;
				return notification;
			}
		}
	}
}
