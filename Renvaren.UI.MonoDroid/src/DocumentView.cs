/*
 * An Android layout that shows one document at a time in a single child view: an ink signature
 * pad, a decoded image, an audio/video player, a web page, a script-driven PDF viewer or image
 * editor, or a placeholder icon for files it can't render. Load and ReloadDocument choose the
 * child from the file name and MIME type. ShowViewForDocumentType unhooks and disposes the
 * previous child before it creates the next one. The methods share the current path, MIME type,
 * child view, decoded bitmap and one reusable JavaScript bridge. Edits from the ink pad, the image
 * editor, the document service or an external app all go through OnContentChanged, which sets
 * IsDirty and raises ContentChanged.
 */
namespace Renvaren.UI.MonoDroid
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Text;

	using Android.Content;
	using Android.Content.PM;
	using Android.Graphics;
	using Android.Graphics.Drawables;
	using Android.Media;
	using Android.OS;
	using Android.Runtime;
	using Android.Support.V4.Content;
	using Android.Util;
	using Android.Views;
	using Android.Webkit;
	using Android.Widget;
	using Java.Interop;
	using Console = System.Console;
	using Uri = Android.Net.Uri;

	public class DocumentView : FrameLayoutEx, IDocumentView3, IDocumentView2, IDocumentView, IWebDocumentView, IView, IFilterView, IFilterGroupView, ICredentialCache, IDocumentViewAsync
	{
		/// <summary>
		/// Selects which child ShowViewForDocumentType builds: None leaves the layout empty, and
		/// Unknown shows the placeholder icon view.
		/// </summary>
		protected enum DocumentType
		{
			None = -2,
			Unknown = -1,
			Signature = 0,
			Image = 1,
			Web = 2,
			Media = 3
		}

		/// <summary>
		/// Taken from Context in Initialize, so it is null when the context is not a BaseActivity;
		/// the open, share and handler-lookup code then does nothing.
		/// </summary>
		protected BaseActivity Activity;
		/// <summary>
		/// Created on first read of the DocumentService property, which also subscribes
		/// OnDocumentReady; Dispose unsubscribes and drops it.
		/// </summary>
		private DocumentService _documentService;

		/// <summary>
		/// Local path of the file being shown, which can be a temp copy made from a stream or an
		/// edited export; null while a fresh signature is shown.
		/// </summary>
		protected string _filePath;
		protected string _mimeType;
		private bool _readOnly;
		private bool _isPDFViewer;
		/// <summary>
		/// Decoded image owned by this view; ClearBitmap recycles it, and PrintDocument prints it
		/// in preference to the child view.
		/// </summary>
		private Bitmap _bitmap;
		protected View _documentView;
		private MediaController _mediaController;
		private WebViewClient _webViewClient;
		private WebChromeClient _webChromeClient;
		/// <summary>
		/// Cached result of FileHasOpenIntentHandler, where null means not yet computed;
		/// ReloadDocument resets it each time a placeholder is shown.
		/// </summary>
		private bool? _fileHasOpenIntentHandler;
		private string _inkTitle;
		/// <summary>
		/// Continuation passed to FlushChangesAsync; handleExportedImage calls it with null after
		/// the exported image is stored, then clears it.
		/// </summary>
		private Action<string> _editImageSaved;
		private bool _isImageEditorActive;
		/// <summary>
		/// Nonzero only while an external app opened for editing may still change the file; it
		/// holds the file's modification time before launch and also marks that
		/// OnOpenActivityResult is subscribed, which Clear relies on.
		/// </summary>
		private long _lastModified;
		/// <summary>
		/// NaN means no width was set, so a new InkBox keeps its own default stroke width.
		/// </summary>
		protected float _strokeWidth = Single.NaN;

		/// <summary>
		/// ReloadDocument matches these suffixes case-insensitively against the end of the file
		/// name, after checking for SVG and before the PDF and placeholder fallbacks.
		/// </summary>
		private static readonly string[] SupportedDocuments = { ".xml", ".txt" };
		public static readonly string[] SupportedImages = { ".jpg", ".jpeg", ".jpe", ".jfif", ".png", ".gif", ".bmp" };
		private static readonly string[] SupportedMedia = { ".mp3", ".m4a", ".amr", ".aac", ".mid", ".xmf", ".mxmf", ".rtttl", ".rtx", ".ota", ".imy", ".ogg", ".wav", ".mp4", ".3gp", ".webm" };

		#region Constructor

		public DocumentView(Context context) : base(context)
		{
			Initialize();
		}

		/// <summary>
		/// A new view starts as an empty signature pad. The layout draws nothing itself; only the
		/// child draws.
		/// </summary>
		protected void Initialize()
		{
			SetWillNotDraw(true);
			SetCleanSignature();
			Activity = Context as BaseActivity;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Recycle releases the native pixel memory at once, and the field is nulled so that
		/// PrintDocument never uses a recycled bitmap.
		/// </summary>
		private void ClearBitmap()
		{
			if (_bitmap != null)
			{
				_bitmap.Recycle();
				_bitmap.Dispose();
				_bitmap = null;
			}
		}

		/// <summary>
		/// ShowViewForDocumentType(None) tears down the current child and its clients without
		/// creating a replacement. The bridge reference is dropped even when disposing is false.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClearBitmap();
				if (_documentService != null)
				{
					_documentService.Dispose();
					_documentService.DocumentReady -= OnDocumentReady;
					_documentService = null;
				}
				ShowViewForDocumentType(DocumentType.None);
				if (_JSBridge != null)
					_JSBridge.Dispose();
			}
			_JSBridge = null;
			base.Dispose(disposing);
		}

		#endregion

		#region IDocumentView Members

		/// <summary>
		/// Resets to an empty signature pad and forgets the path, bitmap and cached credentials. It
		/// still calls OnContentChanged, so a cleared view reports as dirty.
		/// </summary>
		public virtual void Clear()
		{
			if (_lastModified != 0)
			{
				_lastModified = 0;
				Activity.ActivityResult -= OnOpenActivityResult;
			}
			SetCleanSignature();
			ClearBitmap();
			_filePath = null;
			_isPDFViewer = false;
			_credentialCache = null;

			if (_documentService != null)
				_documentService.Clear();

			if (_JSBridge != null)
				_JSBridge.DocumentLoaded -= ImageEditorLoaded;
			OnContentChanged();
		}

		/// <summary>
		/// Tears down before building: the old child is removed from the layout and its event
		/// handlers are unhooked. A web view is pointed at about:blank and loses its clients and
		/// bridge link before disposal. Only then is the new child created for the requested type
		/// and added to fill the layout.
		/// </summary>
		protected virtual void ShowViewForDocumentType(DocumentType type)
		{
			if (_documentView != null)
			{
				RemoveView(_documentView);

				var inkBox = _documentView as InkBox;
				if (inkBox != null)
					inkBox.ContentChanged -= inkBox_ContentChanged;

				// The controller belongs to the VideoView, so it is disposed whenever any child is
				// replaced, not only a media child.
				if (_mediaController != null)
				{
					_mediaController.Dispose();
					_mediaController = null;
				}

				var webView = _documentView as WebView;
				if (webView != null)
				{
					webView.SetWebViewClient(null);
					webView.SetWebChromeClient(null);
					webView.LoadUrl("about:blank");
					// The bridge object is kept for reuse; RegisterBridge reconnects it when a
					// later web child is created.
					if (_JSBridge != null)
						_JSBridge.WebView = null;

					if (_webViewClient != null)
					{
						_webViewClient.Dispose();
						_webViewClient = null;
					}

					if (_webChromeClient != null)
					{
						_webChromeClient.Dispose();
						_webChromeClient = null;
					}
				}
				else
				{
					var unknownDocView = _documentView as UnknownDocumentView;
					if (unknownDocView != null)
						unknownDocView.IconClick -= OnUnknownDocViewIconClick;
				}

				_documentView.Dispose();
				_documentView = null;
			}

			switch (type)
			{
				// IsReadOnly, InkTitle and StrokeWidth only reach a live InkBox through their
				// setters, so each new pad copies the stored values here.
				case DocumentType.Signature:
					var inkBox = new InkBox(Context);
					inkBox.IsReadOnly = IsReadOnly;
					inkBox.ContentChanged += inkBox_ContentChanged;
					_documentView = inkBox;

					if (!string.IsNullOrEmpty(_inkTitle))
						inkBox.EmptyText = _inkTitle;
					if (!Single.IsNaN(_strokeWidth))
						inkBox.StrokeWidth = _strokeWidth;
					break;

				case DocumentType.Image:
					_documentView = new ImageView(Context);
					try
					{
						if ((int)Build.VERSION.SdkInt >= 11)
							_documentView.SetLayerType(LayerType.Software, null); // workaround for Scrollbars error on bigger images
					}
					catch
					{
					}
					((ImageView)_documentView).SetScaleType(ImageView.ScaleType.CenterInside);
					break;

				case DocumentType.Media:
					_mediaController = new MediaController(Context);
					_documentView = new VideoView(Context);
					((VideoView) _documentView).SetMediaController(_mediaController);
					break;

				// A new web child gets fresh clients. If a bridge already exists it is attached,
				// and credentials stored by SetCredentials are applied so that WebViewClientEx can
				// answer HTTP authentication requests.
				case DocumentType.Web:
					var webView = new WebViewEx(Context);
					_documentView = webView;
					webView.SetWebViewClient(_webViewClient = new WebViewClientEx());
					webView.SetWebChromeClient(_webChromeClient = new WebChromeClientEx());
					if (_JSBridge != null)
						RegisterBridge(webView);

					SetCachedCredentials(webView);
					break;

				case DocumentType.Unknown:
					_documentView = new UnknownDocumentView(Context);
					break;
			}
			if (_documentView != null)
			{
				// Every child except the VideoView gets the list background colour, and the child
				// always fills the layout in both directions.
				if (!(_documentView is VideoView))
					_documentView.SetBackgroundColor(Design.AppColors.ListBackground);
				base.AddView(_documentView, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			}
		}

		/// <summary>
		/// Follows the layout's visibility for the media controller. Showing is posted to run
		/// later, which is why the posted action checks the field again; any non-visible state
		/// hides it at once.
		/// </summary>
		protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
		{
			base.OnVisibilityChanged(changedView, visibility);

			if (_mediaController != null)
				if (visibility == ViewStates.Visible)
					AppForm.Instance.Post(() =>
					{
						if (_mediaController != null)
							_mediaController.Show();
					});
				else
					_mediaController.Hide();
		}

		/// <summary>
		/// Toggles the media controller on a touch-down that the child did not toggle itself. It
		/// compares IsShowing before and after dispatch; for example, hidden before and still
		/// hidden after a tap leads to Show.
		/// </summary>
		public override bool DispatchTouchEvent(MotionEvent e)
		{
			if (_mediaController != null)
			{
				var oldShowing = _mediaController.IsShowing;
				var result = base.DispatchTouchEvent(e);
				if (e.Action == MotionEventActions.Down && _mediaController.IsShowing == oldShowing)
				{
					if (oldShowing)
						_mediaController.Hide();
					else
						_mediaController.Show();
				}
				return result;
			}
			return base.DispatchTouchEvent(e);
		}

		/// <summary>
		/// Copies the file into output in 32 KB chunks. An empty path writes nothing, and any I/O
		/// exception is swallowed, so output may hold only part of the file.
		/// </summary>
		private static void SaveFile(Stream output, string path)
		{
			try
			{
				if (!string.IsNullOrEmpty(path))
					using (var f = File.OpenRead(path))
						f.CopyTo(output, 32 * 1024);
			}
			catch
			{
			}
		}

		protected void inkBox_ContentChanged(object sender, EventArgs e)
		{
			OnContentChanged();
		}

		/// <summary>
		/// Also marks the placeholder title as modified by appending an asterisk, for example
		/// "report.docx" becomes "report.docx*".
		/// </summary>
		protected void OnContentChanged()
		{
			IsDirty = true;
			var unknownDocView = _documentView as UnknownDocumentView;
			if (unknownDocView != null)
				unknownDocView.Title = FileName + "*";
			var handler = ContentChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Built fresh on each read. File size is cast to int. Image dimensions are read with
		/// InJustDecodeBounds, so no pixels are decoded, and the kind is Image only when the
		/// current child is an ImageView. With no path, the default info is returned.
		/// </summary>
		public DocumentInfo DocumentInfo
		{
			get
			{
				DocumentInfo info = new DocumentInfo();

				if (!string.IsNullOrEmpty(_filePath))
				{
					using (var file = new Java.IO.File(_filePath)) 
						if (file.Exists())
							info.FileSize = (int)file.Length();

					if (_documentView is ImageView) 
					{
						using (var options = new BitmapFactory.Options()) 
						{
							options.OutWidth =0;
							options.OutHeight = 0;
							options.InJustDecodeBounds = true;
							BitmapFactory.DecodeFile(_filePath, options);

							info.DocumentKind = DocumentKind.Image;
							info.ImageHeight = options.OutHeight;
							info.ImageWidth = options.OutWidth;
						}
					} else {
						info.DocumentKind = DocumentKind.File;
					}
				}

				return info;
			}
		}

		/// <summary>
		/// Created on first access from the current Form and Activity, so those should be set
		/// before the first use.
		/// </summary>
		public IDocumentService DocumentService
		{
			get
			{
				if (_documentService == null)
				{
					_documentService = new DocumentService(Form, Activity);
					_documentService.DocumentReady += OnDocumentReady;
				}
				return _documentService;
			}
		}

		/// <summary>
		/// With a path this is the path's last segment; an unsaved signature gets a fixed name
		/// whose extension follows SaveSignatureAsImage; otherwise null.
		/// </summary>
		public string FileName
		{
			get 
			{
				if (!string.IsNullOrEmpty(_filePath))
					return System.IO.Path.GetFileName(_filePath);

				if (_documentView is InkBox)
					return SaveSignatureAsImage ? "Signature.png" : "Signature.svg";

				return null;
			}
		}

		/// <summary>
		/// With a path this returns the stored MIME type even when it is null; an unsaved signature
		/// reports PNG or SVG to match SaveSignatureAsImage.
		/// </summary>
		public string MimeType
		{
			get 
			{
				if (!string.IsNullOrEmpty(_filePath))
					return _mimeType;

				if (_documentView is InkBox)
					return SaveSignatureAsImage ? "image/png" : "image/svg+xml";

				return null;
			}
		}

		[DefaultValue(Single.NaN)]
		public float StrokeWidth
		{
			get { return _strokeWidth; }
			set
			{
				_strokeWidth = value;
				var inkBox = _documentView as InkBox;
				if (inkBox != null)
					inkBox.StrokeWidth = _strokeWidth;
			}
		}

		[DefaultValue(null)]
		public string InkTitle
		{
			get { return _inkTitle; }
			set
			{
				_inkTitle = value;
				var inkBox = _documentView as InkBox;
				if (inkBox != null)
					inkBox.EmptyText = _inkTitle;
			}
		}

		public bool IsDirty { get; set; }

		/// <summary>
		/// Pushed only to an InkBox child. ExecuteAction also reads the backing field to decide
		/// whether an opened file gets write permission and whether edits are watched.
		/// </summary>
		public bool IsReadOnly
		{
			get 
			{
				return _readOnly; 
			}
			set 
			{
				if (_readOnly != value)
				{
					_readOnly = value;
					InkBox inkBox = _documentView as InkBox;
					if (inkBox != null)
						inkBox.IsReadOnly = _readOnly;
				}
			}
		}

		/// <summary>
		/// True only when the child is an InkBox with no ink; every other child, even one showing
		/// an empty file, reports false.
		/// </summary>
		public bool IsEmpty
		{
			get 
			{
				InkBox inkBox = _documentView as InkBox;
				return inkBox != null && inkBox.IsEmpty;
			}
		}

		public bool SaveSignatureAsImage { get; set; }

		public IForm Form { get; set; }

		public string ExplicitUserAgent { get; set; }

		public bool UseLegacyPdfRenderer { get; set; }

		/// <summary>
		/// Path and MIME type are cleared first so that FileName and MimeType switch to the
		/// signature values.
		/// </summary>
		private void SetCleanSignature()
		{
			_filePath = null;
			_mimeType = null;
			ShowViewForDocumentType(DocumentType.Signature);
		}

		public event EventHandler ContentChanged;

		/// <summary>
		/// Has three paths. With a stream, the data is copied to a temp file and ReloadDocument
		/// picks the viewer from the original name. Without a stream, a PDF opens its path
		/// directly, and an HTML MIME type loads fileName as a URL. Any other input leaves the
		/// current child in place. The document is always reported clean on return.
		/// </summary>
		public virtual void Load(string fileName, string mimeType, Stream input)
		{
			_filePath = fileName;
			_mimeType = mimeType;
			_isPDFViewer = false;
			_isImageEditorActive = false;

			// A failed guess is ignored and leaves the MIME type null.
			if (string.IsNullOrEmpty(_mimeType))
				try
				{
					_mimeType = Renvaren.UI.MonoDroid.DocumentService.TryGuessMimeType(_filePath);
				}
				catch
				{
				}

			if (input != null)
			{
				_filePath = ((DocumentService)DocumentService).CreateTempFile(fileName, input);
				ReloadDocument(fileName);
			}
			else if (Platform.HasPdfSupport && ((fileName != null && fileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase)) || (mimeType != null && mimeType.Contains("pdf"))))
			{
				if (_filePath.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
					_filePath = _filePath.Substring(7);
				InitPdfViewer();
			}
			else if (fileName != null && mimeType != null && mimeType.Contains("html"))
			{
				ShowViewForDocumentType(DocumentType.Web);
				var webView = _documentView as WebViewEx;
				// Turns off the cross-file access that the WebViewEx constructor enables, for
				// loaded HTML documents.
				if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.JellyBean)
				{
					webView.Settings.AllowUniversalAccessFromFileURLs = false;
					webView.Settings.AllowFileAccessFromFileURLs = false;
				}
				webView.FixFileUrl(ref fileName);
				if (!string.IsNullOrEmpty(ExplicitUserAgent))
					webView.Settings.UserAgentString = ExplicitUserAgent;
				webView.LoadUrl(fileName);
			}
			IsDirty = false;
		}

		/// <summary>
		/// Picks the viewer in a fixed order: SVG, raster image, media, HTML/XML/text, PDF, then
		/// placeholder. fileName supplies the extension, while _filePath is the file actually
		/// opened, which may be a temp copy with a different name.
		/// </summary>
		private void ReloadDocument(string fileName)
		{
			_isImageEditorActive = false;
			var mimeType = MimeType;
			// The SVG test uses the MimeType property, which returns the stored MIME type whenever
			// a path is set. A match loads the vector data back into an ink pad.
			if ((fileName != null && fileName.EndsWith(".svg", StringComparison.OrdinalIgnoreCase)) || (mimeType != null && string.Compare(mimeType, "image/svg+xml", StringComparison.OrdinalIgnoreCase) == 0))
			{
				ShowViewForDocumentType(DocumentType.Signature);
				using (var stream = File.OpenRead(_filePath))
					((InkBox)_documentView).Load(stream);
			}
			else if (fileName != null && SupportedImages.Any(x => fileName.EndsWith(x, StringComparison.OrdinalIgnoreCase)))
			{
				ShowViewForDocumentType(DocumentType.Image);
				ClearBitmap();
				// The image is decoded down to roughly screen size and turned upright from its
				// EXIF orientation before display.
				_bitmap = DecodeBitmap(_filePath, Renvaren.UI.Platform.Instance.ScreenWidth, Renvaren.UI.Platform.Instance.ScreenHeight);
				((ImageView)_documentView).SetImageBitmap(_bitmap);
			}
			else if (fileName != null && SupportedMedia.Any(x => fileName.EndsWith(x, StringComparison.OrdinalIgnoreCase)))
			{
				ShowViewForDocumentType(DocumentType.Media);
				((VideoView)_documentView).SetVideoPath(_filePath);

				// The controller is shown after the current work on the UI queue; the null check
				// covers a child replaced in the meantime.
				AppForm.Instance.Post(() =>
				{
					if (_mediaController != null)
						_mediaController.Show();
				});
			}
			else if (Renvaren.UI.MonoDroid.DocumentService.IsHtmlDocument(fileName, mimeType) || SupportedDocuments.Any(e => fileName.EndsWith(e, StringComparison.OrdinalIgnoreCase)))
			{
				ShowViewForDocumentType(DocumentType.Web);
				var attachmentView = (WebView)_documentView;
				if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.JellyBean)
				{
					attachmentView.Settings.AllowUniversalAccessFromFileURLs = false;
					attachmentView.Settings.AllowFileAccessFromFileURLs = false;
				}
				// Plain documents load without the bridge: the named interface is removed on API
				// 11 and later, and the bridge is unlinked from this view.
				if (_JSBridge != null)
				{
					if ((int)Build.VERSION.SdkInt >= 11)
						attachmentView.RemoveJavascriptInterface("CrmBridge");
					_JSBridge.WebView = null;
				}
				var url = "file://" + System.Uri.EscapeUriString(_filePath);
				attachmentView.LoadUrl(url);
			}
			else if (Platform.HasPdfSupport && Renvaren.UI.MonoDroid.DocumentService.IsPdfDocument(fileName, mimeType))
			{
				InitPdfViewer();
			}
			else
			{
				ShowViewForDocumentType(DocumentType.Unknown);
				var unknownDocView = (UnknownDocumentView)_documentView;
				unknownDocView.Title = fileName;
				// The cache is reset so the handler lookup runs for this file. The lookup may set
				// the icon to the handler app's icon, so the generic attachment icon is used only
				// when it does not.
				_fileHasOpenIntentHandler = null;
				var hasHandler = FileHasOpenIntentHandler();
				if (unknownDocView.Icon == null)
					unknownDocView.Icon = ImageFactory.LoadImageFromResource(Assembly.GetExecutingAssembly(), "Renvaren.UI.MonoDroid.Images", "Attachment.png");

				// Icon clicks open the file externally only when some app can handle it and the
				// context is a BaseActivity.
				if (hasHandler && Context is BaseActivity)
					unknownDocView.IconClick += OnUnknownDocViewIconClick;
			}
		}

		/// <summary>
		/// Replaces the child with a web view that runs the script image editor, wired to the
		/// bridge by name. The editor can mark the form dirty, show and hide a wait dialog held in
		/// the captured savingDialog, and send back the edited image. The file itself is handed to
		/// the editor in ImageEditorLoaded. Nothing happens if the file is missing.
		/// </summary>
		private void InitImageEditor()
		{
			if (string.IsNullOrEmpty(_filePath) || !File.Exists(_filePath))
				return;

			IDisposable savingDialog = null;
			var bridge = CreateJavascriptBridge();
			ShowViewForDocumentType(DocumentType.Web);

			bridge.RegisterCallback("makeEntityDirty", (data, success, failure) =>
			{
				OnContentChanged();
				success("null");
			});

			bridge.RegisterCallback("showLoad", (data, success, failure) =>
			{
				savingDialog = Form.ShowPleaseWait();
			});

			bridge.RegisterCallback("hideLoad", (data, success, failure) =>
			{
				if (savingDialog != null)
				{
					savingDialog.Dispose();
					savingDialog = null;
				}
			});

			bridge.RegisterCallback("handleExportedImage", (data, success, failure) =>
			{
				// The payload is a data URL, and only the text after the first comma is
				// base64-decoded. If there is no comma, IndexOf gives -1, and the whole string is
				// decoded from index 0.
				var stream = new MemoryStream(Convert.FromBase64String(data.Substring(data.IndexOf(",") + 1)));
				_filePath = _documentService.CreateTempFile(FileName, stream);

				if (savingDialog != null)
				{
					savingDialog.Dispose();
					savingDialog = null;
				}

				// Reloading shows the saved image in an ImageView, which replaces the editor's web
				// view and clears _isImageEditorActive.
				ReloadDocument(FileName);
				OnContentChanged();
				if (_editImageSaved != null)
					_editImageSaved(null);
				_editImageSaved = null;
			});

			// Clear removes this handler, so a cleared view stops feeding files to the editor.
			bridge.DocumentLoaded += ImageEditorLoaded;

			var webView = (WebViewEx)_documentView;
			webView.LoadUrl(bridge.MakeContentUrl("www/ImageEditor/index.html"));
			_isImageEditorActive = true;
		}

		/// <summary>
		/// Runs only for the current bridge and an existing file. It passes the escaped path, MIME
		/// type, EXIF rotation and dirty flag to the editor's openImageFromUrl script, with
		/// layerPath as a literal null.
		/// </summary>
		private void ImageEditorLoaded(object sender, DocumentLoadedEventArgs args)
		{
			var bridge = (IJavascriptBridge)sender;
			if (bridge == _JSBridge && !string.IsNullOrEmpty(_filePath) && File.Exists(_filePath))
			{
				int angle = GetExifOrientationAngle(_filePath);
				var layerPath = "null";
				bridge.InvokeScript("openImageFromUrl({imagePath: '" + JSBridge.JsonEncodeString(System.Uri.EscapeUriString(_filePath)) + "', mimeType: '" + _mimeType + "', layerPath: " + layerPath + ", rotation: " + angle + ", isFormDirty: " + (IsDirty ? "true" : "false") + "})");
			}
		}

		/// <summary>
		/// Returns true when there is nothing to flush, so the caller can go on at once. It returns
		/// false after asking the open editor to save; continueWith then runs later from
		/// handleExportedImage. The script's own result is ignored.
		/// </summary>
		public bool FlushChangesAsync(Action<string> continueWith)
		{
			var bridge = _JSBridge;
			if (bridge != null && bridge.IsDocumentLoaded && _isImageEditorActive)
			{
				_editImageSaved = continueWith;
				bridge.InvokeScript("saveImage()", x => { });
				return false;
			}
			return true;
		}

		private void OnUnknownDocViewIconClick(object sender, EventArgs args)
		{
			ExecuteAction(DocumentAction.OpenExternal);
		}

		/// <summary>
		/// The legacy renderer clears the child with None and adds a PdfView directly, bypassing
		/// the switch. Otherwise the script viewer page is loaded, and PdfViewerLoaded passes the
		/// file in once the page reports loaded.
		/// </summary>
		private void InitPdfViewer()
		{
			if (UseLegacyPdfRenderer)
			{
				ShowViewForDocumentType(DocumentType.None);
				var pdfView = new PdfView(Context);
				pdfView.Load(_filePath);
				_documentView = pdfView;
				base.AddView(pdfView, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
				return;
			}
			ShowViewForDocumentType(DocumentType.Web);

			var bridge = CreateJavascriptBridge();
			bridge.DocumentLoaded += PdfViewerLoaded;

			var webView = (WebViewEx)_documentView;
			webView.LoadUrl(bridge.MakeContentUrl("www/PDF/web/viewer.html"));
			_isPDFViewer = true;
		}

		/// <summary>
		/// Unsubscribes at once, so it runs once per viewer load. Remote http(s) paths are opened
		/// by URL; local files use a file URL above KitKat and inline base64 at or below it. A
		/// missing local file sends nothing.
		/// </summary>
		private void PdfViewerLoaded(object sender, DocumentLoadedEventArgs args)
		{
			var bridge = (IJavascriptBridge)sender;
			bridge.DocumentLoaded -= PdfViewerLoaded;
			if (bridge == _JSBridge && !string.IsNullOrEmpty(_filePath))
			{
				string script;
				if (_filePath.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || _filePath.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
					script = "PDFViewerApplication.open('" + JSBridge.JsonEncodeString(_filePath) + "')";
				else if (File.Exists(_filePath))
					if ((int) Build.VERSION.SdkInt > (int) BuildVersionCodes.Kitkat)
						script = "PDFViewerApplication.open('file://" + JSBridge.JsonEncodeString(System.Uri.EscapeUriString(_filePath)) + "')";
					else // workaround for older Android versions, the file content is passed to PDF.JS as base64
					{
						StringBuilder content;
						using (var stream = File.OpenRead(_filePath))
						{
							// Base64 output is about 4/3 of the input, plus 512 characters for the
							// call wrapper; a 3000-byte file reserves 4000 + 512.
							content = new StringBuilder((int)stream.Length * 4 / 3 + 512);
							content.Append("openPdfFromBase64('");
							int read;
							// 24 KB is 8192 groups of 3 bytes, so every full chunk encodes without
							// padding and the appended pieces form one valid base64 string.
							// ReadExact keeps every chunk full except the last.
							byte[] buffer = new byte[24 * 1024];
							while ((read = ReadExact(stream, buffer)) > 0)
								content.Append(Convert.ToBase64String(buffer, 0, read));
							content.Append("')");
						}
						script = content.ToString();
					}
				else
					return;

				bridge.InvokeScript(script);
			}
		}

		/// <summary>
		/// Loops until the buffer is full or Read reports end of stream, because one Read may
		/// return fewer bytes. It returns the count filled, which is 0 at end of stream.
		/// </summary>
		private static int ReadExact(Stream s, byte[] buffer)
		{
			int totalRead = 0;
			int bytesToRead = buffer.Length;

			while (bytesToRead > 0)
			{
				int read = s.Read(buffer, totalRead, bytesToRead);

				if (read <= 0)
					break;

				totalRead += read;
				bytesToRead -= read;
			}
			return totalRead;
		}

		/// <summary>
		/// An existing file is opened directly. Otherwise the current content, such as a signature,
		/// is saved into a memory stream that is rewound for the reader. The caller disposes the
		/// stream.
		/// </summary>
		private Stream GetDocumentStream()
		{
			if (!string.IsNullOrEmpty(_filePath) && File.Exists(_filePath))
				return File.OpenRead(_filePath);

			var stream = new MemoryStream();
			Save(stream);
			stream.Position = 0;
			return stream;
		}

		/// <summary>
		/// Save current content or signature to output stream
		/// </summary>
		/// <param name="output"></param>
		public virtual void Save(Stream output)
		{
			// An ink child is written as PNG or SVG according to SaveSignatureAsImage. Any other
			// child copies the shown file's bytes, and nothing is written when there is no file.
			var inkBox = _documentView as InkBox;
			if (inkBox != null)
				if(SaveSignatureAsImage)
					inkBox.SaveAsPNG(output);
				else
					inkBox.SaveAsSVG(output);
			else
				if (!string.IsNullOrEmpty(_filePath) && File.Exists(_filePath))
					SaveFile(output, _filePath);
		}

		/// <summary>
		/// Undo only resets to a blank signature pad; unlike Clear, it keeps the bitmap and raises
		/// no ContentChanged. Actions not handled here are passed to the document service.
		/// </summary>
		public void ExecuteAction(DocumentAction action)
		{
			switch (action)
			{
				case DocumentAction.Clear:
					Clear();
					break;
				
				case DocumentAction.Undo:
					SetCleanSignature();
					break;

				case DocumentAction.EditImage:
					InitImageEditor();
					break;
				
				case DocumentAction.OpenExternal: // OpenInExternalApp
				{
					if (!String.IsNullOrEmpty(_filePath) && Activity != null)
					{
						// When no installed app handles the file, a store search for the extension
						// is launched, with a browser search as a fallback.
						if (_documentView is UnknownDocumentView && !FileHasOpenIntentHandler())
						{
							// open Google Play Store to search app according to the file extension
							var extInd = FileName.LastIndexOf('.');
							// "report.xyz" gives "xyz". A name with no dot, a leading dot or a
							// trailing dot, such as "README" or "file.", falls back to the MIME
							// type.
							string ext = (extInd > 0 && extInd < FileName.Length - 1) ? FileName.Substring(extInd + 1) : MimeType;
							try
							{
								var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://search?q=" + ext));
								Activity.StartActivity(intent);
							}
							catch 
							{
								try
								{
									var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://market.android.com/search?q=" + ext));
									intent.SetClassName("com.android.browser", "com.android.browser.BrowserActivity");
									Activity.StartActivity(intent);
								}
								catch 
								{
								}
							}
						}
						else
						{
							using (var file = new Java.IO.File(_filePath))
							{
								if (file.Exists())
								{
									// Makes the file readable by every app, so the receiving app
									// can open it through a plain file URI.
									file.SetReadable(true, false);
									try
									{
										var openIntent = new Intent(Intent.ActionView);
										string type = string.Empty;
										// Bare image extensions become image/ types, for example
										// "png" becomes "image/png"; full MIME types pass through
										// unchanged.
										switch (MimeType.ToLower())
										{
											case "pdf":
												type = MimeType;
												break;
											case "jpg":
											case "jpeg":
											case "jpe":
											case "jfif":
											case "png":
											case "gif":
											case "bmp":
												type = string.Format("image/{0}", MimeType.ToLower());
												break;
											default:
												type = MimeType;
												break;
										}

										ActivityFlags flags = ActivityFlags.ClearTop;

										Uri fileUri;
										// Before Android N a file URI is passed. From N onward a
										// content URI comes from the app's ".provider"
										// FileProvider with a read grant, and a write grant too
										// unless the view is read-only.
										if ((int) Build.VERSION.SdkInt < (int) BuildVersionCodes.N)
										{
											fileUri = Uri.FromFile(file);
										}
										else
										{
											fileUri = FileProvider.GetUriForFile(Activity, Activity.Application.PackageName + ".provider", file);
											flags |= ActivityFlags.GrantReadUriPermission;
											if (!_readOnly)
												flags |= ActivityFlags.GrantWriteUriPermission;
										}

										openIntent.SetDataAndType(fileUri, type);
										openIntent.SetFlags(flags);

										// Read-only files are just launched. Editable ones record
										// the modification time and wait for the activity result,
										// so changes made by the other app trigger a reload.
										if (_readOnly)
											Activity.StartActivity(openIntent);
										else
										{
											file.SetWritable(true, false);
											_lastModified = file.LastModified();
											Activity.ActivityResult += OnOpenActivityResult;
											Activity.StartActivityForResult(openIntent, RequestCodes.OpenDocument);
										}
									}
									catch
									{
									}
								}
							}
						}
					}
					break;
				}

				case DocumentAction.SendTo: // ShareExternal
					{
						if (!String.IsNullOrEmpty(_filePath) && Activity != null)
						{
							using (var file = new Java.IO.File(_filePath))
							{
								if (file.Exists())
								{
									file.SetReadable(true, false);

									try
									{
										var shareIntent = new Intent(Intent.ActionSend);
										shareIntent.SetType(MimeType);

										Uri fileUri;
										// API level 24 is Android N; as when opening, newer
										// versions share a content URI with a read grant.
										if ((int) Build.VERSION.SdkInt < 24)
										{
											fileUri = Uri.FromFile(file);
										}
										else
										{
											fileUri = FileProvider.GetUriForFile(Activity, Activity.Application.PackageName + ".provider", file);
											shareIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
										}
										shareIntent.PutExtra(Intent.ExtraStream, fileUri);
										Activity.StartActivity(Intent.CreateChooser(shareIntent, string.Empty));
									}
									catch
									{
									}
								}
							}
						}
						break;
					}

				case DocumentAction.Copy:
				{
					// The stream is disposed once the clipboard copy returns.
					using (var stream = GetDocumentStream())
						DocumentService.CopyDataToClipboard(FileName, stream, MimeType);
					break;
				}

				case DocumentAction.Print:
					PrintDocument();
					break;

				default:
					DocumentService.ExecuteAction(action);
					break;
			}
		}

		/// <summary>
		/// Unsubscribes on the first activity result of any request code. The file is reloaded and
		/// marked changed only if its modification time moved forward, for example from 1000 to
		/// 1500.
		/// </summary>
		private void OnOpenActivityResult(object sender, BaseActivity.ActivityResultEventArgs args)
		{
			if (_lastModified != 0 && !string.IsNullOrEmpty(_filePath))
			{
				bool changed = false;
				Activity.ActivityResult -= OnOpenActivityResult;

				using (var f = new Java.IO.File(_filePath))
				{
					if (f.Exists())
					{
						long lastModified = f.LastModified();
						if (lastModified - _lastModified > 0)
						{
							_lastModified = lastModified;
							changed = true;
						}
					}
				}

				if (changed) {
					ReloadDocument(_filePath);
					OnContentChanged();
				}
			}
		}

		/// <summary>
		/// An empty signature pad asks the service for its empty-state actions. Other content
		/// always allows Clear, adds open and share when the file exists and an activity is
		/// present, and adds Copy when a clipboard manager is available.
		/// </summary>
		public DocumentAction QueryActions()
		{
			DocumentAction result = DocumentAction.None;

			if (IsEmpty)
				result = Renvaren.UI.MonoDroid.DocumentService.QueryEmptyActions(Context);
			else
			{
				result |= DocumentAction.Clear;
				if (Activity != null && !string.IsNullOrEmpty(_filePath))
				{
					using (var file = new Java.IO.File(_filePath))
						if (file.Exists())
							result |= DocumentAction.OpenExternal | DocumentAction.SendTo;
				}

				if (Renvaren.UI.MonoDroid.DocumentService.GetClipboardManager(Context) != null)
					result |= DocumentAction.Copy;
			}

			return result;
		}

		/// <summary>
		/// Adopts a file produced by the document service only when it exists, then reloads the
		/// viewer from its name and raises the change.
		/// </summary>
		private void OnDocumentReady(object sender, DocumentReadyEventArgs args)
		{
			string filePath = args.FileName;
			if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath)) 
			{
				_filePath = filePath;
				_mimeType = args.MimeType;
				ReloadDocument(FileName);
				OnContentChanged();
			}
		}

		#endregion

		#region Printing

		/// <summary>
		/// API level 19 is KitKat.
		/// </summary>
		public static bool CanPrintWebView()
		{
			return (int)Build.VERSION.SdkInt >= 19;
		}

		/// <summary>
		/// A decoded bitmap is printed directly. A signature is first rendered to a PNG temp file.
		/// Anything else passes the web child, which is null for non-web children, together with
		/// the path and MIME type.
		/// </summary>
		private void PrintDocument()
		{
			if (_bitmap != null)
			{
				((DocumentService)DocumentService).PrintDocument(_bitmap, FileName, landscape: false);
			}
			else if (_documentView is InkBox)
			{
				string cachePath;
				using (var outStream = new MemoryStream())
				{
					((InkBox)_documentView).SaveAsPNG(outStream);
					outStream.Position = 0;
					cachePath = ((DocumentService)DocumentService).CreateTempFile("signature.png", outStream);
				}
                DocumentService.PrintDocument(cachePath, "Signature print", landscape: false);
            }
			else 
				// PDF or HTML print
				((DocumentService)DocumentService).PrintDocument(_documentView as WebView, _filePath, _mimeType, FileName, landscape: false);				
		}

		#endregion

		#region IDocumentView2 implementation

		/// <summary>
		/// The service resizes the file in place, and success is reported as a content change; the
		/// displayed bitmap is not reloaded here.
		/// </summary>
		public bool ResizeImage(int width, int height)
		{
			if (!string.IsNullOrEmpty(_filePath) && DocumentService.ResizeImage(_filePath, width, height))
			{
				OnContentChanged();
				return true;
			}
			return false;
		}

		#endregion

		#region IWebDocumentView implementation

		private JSBridge _JSBridge;

		/// <summary>
		/// One bridge is kept and reused across web children. If the current child is a web view,
		/// the bridge is attached now; otherwise ShowViewForDocumentType attaches it when it next
		/// builds a web child.
		/// </summary>
		public IJavascriptBridge CreateJavascriptBridge()
		{
			if (_JSBridge == null)
				_JSBridge = new JSBridge(Form);

			var webView = _documentView as WebView;
			if (webView != null)
				RegisterBridge(webView);

			return _JSBridge;
		}

		/// <summary>
		/// The bridge is linked to this view and exposed to page scripts under a fixed interface
		/// name, which ReloadDocument removes again for plain documents.
		/// </summary>
		private void RegisterBridge(WebView webView)
		{
			_JSBridge.WebView = webView;
			webView.AddJavascriptInterface(_JSBridge, "CrmBridge");
		}

		#endregion

		#region IFilterView

		public event EventHandler<FilterChangedEventArgs> FilterChanged;

		/// <summary>
		/// The event is raised only while the view is visible.
		/// </summary>
		public void RaiseFilterChanged()
		{
			if (Visibility == ViewStates.Visible)
				FilterChanged?.Invoke(this, new FilterChangedEventArgs(FilterChangeKind.Apply));
		}

		private FilterGroup _filterGroup;
		/// <summary>
		/// Listeners are notified only when a different instance is assigned, because the
		/// comparison is by reference.
		/// </summary>
		public FilterGroup FilterGroup
		{
			get { return _filterGroup; }
			set
			{
				if (!ReferenceEquals(value, _filterGroup))
				{
					_filterGroup = value;
					CaptionFilterGroupChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		private string _caption;
		public string Caption
		{
			get { return _caption; }
			set
			{
				if (value != _caption)
				{
					_caption = value;
					CaptionFilterGroupChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler CaptionFilterGroupChanged;

		#endregion
		
		#region ICustomView

		/// <summary>
		/// Maps an authority, as host or host:port, to a user name and password pair. It outlives
		/// child changes and is reapplied to each new web child until Clear drops it.
		/// </summary>
		private Dictionary<string, string[]> _credentialCache;

		/// <summary>
		/// This view has no filter UI, so it always reports the filter hidden and ignores the
		/// setter.
		/// </summary>
		bool IFilterView.IsFilterVisible
		{
			get { return false; }
			set { }
		}

		string IFilterView.EmptyFilterText { get; set; }

		string IFilterView.FilterText { get { return null; } }

		void IFilterView.SetFilterText(string text, bool raiseChangeEvent)
		{
		}

		#endregion

		#region Credentials handling

		public void SetCredentials(string url, string userName, string password)
		{
			string authority, user, pass;
			int port;
			if (WebViewClientEx.ParseUrl(url, out authority, out port, out user, out pass))
			{
				if (_credentialCache == null)
					_credentialCache = new Dictionary<string, string[]>();
				_credentialCache[authority] = new[] { userName, password };
				if (port > 0 && !authority.Contains(':'))
					_credentialCache[authority + ":" + port] = new[] { userName, password };
				var webView = _documentView as WebViewEx;
				if (webView != null)
				{
					webView.SetHttpAuthUsernamePassword(authority, string.Empty, userName, password);
					if (port > 0 && !authority.Contains(':'))
						webView.SetHttpAuthUsernamePassword(authority + ":" + port, string.Empty, userName, password);
				}
			}
		}

		/// <summary>
		/// Applies each cached pair with an empty realm, the same realm OnReceivedHttpAuthRequest
		/// falls back to.
		/// </summary>
		private void SetCachedCredentials(WebView webView)
		{
			if (_credentialCache != null)
				foreach (var pair in _credentialCache)
				{
					var userNamePassword = pair.Value;
					webView.SetHttpAuthUsernamePassword(pair.Key, string.Empty, userNamePassword[0], userNamePassword[1]);
				}
		}

		#endregion

		#region help methods

		/// <summary>
		/// Computed once per cache reset. A missing MIME type is guessed and stored, then apps that
		/// resolve a view intent for the file are queried. If any are found, the one with the
		/// highest priority, then highest preferred order, supplies the placeholder icon. Both
		/// callers invoke it while the placeholder is the child.
		/// </summary>
		private bool FileHasOpenIntentHandler()
		{
			if (!_fileHasOpenIntentHandler.HasValue) {
				_fileHasOpenIntentHandler = false;
				if (Activity != null && !String.IsNullOrEmpty(_filePath))
				{
					using (var openWithIntent = new Intent(Intent.ActionView)){
						var mt = MimeType;
						if (String.IsNullOrEmpty(mt))
						{
							mt = Renvaren.UI.MonoDroid.DocumentService.TryGuessMimeType(_filePath);
							_mimeType = mt;
						}
								
						if (!string.IsNullOrEmpty(mt))
						{
							using (var file = new Java.IO.File(_filePath))
								openWithIntent.SetDataAndType(Uri.FromFile(file), mt);
							var pm = Activity.PackageManager;
							var availableActivities = pm.QueryIntentActivities(openWithIntent, PackageInfoFlags.MatchDefaultOnly);
							if (availableActivities != null && availableActivities.Count > 0)
							{
								_fileHasOpenIntentHandler = true;
								ResolveInfo resolveInfo = null;
								foreach (var candidate in availableActivities)
								{
									if (resolveInfo == null || candidate.Priority > resolveInfo.Priority ||
									    (candidate.Priority == resolveInfo.Priority && candidate.PreferredOrder > resolveInfo.PreferredOrder))
										resolveInfo = candidate;
								}
								var drawable = resolveInfo.LoadIcon(pm) as BitmapDrawable;
								if (drawable != null)
									((UnknownDocumentView)_documentView).Icon = drawable.Bitmap;
							}
						}
					}
				}
			}
			return _fileHasOpenIntentHandler.Value;
		}

		/// <summary>
		/// Maps the EXIF orientation to clockwise degrees; mirrored orientations and a missing tag
		/// give 0.
		/// </summary>
		private static int GetExifOrientationAngle(string filePath)
		{
			using (var exif = new ExifInterface(filePath))
			{
				switch (exif.GetAttributeInt(ExifInterface.TagOrientation, ExifInterface.OrientationNormal))
				{
					case ExifInterface.OrientationRotate90:
						return 90;
					case ExifInterface.OrientationRotate180:
						return 180;
					case ExifInterface.OrientationRotate270:
						return 270;
					default:
						return 0;
				}
			}
		}

		/// <summary>
		/// Reads the bounds first, then decodes with an integer sample ratio. A 4000×3000 photo on
		/// a 1080×1920 screen gives 4000 / 1920 = 2. It then rotates by the EXIF angle, and
		/// unrotated images are returned as decoded.
		/// </summary>
		protected Bitmap DecodeBitmap(string path, int desiredWidth, int desiredHeight)
		{
			var angle = GetExifOrientationAngle(path);

			var options = new BitmapFactory.Options { InJustDecodeBounds = true };
			// With InJustDecodeBounds set, this call only fills in the dimensions; the real bitmap
			// comes from the second decode.
			var originalBitmap = BitmapFactory.DecodeFile(path, options);

			// if bigger than screen size then subsampling
			var originalMaxSize = Math.Max(options.OutWidth, options.OutHeight);
			options.InJustDecodeBounds = false;
			var desiredMaxSize = Math.Max(desiredWidth, desiredHeight);

			if (originalMaxSize > desiredMaxSize)
				options.InSampleSize = originalMaxSize / desiredMaxSize;

			originalBitmap = BitmapFactory.DecodeFile(path, options);

			// if no rotation, return
			if (angle == 0)
				return originalBitmap;
			
			var matrix = new Matrix();
			matrix.PostRotate(angle);

			var originalWidth = originalBitmap.Width;
			var originalHeight = originalBitmap.Height;

			// On an out-of-memory error, both sides are halved until a scaled copy fits, and the
			// rotation is retried. If halving reaches zero, the method returns null.
			while (originalWidth > 0 && originalHeight > 0)
			{
				try
				{
					var rotatedBitmap = Bitmap.CreateBitmap(originalBitmap, 0, 0, originalWidth, originalHeight, matrix, filter: false);
					originalBitmap.Recycle();
					originalBitmap.Dispose();

					return rotatedBitmap;
				}
				catch (Java.Lang.OutOfMemoryError)
				{
					// not enough memory for rotation, downscale the image and try again
					do
					{
						originalWidth = originalWidth / 2;
						originalHeight = originalHeight / 2;

						try
						{
							var tempBitmap = Bitmap.CreateScaledBitmap(originalBitmap, originalWidth, originalHeight, filter: false);
							originalBitmap.Recycle();
							originalBitmap.Dispose();
							originalBitmap = tempBitmap;
							break;
						}
						catch (Java.Lang.OutOfMemoryError)
						{
							continue;
						}
					} while (originalWidth > 0 && originalHeight > 0);
				}
			}

			return null;
		}

		#endregion

		#region WebView helper classes

		/// <summary>
		/// Web client that reports zoom changes, stores credentials found in page URLs, hands one
		/// custom URL scheme to the system, and answers authentication prompts from stored
		/// credentials.
		/// </summary>
		internal class WebViewClientEx : WebViewClient
		{
			public class WebViewScaleChangedArgs : EventArgs
			{
				public float OldScale { get; set; }

				public float NewScale { get; set; }
			}

			public event EventHandler<WebViewScaleChangedArgs> ScaleChanged;

			public WebViewClientEx()
			{
			}

			protected WebViewClientEx(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
			{
			}

			public override void OnScaleChanged(WebView view, float oldScale, float newScale)
			{
				base.OnScaleChanged(view, oldScale, newScale);
				var handler = ScaleChanged;
				if (handler != null)
					handler(this, new WebViewScaleChangedArgs 
					{ 
						OldScale = oldScale, 
						NewScale = newScale 
					});
			}

			public override void OnPageStarted(WebView view, string url, Bitmap favicon)
			{
				base.OnPageStarted(view, url, favicon);

				string authority, user, password;
				int port;
				if (ParseUrl(url, out authority, out port, out user, out password))
				{
					if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(password))
					{
						for (; ; )
						{
							view.SetHttpAuthUsernamePassword(authority, string.Empty, user, password);
							if (authority.Contains(':')) break;
							authority = authority + ":" + port;
						}
					}
				}
			}

			/// <summary>
			/// Returns false only when System.Uri rejects the URL, leaving null values and port -1.
			/// User info is split at colons, and only the first two parts are used.
			/// </summary>
			public static bool ParseUrl(string url, out string authority, out int port, out string user, out string password)
			{
				authority = user = null;
				password = null;
				port = -1;
				try
				{
					var uri = new System.Uri(url);
					authority = uri.Authority;
					port = uri.Port;

					var userInfo = uri.UserInfo;
					if (!string.IsNullOrEmpty(userInfo))
					{
						var parts = userInfo.Split(':');
						if (parts.Length > 0)
							user = parts[0];
						if (parts.Length > 1)
							password = parts[1];
					}
					return true;
				}
				catch
				{
				}
				return false;
			}

			/// <summary>
			/// URLs with this scheme are sent as a view intent to another activity, and true stops
			/// the web view from loading them itself.
			/// </summary>
			public override bool ShouldOverrideUrlLoading(WebView view, string url)
			{
				if (url.StartsWith("mobilecrm://", StringComparison.InvariantCultureIgnoreCase))
				{
					var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
					view.Context.StartActivity(intent);
					return true;
				}
				return base.ShouldOverrideUrlLoading(view, url);
			}

			/// <summary>
			/// Looks up credentials for the given realm, then retries with an empty realm, which is
			/// how SetCredentials stores them. If neither lookup finds a pair, it returns without
			/// calling the handler.
			/// </summary>
			public override void OnReceivedHttpAuthRequest(WebView view, HttpAuthHandler handler, string host, string realm)
			{
				for (; ; )
				{
					var userNamePassword = view.GetHttpAuthUsernamePassword(host, realm);
					if (userNamePassword != null && userNamePassword.Length >= 2)
					{
						handler.Proceed(userNamePassword[0], userNamePassword[1]);
						return;
					}
					if (string.IsNullOrEmpty(realm))
						break;
					realm = string.Empty;
				}
			}
		};

		/// <summary>
		/// Enables JavaScript, DOM storage, databases and script-opened windows. On JellyBean and
		/// later it also allows cross-file access from file URLs, which Load and ReloadDocument
		/// turn off again for plain documents.
		/// </summary>
		public class WebViewEx : WebView
		{
			public static string[] SupportedWebFiles = {".html", ".htm", ".xhtml"};

			public WebViewEx(Context context) : base(context)
			{
				WebSettings settings = Settings;
				if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.JellyBean)
				{
					settings.AllowUniversalAccessFromFileURLs = true;
					settings.AllowFileAccessFromFileURLs = true;
				}
				settings.DatabaseEnabled = true;
				settings.DomStorageEnabled = true;
				settings.JavaScriptEnabled = true;
				settings.JavaScriptCanOpenWindowsAutomatically = true;
			}

			protected WebViewEx(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
			{
			}

			/// <summary>
			/// On touch-down, parents are asked not to intercept, so the rest of the gesture, such
			/// as a scroll, stays with the page.
			/// </summary>
			public override bool OnTouchEvent(MotionEvent e)
			{
				if (e.Action == MotionEventActions.Down)
				{
					RequestDisallowInterceptTouchEvent(true);
				}
				return base.OnTouchEvent(e);
			}

			public void FixFileUrl(ref string fileName)
			{
				// Android <4.1 can't load file uri with query parameters, we need to remove query params
				if (fileName.StartsWith("file:", StringComparison.OrdinalIgnoreCase) &&
				    (int) Build.VERSION.SdkInt < (int) BuildVersionCodes.JellyBean)
				{
					var queryParamStart = fileName.IndexOf('?');
					if (queryParamStart >= 0)
						fileName = fileName.Substring(0, queryParamStart);
				}
			}
		}

		internal class WebChromeClientEx : WebChromeClient
		{
			public WebChromeClientEx()
			{
			}

			protected WebChromeClientEx(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
			{
			}

			/// <summary>
			/// Writes each page console message to the debug log as "message @ line: source", and
			/// returns true so the message counts as handled.
			/// </summary>
			public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
			{
				Log.Debug("WebView", string.Format("{0} @ {1}: {2}", consoleMessage.Message(), consoleMessage.LineNumber(), consoleMessage.SourceId()));
				return true;
			}
		}

		#endregion
	}
}
