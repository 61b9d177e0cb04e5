/*
 * Hosts the application's shared form inside an Android activity and forwards activity callbacks
 * to the rest of the UI layer. OnCreate stores the activity in the static Instance and clears the
 * temp and external cache folders the first time it runs in the process. It then initializes
 * Platform, reparents AppForm.Instance as the content view and calls the overridable Start.
 * Lifecycle overrides raise LifecycleEvent and update static flags and services, and OnDestroy
 * resets the static state that OnCreate set up. Activity and permission results go to the barcode
 * service, to callbacks stored by request code, or to ActivityResult subscribers, and reach the
 * base class only when nothing handles them.
 */
namespace Renvaren.UI.MonoDroid
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.IO;

	using Android.App;
	using Android.Content;
	using Android.Content.PM;
	using Android.Graphics;
	using Android.Graphics.Drawables;
	using Android.Hardware.Fingerprints;
	using Android.Locations;
	using Android.OS;
	using Android.Provider;
	using Android.Text;
	using Android.Util;
	using Android.Views;
	using Android.Widget;

	using Java.Lang;
	using Java.Text;
	using Activity = Android.App.Activity;


	public class BaseActivity : Activity
	{
		/// <summary>
		/// Static, so the cleanup in OnCreate runs only for the first activity created in the
		/// process; later recreations of the activity skip it.
		/// </summary>
		static bool ClearCacheOnInit = true;

		/// <summary>
		/// Pending permission callbacks keyed by the request code passed to RequestPermissions; an
		/// entry is removed when its result arrives, and the whole map is cleared in OnDestroy.
		/// </summary>
		Dictionary<int, Action<string[], Permission[]>> _permissionCallbacks;

		/// <summary>
		/// Created lazily by the BarcodeService property and replaced once disposed;
		/// OnActivityResult notifies it only while it is not disposed.
		/// </summary>
		BarcodeService _barcodeService;

		#region constructor
		/// <summary>
		/// Activity constructor
		/// </summary>
		public BaseActivity()
		{
		}
		#endregion

		/// <summary>
		/// Lifecycle events reported by the activity
		/// </summary>
		public enum LifecycleEventType
		{
			Paused = 0,
			Resumed = 1,
			Destroyed = 2,
			LowMemory = 3,
			SaveInstanceState = 4,
			Started = 5,
			Stoped = 6,
		}

		/// <summary>
		/// Occurs when activity does receive life cycle event
		/// </summary>
		public event EventHandler<LifecycleEventType> LifecycleEvent;

		/// <summary>
		/// Saved instance stae of this activity
		/// </summary>
		public Bundle SavedInstanceState { get; set; }

		/// <summary>
		/// Current activity instance
		/// </summary>
		public static BaseActivity Instance { get; private set; }

		/// <summary>
		/// Called when activity is being created
		/// </summary>
		/// <param name="savedInstanceState">Instance state</param>
		protected override void OnCreate(Bundle savedInstanceState)
		{

			base.OnCreate(savedInstanceState);

			//set saved instance state and remember instance of this activity
			SavedInstanceState = savedInstanceState;

			// Points at the newest activity; ClearStaticProperties sets it back to null in
			// OnDestroy, so it stays null until the next OnCreate.
			BaseActivity.Instance = this;

			// Recreated for each activity instance, so callbacks registered on an earlier instance
			// are not carried over.
			_permissionCallbacks = new Dictionary<int, Action<string[], Permission[]>>();

			if (BaseActivity.ClearCacheOnInit)
			{
				BaseActivity.ClearCacheOnInit = false;

				// Only the direct entries of each folder are removed (see DeleteAllFiles).
				string temporaryPath = System.IO.Path.GetTempPath();
				this.DeleteAllFiles(temporaryPath);

				string cachePath = this.GetExternalCacheDir();
				this.DeleteAllFiles(cachePath);
			}

			// Initialize Platform
			Platform.Initialize(this);

			// create application form and attach content view
			AppForm.CreateInstance(this);

			var form = AppForm.Instance;

			// give ownership to myself
			var old_form_parent = form.Parent as ViewGroup;
			if (old_form_parent != null)
				old_form_parent.RemoveView(form);

			ViewGroup.LayoutParams parameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			this.SetContentView(form, parameters);

			// start application
			this.Start();

			// set design for dialogs
			PopupDialog.SetDefaultStyle(Design.Dialog);

			// set design for dropdown
			DropdownWindow.SetDefaultStyle(Design.Dropdown);

			// Remove bg
			this.Window.SetBackgroundDrawable(new ColorDrawable(global::Android.Graphics.Color.Transparent));

			// Passing the flag as both value and mask turns on only that bit and leaves the other
			// window flags as they are.
			if ((int)Build.VERSION.SdkInt >= 11)
			{
				this.Window.SetFlags(
					WindowManagerFlags.HardwareAccelerated,
					WindowManagerFlags.HardwareAccelerated);
			}

			// Asks the system to dismiss a non-secure keyguard when this window is shown.
			this.Window.AddFlags(WindowManagerFlags.DismissKeyguard);
		}

		protected override void OnNewIntent(Intent intent)
		{
			base.OnNewIntent(intent);
		}

		/// <summary>
		/// Deletes the direct children of path with Java.IO.File.Delete and ignores each result. A
		/// missing directory does nothing, a null ListFiles result is skipped, and subdirectories
		/// that still contain files remain, because File.delete removes only empty directories.
		/// </summary>
		private void DeleteAllFiles(string path)
		{
			using (Java.IO.File dir = new Java.IO.File(path))
			{
				if (dir.Exists())
				{
					Java.IO.File[] files = dir.ListFiles();

					if (files != null && files.Length > 0)
					{
						foreach (Java.IO.File file in files)
						{
							file.Delete();
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the path by hand from ExternalStorageDirectory; for example, storage at
		/// /storage/emulated/0 and package a.b give /storage/emulated/0/Android/data/a.b/cache/.
		/// </summary>
		private string GetExternalCacheDir()
		{
			Java.IO.File file = Android.OS.Environment.ExternalStorageDirectory;

			return System.IO.Path.Combine(file.AbsolutePath, "Android/data/", this.PackageName, "cache/");
		}

		/// <summary>
		/// Starts application
		/// </summary>
		protected virtual void Start()
		{
		}

		/// <summary>
		/// IsActivityRunning changes before subscribers receive Started (and before Stoped in
		/// OnStop), so handlers already see the new value.
		/// </summary>
		protected override void OnStart()
		{
			BaseActivity.IsActivityRunning = true;
			OnLifecycleEvent(LifecycleEventType.Started);
			base.OnStart();
		}

		protected override void OnStop()
		{
			BaseActivity.IsActivityRunning = false;
			OnLifecycleEvent(LifecycleEventType.Stoped);
			base.OnStop();
		}

		/// <summary>
		/// True between OnStart and OnStop of the latest activity; static, so every instance shares
		/// it.
		/// </summary>
		public static bool IsActivityRunning { get; private set; }

		/// <summary>
		/// Back handling cascades. An open BaseWindow consumes the key first, and the key is
		/// dropped while a form animation runs. Otherwise a registered Platform.BackButtonHandler
		/// takes over, and the default behaviour, which finishes the activity, runs only when no
		/// handler is set and AppForm cannot close a form.
		/// </summary>
		public override void OnBackPressed()
		{
			if (!BaseWindow.HandleBackKey()) // Call Window Back
			{
				if (!BaseForm.IsInAnimation)
				{
					if (Renvaren.UI.Platform.BackButtonHandler != null)  // Call Java Back
						Renvaren.UI.Platform.BackButtonHandler();
					else if (!AppForm.Instance.CloseForm())
						// Call Form Back 
						base.OnBackPressed();
				}
			}
		}

		/// <summary>
		/// Resets the static state set up by OnCreate and the UI layer, so the next OnCreate starts
		/// with an empty form stack, no image provider and no platform instance.
		/// </summary>
		private void ClearStaticProperties()
		{
			BaseActivity.Instance = null;
			AppForm.CleanupInstance();
			BaseForm.ResetFormStack();
			if (BaseForm.ImageProvider != null)
			{
				BaseForm.ImageProvider.ClearCache();
				BaseForm.ImageProvider = null;
			}
			Renvaren.UI.Platform.Instance = null;
			Renvaren.UI.MonoDroid.Design.Clear();
		}

		private void OnLifecycleEvent(LifecycleEventType state)
		{
			// Reads the event into a local so that an unsubscribe between the null check and the
			// call cannot leave a null delegate to invoke.
			var temp = LifecycleEvent;
			if (temp != null)
				temp(this, state);
		}
		protected override void OnDestroy()
		{
			// Subscribers receive Destroyed while Instance and AppForm are still set; both are
			// cleared only afterwards.
			OnLifecycleEvent(LifecycleEventType.Destroyed);
			ClearStaticProperties();
			_permissionCallbacks.Clear();
			base.OnDestroy();
		}

		protected override void OnPause()
		{
			OnLifecycleEvent(LifecycleEventType.Paused);
			base.OnPause();

			// Subscribers are notified before base.OnPause, then the service is marked inactive;
			// OnResume mirrors this and sets it active again.
			BelrovoEnRouteService.SetActive(false);
		}

		protected override void OnResume()
		{
			OnLifecycleEvent(LifecycleEventType.Resumed);
			base.OnResume();

			BelrovoEnRouteService.SetActive(true);
		}

		public override void OnLowMemory()
		{
			OnLifecycleEvent(LifecycleEventType.LowMemory);
			base.OnLowMemory();
		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			// Exposes outState before the event is raised, so handlers write into the same bundle
			// that base then saves.
			SavedInstanceState = outState;
			OnLifecycleEvent(LifecycleEventType.SaveInstanceState);
			base.OnSaveInstanceState(outState);
		}

		public event EventHandler<ActivityResultEventArgs> ActivityResult;

		/// <summary>
		/// Results for the barcode request code stop here and never reach subscribers or base. A
		/// ResultNoCamera code shows a toast, and the scanned strings (null when data is null) go
		/// to the service if it is still alive. Other codes are offered to ActivityResult, and base
		/// runs unless Handled is true after all handlers have run.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			var handled = false;

			if (requestCode == RequestCodes.Barcode)
			{
				if ((int)resultCode == BarcodeActivity.ResultNoCamera)
					Toast.MakeText(this, "Unable to access back-facing camera", ToastLength.Short).Show();

				if (_barcodeService != null && !_barcodeService.IsDisposed)
					_barcodeService.NotifyScanCompleted(data?.GetStringArrayListExtra(BarcodeActivity.ResultData));

				return;
			}

			var temp = ActivityResult;
			if (temp != null)
			{
				var se = new ActivityResultEventArgs { RequestCode = requestCode, ResultCode = resultCode, Data = data, Handled = false };
				temp(this, se);
				handled = se.Handled;
			}

			if (!handled)
				base.OnActivityResult(requestCode, resultCode, data);
		}

		/// <summary>
		/// Every handler receives the same instance; Handled starts false, and setting it keeps
		/// base.OnActivityResult from running.
		/// </summary>
		public class ActivityResultEventArgs : EventArgs
		{
			public int RequestCode { get; set; }
			public Result ResultCode { get; set; }
			public Intent Data { get; set; }
			public bool Handled { get; set; }
		}

		// Barcode Scanner Service
		public BarcodeService BarcodeService
		{
			// Returns the cached service, creating a new one when none exists or the previous one
			// was disposed.
			get
			{
				if (_barcodeService == null || _barcodeService.IsDisposed)
					_barcodeService = new BarcodeService();
				return _barcodeService;
			}
		}

		// Permissions
		public bool CheckPermissions(string[] permissions)
		{
			// Array.TrueForAll returns true for an empty array, so an empty request counts as
			// granted.
			return Array.TrueForAll(permissions, p => Android.Support.V4.Content.ContextCompat.CheckSelfPermission(this, p) == Permission.Granted);
		}
		/// <summary>
		/// When everything is already granted, the callback runs at once with one Granted entry per
		/// permission. Otherwise Android's answer comes back through OnRequestPermissionsResult.
		/// </summary>
		public void CheckPermissions(string[] permissions, Action<string[], Permission[]> callback)
		{
			if (CheckPermissions(permissions))
			{
				if (callback != null)
					callback(permissions, Enumerable.Repeat(Permission.Granted, permissions.Length).ToArray());
			}
			else
			{
				// Without a callback the request uses code 0, and its result falls through to
				// base.OnRequestPermissionsResult.
				int code = 0;
				if (callback != null)
				{
					code = System.Math.Abs(callback.GetHashCode());
					// The same delegate always yields the same code, so a repeat request while its
					// callback is still pending returns without asking again.
					if (_permissionCallbacks.ContainsKey(code))
						return;
					_permissionCallbacks.Add(code, callback);
				}
				Android.Support.V4.App.ActivityCompat.RequestPermissions(this, permissions, code);
			}
		}
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
			Action<string[], Permission[]> callback;
			// The entry is removed before the callback runs, so the callback can register the same
			// code again; unknown codes go to base.
			if (_permissionCallbacks.TryGetValue(requestCode, out callback))
			{
				_permissionCallbacks.Remove(requestCode);
				callback(permissions, grantResults);
			}
			else
				base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		/// <summary>
		/// Non-cancelable popup with a description, a fingerprint image, a prompt and a Cancel
		/// button. It owns an AuthenticationCallback that receives the dialog's Dismiss, so a
		/// success, a cancel or an acknowledged error all close the dialog.
		/// </summary>
		class FingerprintDialog : PopupDialog
		{
			TextView _cancelBtn;

			public FingerprintDialog(Context context, string name, byte[] data, Func<string, byte[], byte[]> unprotect, CancellationSignal cs) : base(context, true)
			{
				AuthCallback = new AuthenticationCallback(name, data, cs, unprotect, Dismiss);

				SetCancelable(false);
				SetCanceledOnTouchOutside(false);
				SetTitle(Renvaren.UI.Platform.GetLocalizedString("Fingerprint.SignIn"));
				_cancelBtn = AddButton(Renvaren.UI.Platform.GetLocalizedString("Cmd.Cancel"));
				_cancelBtn.Click += OnCancelClick;

				var style = this.Style;
				var textColor = new Color(style.ListTextColor);
				var backColor = new Color(style.ListBackgroundColor);

				var root = new RelativeLayout(context);
				root.SetPadding(Platform.Scale(24), Platform.Scale(16), Platform.Scale(24), Platform.Scale(16));

				var header = new TextView(context);
				header.SetTextColor(textColor);
				header.SetBackgroundColor(backColor);
				header.Text = Renvaren.UI.Platform.GetLocalizedString("Fingerprint.Description");
				header.SetTextSize(style.Units, style.TextSize);
				header.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
				// Fixed ids let the RelativeLayout rules refer to the header (1001) and the logo
				// (1002). The prompt text sits at the end of the logo and is aligned to its top
				// and bottom.
				header.Id = 1001;
				var p = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				p.AddRule(LayoutRules.AlignParentStart, RelativeLayout.True);
				p.AddRule(LayoutRules.AlignParentTop, RelativeLayout.True);
				root.AddView(header, p);

				var logo = new ImageView(context);
				logo.SetImageBitmap(BaseForm.ImageProvider.GetImage("Controls", "fingerprint.png", ImageFormat.NoChange));
				logo.Id = 1002;
				p = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				p.AddRule(LayoutRules.AlignParentStart, RelativeLayout.True);
				p.AddRule(LayoutRules.Below, 1001);
				p.TopMargin = Platform.Scale(20);
				root.AddView(logo, p);

				var text = new TextView(context);
				text.SetTextColor(textColor);
				text.SetBackgroundColor(backColor);
				text.Gravity = GravityFlags.CenterVertical;
				text.Text = Renvaren.UI.Platform.GetLocalizedString("Fingerprint.TouchSensor");
				text.SetTextSize(style.Units, style.TextSize - Platform.Scale(2));
				text.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
				text.SetSingleLine();
				text.Ellipsize = TextUtils.TruncateAt.End;
				p = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				p.AddRule(LayoutRules.AlignTop, 1002);
				p.AddRule(LayoutRules.AlignBottom, 1002);
				p.AddRule(LayoutRules.EndOf, 1002);
				p.MarginStart = Platform.Scale(16);
				root.AddView(text, p);

				SetContentView(root);
			}

			/// <summary>
			/// Disposing the callback also disposes the CancellationSignal it was given.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if(disposing)
				{
					if (_cancelBtn != null)
					{
						_cancelBtn.Click -= OnCancelClick;
						_cancelBtn = null;
					}
					if(AuthCallback != null)
					{
						AuthCallback.Dispose();
						AuthCallback = null;
					}
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Cancel sets the canceled flag before it signals cancellation, so an error callback
			/// that follows shows no message.
			/// </summary>
			void OnCancelClick(object sender, EventArgs e)
			{
				AuthCallback.Cancel();
			}

			public AuthenticationCallback AuthCallback { get; private set; }
			/// <summary>
			/// Null unless authentication succeeded and unprotect returned non-null bytes.
			/// </summary>
			public string Result { get { return AuthCallback.Result; } }

			/// <summary>
			/// Help and failed-match messages show a box and leave scanning running. An error shows
			/// a box and closes the dialog once that box is dismissed, and a success decrypts the
			/// data and closes the dialog at once.
			/// </summary>
			public class AuthenticationCallback : FingerprintManager.AuthenticationCallback
			{
				string _name;
				byte[] _data;
				CancellationSignal _cancellationSignal;
				Func<string, byte[], byte[]> _unprotect;
				Action _dismiss;
				bool _canceled;
				bool _error;
				PopupDialog _msgBox;

				public string Result { get; private set; }

				public AuthenticationCallback(string name, byte[] data, CancellationSignal cs, Func<string, byte[], byte[]> unprotect, Action dismiss)
				{
					_name = name;
					_data = data;
					_cancellationSignal = cs;
					_unprotect = unprotect;
					_dismiss = dismiss;
				}

				protected override void Dispose(bool disposing)
				{
					if(disposing)
					{
						if(_cancellationSignal != null)
						{
							_cancellationSignal.Dispose();
							_cancellationSignal = null;
						}
						if(_msgBox != null)
						{
							_msgBox.DismissEvent -= OnMsgBoxDismissed;
							_msgBox.Dispose();
							_msgBox = null;
						}
						_unprotect = null;
						_dismiss = null;
					}
					base.Dispose(disposing);
				}

				public override void OnAuthenticationError(FingerprintState errorCode, ICharSequence errString)
				{
					base.OnAuthenticationError(errorCode, errString);
					// Ignores an error that follows Cancel; any other error sets _error, so
					// dismissing the message box also dismisses the fingerprint dialog.
					if (!_canceled)
					{
						_error = true;
						ShowError(errString.ToString());
					}
				}

				public override void OnAuthenticationFailed()
				{
					base.OnAuthenticationFailed();
					ShowError(Renvaren.UI.Platform.GetLocalizedString("Fingerprint.NotRecognized"));
				}

				public override void OnAuthenticationHelp(FingerprintState helpCode, ICharSequence helpString)
				{
					base.OnAuthenticationHelp(helpCode, helpString);
					ShowError(helpString.ToString());
				}

				/// <summary>
				/// The CryptoObject's cipher decrypts _data, and unprotect turns the name and the
				/// decrypted bytes into bytes that are decoded as UTF-8. Any exception, including a
				/// missing CryptoObject, leaves Result null, and the dialog is dismissed in every
				/// case.
				/// </summary>
				public override void OnAuthenticationSucceeded(FingerprintManager.AuthenticationResult result)
				{
					base.OnAuthenticationSucceeded(result);

					try
					{
						var bytes = result.CryptoObject.Cipher.DoFinal(_data);
						var data = _unprotect(_name, bytes);
						if (data != null)
							Result = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
					}
					catch { }

					_dismiss();
				}

				public void Cancel()
				{
					_canceled = true;
					_cancellationSignal.Cancel();
					_dismiss();
				}

				/// <summary>
				/// Only one message box shows at a time; messages that arrive while it is open are
				/// dropped.
				/// </summary>
				void ShowError(string text)
				{
					if(_msgBox == null)
					{
						_msgBox = new MessageDialog(AppForm.Instance.Context, text);
						_msgBox.DismissEvent += OnMsgBoxDismissed;
						_msgBox.Show();
					}
				}

				/// <summary>
				/// Releases the box so a later message can open a new one; after an error it also
				/// closes the fingerprint dialog.
				/// </summary>
				void OnMsgBoxDismissed(object sender, EventArgs e)
				{
					_msgBox.DismissEvent -= OnMsgBoxDismissed;
					_msgBox.Dispose();
					_msgBox = null;
					if (_error)
						_dismiss();
				}

				/// <summary>
				/// Cancelable popup with one OK button that dismisses it; the message uses the
				/// style's list colours and text size.
				/// </summary>
				class MessageDialog : PopupDialog
				{
					TextView _okBtn;

					public MessageDialog(Context context, string msg) : base(context, true)
					{
						SetCancelable(true);
						SetCanceledOnTouchOutside(true);
						SetTitle(Renvaren.UI.Platform.GetLocalizedString("Fingerprint"));
						_okBtn = AddButton("OK");
						_okBtn.Click += OnOkClick;

						var style = this.Style;
						var textColor = new Color(style.ListTextColor);
						var backColor = new Color(style.ListBackgroundColor);

						var msgText = new TextView(context);
						msgText.SetPadding(Platform.Scale(24), Platform.Scale(16), Platform.Scale(24), Platform.Scale(16));
						msgText.SetTextColor(textColor);
						msgText.SetBackgroundColor(backColor);
						msgText.Text = msg;
						msgText.SetTextSize(style.Units, style.TextSize);
						msgText.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
						SetContentView(msgText);
					}

					protected override void Dispose(bool disposing)
					{
						if(disposing)
						{
							if(_okBtn != null)
							{
								_okBtn.Click -= OnOkClick;
								_okBtn = null;
							}
						}
						base.Dispose(disposing);
					}

					void OnOkClick(object sender, EventArgs e)
					{
						Dismiss();
					}
				}
			}
		}

		/// <summary>
		/// Hold the single shown fingerprint dialog and its callback until
		/// OnFingerprintDialogDismissed reports the result and clears them.
		/// </summary>
		FingerprintDialog _fpDialog;
		Action<string> _fpCallback;

		/// <summary>
		/// cs is cast to an Android CancellationSignal, and the dialog's callback disposes it
		/// later. The returned AuthenticationCallback is the object that receives
		/// FingerprintManager results, and callback gets the decrypted string, or null, when the
		/// dialog closes.
		/// </summary>
		public object ShowFingerprintDialog(string name, byte[] data, Func<string, byte[], byte[]> unprotect, Action<string> callback, object cs)
		{
			_fpCallback = callback;
			_fpDialog = new FingerprintDialog(this, name, data, unprotect, (CancellationSignal) cs);
			_fpDialog.DismissEvent += OnFingerprintDialogDismissed;
			_fpDialog.Show();
			return _fpDialog.AuthCallback;
		}

		void OnFingerprintDialogDismissed(object sender, EventArgs e)
		{
			// Result is read before Dispose, because disposing sets AuthCallback to null.
			_fpCallback(_fpDialog.Result);
			_fpCallback = null;
			_fpDialog.DismissEvent -= OnFingerprintDialogDismissed;
			_fpDialog.Dispose();
			_fpDialog = null;
		}

		// SYSTEM ALERT WINDOW

		public bool CanDrawOverlays
		{
			get
			{
				// Below API level 23 drawing overlays needs no runtime grant, so this returns true
				// without asking Settings.
				return ((int)Build.VERSION.SdkInt < 23 || Android.Provider.Settings.CanDrawOverlays(this));
			}
		}

		/// <summary>
		/// The settings screen's result arrives in OnActivityResult with RequestCodes.SystemOverlay
		/// and goes to ActivityResult subscribers.
		/// </summary>
		public void AskUserForDrawOverlaysPermision()
		{
			if (!CanDrawOverlays)
			{
				var intent = new Intent("android.settings.action.MANAGE_OVERLAY_PERMISSION", Android.Net.Uri.Parse("package:" + PackageName));
				StartActivityForResult(intent, RequestCodes.SystemOverlay);
			}
		}
	}
}
