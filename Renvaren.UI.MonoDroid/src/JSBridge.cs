/*
 * Connects a WebView page to native handlers in both directions. JavaScript reaches native code
 * through the exported invoke (synchronous) and println (asynchronous "id;name:params") methods,
 * which look up handlers in a name-keyed table. Native code runs script through InvokeScript and
 * gets results back via internalInvokeResult and a per-call id. A "requestObj" command sends a
 * registered native object to the page as JSON and reads the edited JSON back; while one of these
 * is outstanding, later async commands are queued and replayed in arrival order. Page load state
 * is tracked through the WebViewClient overrides.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;
using System.Threading;

using Java.Interop;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Android.Util;
using Android.Content;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Acts as the WebView's client and is also the object whose exported methods the page calls.
	/// </summary>
	class JSBridge : DocumentView.WebViewClientEx, IJavascriptBridge
	{
		private IForm _Form;
		/// <summary>
		/// Handlers keyed by command name; each writes its answer as JavaScript literal text,
		/// because answers are spliced directly into script.
		/// </summary>
		private Dictionary<string, JavascriptCallback> _Callbacks;
		/// <summary>
		/// Result callbacks for InvokeScript, keyed by the id embedded in the generated script.
		/// </summary>
		private Dictionary<int, Action<object>> _internalCallbacks;
		private Dictionary<string, JSExposedObject> _ExposedObjects;
		private System.Collections.Generic.Queue<string> _pendingCommands;
		/// <summary>
		/// Count of requestObj round trips still waiting for the page; volatile because JavaScript
		/// interface threads read it.
		/// </summary>
		private volatile int _nPendingRequestObjects;

		public const string JSInterfaceName = "CrmBridge";

		/// <summary>
		/// Static, so ids keep rising across bridge instances.
		/// </summary>
		private static int _internalCmdId = 0;
		/// <summary>
		/// EvaluateJavascript needs KitKat; older versions fall back to loading javascript: URLs.
		/// </summary>
		private static bool _evalJavascriptSupported = Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat;
		/// <summary>
		/// A Handler built without a looper binds to the constructing thread, so invoke posts its
		/// work to that thread.
		/// </summary>
		private Android.OS.Handler _asyncHandler = new Android.OS.Handler();

		public JSBridge(IForm form)
		{
			this._Form = form;

			// Built-in commands; registered callbacks can replace or remove them by name.
			this._Callbacks = new Dictionary<string, JavascriptCallback> {
				{ "enableDebug", EnableDebug },
				{ "enableZoom", EnableZoom },
				{ "getAppImage", GetAppImage },
				{ "getAppColor", (string data, Action<string> success, Action<string> failure) => { success("'#" + (this.GetAppColor(data) & 0x00ffffff).ToString("X6") + "'"); } },
				{ "getWindowSize", (string data, Action<string> success, Action<string> failure) => { success(string.Format(CultureInfo.InvariantCulture, "{{ 'width':{0}, 'height':{1} }}", this._WebView.Width, this._WebView.Height)); } },
			};
			this._ExposedObjects = new Dictionary<string, JSExposedObject>();
			ResetInternalCallbacks();
		}

		/// <summary>
		/// Also runs when the WebView is detached, dropping queued commands and result callbacks
		/// that can no longer be answered.
		/// </summary>
		private void ResetInternalCallbacks()
		{
			_internalCallbacks = new Dictionary<int, Action<object>>();
			_pendingCommands = new Queue<string>();
			_nPendingRequestObjects = 0;
		}

		/// <summary>
		/// Used by the Android runtime to wrap an existing Java peer, so none of the tables are
		/// created here.
		/// </summary>
		public JSBridge(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}


		protected override void Dispose(bool disposing)
		{
			this._Form = null;

			this._WebView = null;
			this._Callbacks = null;
			this._internalCallbacks = null;
			this._ExposedObjects = null;

			base.Dispose(disposing);
		}

		private WebView _WebView;
		/// <summary>
		/// Assigning a new view installs this object as its client and marks the document as not
		/// loaded.
		/// </summary>
		public WebView WebView
		{
			get { return _WebView; }
			set
			{
				if (value != _WebView)
				{
					this.IsDocumentLoaded = false;
					_WebView = value;

					if (_WebView != null)
					{
						_WebView.SetWebViewClient(this);
					}
					else
					{
						ResetInternalCallbacks();
					}
				}
			}
		}

		public bool IsDocumentLoaded {
			get;
			private set;
		}

		public event EventHandler<DocumentLoadedEventArgs> DocumentLoaded;

		/// <summary>
		/// A null callback unregisters the command rather than storing null.
		/// </summary>
		public void RegisterCallback(string command, JavascriptCallback callback)
		{
			if (callback == null)
			{
				this._Callbacks.Remove(command);
			}
			else
			{
				this._Callbacks[command] = callback;
			}
		}

		/// <summary>
		/// With a result callback, the script is wrapped so the page hands its value back via
		/// internalInvokeResult with a fresh id.
		/// </summary>
		public void InvokeScript(string jsScript, Action<object> resultCallback)
		{
			string jsCode;
			if (resultCallback == null)
			{
				// void(...) gives the javascript: URL no result value, so loading it only runs the
				// expression.
				jsCode = _evalJavascriptSupported ? jsScript : "javascript:void(" + jsScript + ")";
			}
			else
			{
				this._internalCallbacks[++_internalCmdId] = resultCallback;

				jsCode = (_evalJavascriptSupported ? string.Empty : "javascript:")
					+ JSInterfaceName + ".internalInvokeResult(" + _internalCmdId + ",(" + jsScript + "));";
			}

			if (_evalJavascriptSupported)
				WebView.EvaluateJavascript(jsCode, null);
			else
				WebView.LoadUrl(jsCode);
		}

		public void ExposeObject(string jsObject, object obj, Func<object, string> stringify, Action<string, object> parse)
		{
			if (obj != null)
			{
				this._ExposedObjects[jsObject] = new JSExposedObject(obj, stringify, parse);
			}
			else
			{
				this._ExposedObjects.Remove(jsObject);
			}
		}

		public object GetExposedObject(string jsObject)
		{
			JSExposedObject eo;
			if (!this._ExposedObjects.TryGetValue(jsObject, out eo))
				return null;

			return eo.Object;
		}

		private class JSExposedObject
		{
			private object _object;
			private Func<object, string> _stringify;
			private Action<string, object> _parse;

			public object Object { get { return this._object; } }

			public JSExposedObject(object obj, Func<object, string> stringify, Action<string, object> parse)
			{
				this._object = obj;
				this._stringify = stringify;
				this._parse = parse;
			}

			public string GetJson()
			{
				return this._stringify(this._object);
			}

			public void ParseObject(string data)
			{
				this._parse(data, this._object);
			}
		}

		/// <summary>
		/// Answers "null" so the page receives a JavaScript null literal.
		/// </summary>
		private static void EnableDebug(string command, Action<string> successCallback, Action<string> failureCallback)
		{
			if (Build.VERSION.SdkInt < BuildVersionCodes.Kitkat)
			{
				failureCallback("Debugging works only on Android 4.4 (KitKat) or higher");
				return;
			}

			// API 19 (Build.VERSION_CODES.KITKAT) and higher:
			WebView.SetWebContentsDebuggingEnabled(true);

			successCallback("null");
		}

		private void EnableZoom(string command, Action<string> successCallback, Action<string> failureCallback)
		{
			var webView = this.WebView;
			if (webView != null)
			{
				var settings = webView.Settings;
				// Any value other than "false", in any casing, turns zoom on.
				var enable = string.Compare(command, "false", ignoreCase: true) != 0;
				settings.BuiltInZoomControls = enable;
				settings.SetSupportZoom(enable);
				try
				{
					if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
					{
						// Hides the on-screen zoom buttons while the zoom support set above stays
						// in place.
						settings.DisplayZoomControls = false;
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// Each id fires once: the entry is removed before the callback is dispatched to the UI
		/// thread.
		/// </summary>
		[Export("internalInvokeResult"), JavascriptInterface]
		public void InternalInvokeResult(int cmdId, string result)
		{
			Action<object> ncb;
			if (this._internalCallbacks != null && this._internalCallbacks.TryGetValue(cmdId, out ncb))
			{
				this._internalCallbacks.Remove(cmdId);
				if (this._Form != null)
					this._Form.InvokeOnUIThread(ncb, result);
			}
		}

		/// <summary>
		/// Splits "id;name:params". Example "7;getAppColor:#ff0000" gives id "7", name
		/// "getAppColor", params "#ff0000"; "7;enableDebug" gives params null. The semicolon must
		/// not be the first character.
		/// </summary>
		static bool ParseCmd(string command, out string id, out string name, out string cmdParams)
		{
			int i;
			id = name = cmdParams = null;
			if (command != null && (i = command.IndexOf(';')) > 0)
			{
				int j = command.IndexOf(':');

				id = command.Substring(0, i++); name = j >= 0 ? command.Substring(i, j - i) : command.Substring(i);
				cmdParams = j >= 0 ? command.Substring(j + 1) : null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Backslashes are escaped first so the backslashes added by later replacements are not
		/// doubled.
		/// </summary>
		internal static string JsonEncodeString(string str)
		{
			return str.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\'", "\\\'").Replace("\r", "\\r").Replace("\n", "\\n");
		}

		[Export("invoke"), JavascriptInterface]
		public string Invoke(string cmdName, string cmdParams)
		{
			// called from JS, synchronous
			string result = "undefined";
			// Answers take the form "ERR:" plus the message, or the result text; "undefined" stays
			// if the handler never calls success.
			string error = null;

			if (this._WebView != null)
			{
				JavascriptCallback callback;
				if (_Callbacks.TryGetValue(cmdName, out callback))
				{
					// Post the invocation to ui thread and wait for the result
					var syncObj = new object();
					// Only values the handler reports before it returns reach the caller; later
					// calls to success or failure come after the wait has ended.
					System.Action invokeNativeFunction = () => {
						lock (syncObj)
						{
							try
							{
								if (this._WebView != null)
									callback(cmdParams, (response) => result = response, (err) => error = err);
							}
							catch (Exception x)
							{
								error = x.Message;
								this.LogError("Invoke exception: " + x.ToString());
							}
							// Wakes the JavaScript thread that is blocked below.
							System.Threading.Monitor.Pulse(syncObj);
						}
					};

					// Posting while holding the lock means the Pulse cannot run before Wait
					// starts; Wait releases the lock so the posted action can take it.
					lock (syncObj)
					{
						this._asyncHandler.Post(invokeNativeFunction);
						System.Threading.Monitor.Wait(syncObj);
					}
				}
				else
				{
					error = "Unhandled command";
					this.LogError("Unhandled command: " + cmdName);
				}
			}

			return error == null ? result : "ERR:" + error;
		}

		[Export("println"), JavascriptInterface]
		public void OnCommand(string command)
		{
			// called from JS, asynchronous
			if (this._WebView != null)
			{
				// if there are pending request objects then wait for response
				lock ((object)this._pendingCommands)
				{
					// The queue object also serves as the lock for the counter check, so a command
					// cannot be queued after the pump has found the queue empty.
					if (this._nPendingRequestObjects > 0)
					{
						this._pendingCommands.Enqueue(command);
						return;
					}
				}

				// Post the invocation to ui thread
				if (this._Form != null)
					this._Form.InvokeOnUIThread(this.ProcessCommand, command);
			}
		}

		/// <summary>
		/// Runs on the UI thread, both for fresh commands and for replays from the queue.
		/// </summary>
		private void ProcessCommand(object command)
		{
			if (this._WebView == null)
				return;

			// check if this is request object
			JSExposedObject exposedObj = null;
			JavascriptCallback callback = null;

			string commandID, cmdName, cmdParams;
			if (ParseCmd((string)command, out commandID, out cmdName, out cmdParams))
			{
				// For requestObj the params hold the exposed object's name rather than arguments.
				if (cmdName == "requestObj")
				{
					this._ExposedObjects.TryGetValue(cmdParams, out exposedObj);
				}
				else
				{
					this._Callbacks.TryGetValue(cmdName, out callback);
				}
			}

			if (exposedObj != null)
			{
				try
				{
					string data = exposedObj.GetJson();

					string js = "MobileCRM.bridge.runCallback('" + commandID + "'," + data + ")";

					// Counted before the script is sent; PumpPendingCommands takes the count back
					// down.
					Interlocked.Increment(ref this._nPendingRequestObjects); // we are now waiting for response

					this.InvokeScript(js, (object obj) => {

						string commandResult = obj as string;
						// The page reports failure as a string that starts with "Err:"; anything
						// else is treated as the object's new JSON.
						if (commandResult != null && commandResult.StartsWith("Err:"))
						{
							this.SetJsError(commandID, "Callback error:\n" + commandResult.Substring(4));
						}
						else
						{
							// deserialize back from JS here
							try
							{
								exposedObj.ParseObject(commandResult);
								this.InvokeScript("MobileCRM.bridge.setResponse('" + commandID + "')", null);
							}
							catch (Exception x)
							{
								this.LogError("Callback exception: " + x.ToString());
								this.SetJsError(commandID, x);
							}
						}

						// Runs on success and on failure, so queued commands are never left stuck
						// behind this request.
						this.PumpPendingCommands();
					});
				}
				catch (Exception x)
				{
					// Sending failed, so the count taken above is released straight away.
					this.PumpPendingCommands();
					this.SetJsError(commandID, x);
				}
			}
			else if (callback != null)
			{
				try
				{
					callback(cmdParams, (response) =>
							 {
								 if (this._WebView != null)
								 this.InvokeScript("MobileCRM.bridge.setResponse('" + commandID + "'," + response + ")", null);
								 else
								 this.LogError("Late command response: " + cmdName);
							 }, (error) => {
								 this.SetJsError(commandID, error);
							 });
				}
				catch (Exception x)
				{
					this.LogError("Callback exception: " + x.ToString());
					this.SetJsError(commandID, x);
				}
			}
			else
			{
				this.LogError("Unhandled command: " + cmdName);
				this.SetJsError(commandID, "Unhandled command");
			}
		}

		/// <summary>
		/// Joins the messages of the whole InnerException chain, one per line.
		/// </summary>
		private void SetJsError(string commandID, Exception exc)
		{
			string s = exc.Message;
			while ((exc = exc.InnerException) != null)
				s += "\n" + exc.Message;

			this.SetJsError(commandID, s);
		}

		private void SetJsError(string commandID, string errorText)
		{
			if (this._WebView != null)
				this.InvokeScript("MobileCRM.bridge.setError('" + (commandID ?? string.Empty) + "','" + JsonEncodeString(errorText) + "')", null);
			else
				this.LogError("Error on unassigned JSBridge: " + errorText);
		}

		/// <summary>
		/// The count still includes the request that just finished, so "&lt;= 1" means no other
		/// request is in flight. If a replayed command is itself a requestObj, the count reaches 2
		/// and replay stops; the remaining commands wait for that request's own pump.
		/// </summary>
		private void PumpPendingCommands()
		{
			while (this._nPendingRequestObjects <= 1)
			{
				string pending;
				lock ((object)this._pendingCommands)
				{
					if (this._pendingCommands.Count <= 0)
					{
						break;
					}
					pending = this._pendingCommands.Dequeue();
				}
				this.ProcessCommand(pending);
			}
			// Releases the request that triggered this pump.
			Interlocked.Decrement(ref this._nPendingRequestObjects);
		}

		private void LogError(string err)
		{
			JavascriptCallback jscb;
			if (this._Callbacks != null && this._Callbacks.TryGetValue("log", out jscb))
			{
				// The "@!" prefix and null callbacks mark this as an internal log entry for a
				// registered "log" handler.
				jscb("@!" + err, null, null);
			}
			Log.Debug("JSBridge", err);
		}

		private void GetAppImage(string data, Action<string> success, Action<string> failure)
		{
			string name = data;
			int color = 0;
			int cp;

			// The search starts at index 1 so a leading '#' of a colour is skipped. Example
			// "#ff0000#star" gives cp 7, colour from "#ff0000", image "star"; plain "star" uses
			// colour 0.
			if ((cp = data.IndexOf('#', 1)) >= 0)
			{
				color = this.GetAppColor(data.Substring(0, cp));
				name = data.Substring(cp + 1);
			}

			string url = BaseForm.ImageProvider.GetImageAsDataUrl(name, color);
			if (url != null)
				success('\'' + url + '\'');
			else
				failure("Not found");
		}

		/// <summary>
		/// Returns opaque ARGB, or 0 when nothing matches: hex with "#" or "0x", then a named field
		/// of Design.AppColors, then a decimal number.
		/// </summary>
		private int GetAppColor(string colorName)
		{
			int clr;
			var ci = CultureInfo.InvariantCulture;
			if (colorName.Length > 1 && (colorName[0] == '#' || colorName.Substring(0, 2) == "0x"))
			{
				int si = colorName[0] == '#' ? 1 : 2;

				if (int.TryParse(
					colorName.Substring(si),
					System.Globalization.NumberStyles.AllowHexSpecifier | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite,
					ci, out clr))
				{
					// Forces full alpha. Example "0x00ff00" gives 0xFF00FF00.
					return clr | unchecked((int)0xff000000);
				}
				return 0;
			}

			// android colors
			FieldInfo fld = typeof(Design.AppColors).GetField(colorName);
			if (fld != null)
			{
				return ((Android.Graphics.Color)fld.GetValue(null)).ToArgb();
			}

			if (int.TryParse(colorName,
				System.Globalization.NumberStyles.Integer,
				ci, out clr))
			{
				return clr | unchecked((int)0xff000000);
			}

			return 0;
		}

		public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
		{
			this.IsDocumentLoaded = false;
			base.OnPageStarted(view, url, favicon);
		}

		public override void OnPageFinished(WebView view, string url)
		{
			base.OnPageFinished(view, url);
			// Set before the event is raised, so handlers already see the page as loaded.
			this.IsDocumentLoaded = true;

			var loaded = this.DocumentLoaded;
			if (loaded != null)
				loaded(this, new DocumentLoadedEventArgs(url));
		}

		/// <summary>
		/// Points into the app's packaged assets folder.
		/// </summary>
		public string MakeContentUrl(string contentPath)
		{
			return "file:///android_asset/" + contentPath;
		}
	}
}
