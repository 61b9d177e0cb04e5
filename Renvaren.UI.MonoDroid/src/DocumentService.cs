/*
 * Collects a document from the camera, the gallery, the sound and video recorders, the system
 * content picker, the clipboard, the newest photo in the media store, or an in-app file browser.
 * It copies each result into a private temp folder and raises DocumentReady with the copy's path
 * and MIME type; null values mean nothing was obtained. ExecuteAction checks permissions first,
 * and handlers subscribe to the activity's ActivityResult event just before launching an intent,
 * then unsubscribe when the result arrives. Temp file names are tracked in _tmpFiles and deleted
 * by Clear on disposal, while the static constructor wipes temp folders left by earlier runs. The
 * class also prints images, PDFs and HTML, rotates and downsizes captured photos, and puts files
 * or text on the clipboard.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Java.Net;
using Java.Util;
using Java.Text;
using Java.Security;

using Android;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Media;
using Android.Webkit;
using Android.Provider;
using Android.Graphics;
using Android.Database;
using Android.Widget;

using Path = System.IO.Path;

namespace Renvaren.UI.MonoDroid
{
	public class DocumentService : IDocumentService, IDisposable
	{
		/// <summary>
		/// Holds a WebView that PrintDocument creates itself, so the view stays referenced while
		/// its page loads and prints; it is released in Dispose(bool).
		/// </summary>
		private WebView m_webView;
		/// <summary>
		/// Runs once before the type is first used. It deletes the external and internal temp
		/// roots, plus every sibling folder whose name starts with the root's name, such as a
		/// suffixed root chosen by GetTmpRoot.
		/// </summary>
		static DocumentService()
		{
			string externalCacheDirStr = ExternalStorageDocTmpPath;
			if (externalCacheDirStr != null)
				SafeDeleteDirectory(externalCacheDirStr, true);
			string internalCacheDirStr = Path.Combine(Path.GetTempPath(), DocTmpFolderName);
			SafeDeleteDirectory(internalCacheDirStr, true);
		}
		/// <summary>
		/// Serves as the folder name under both the external cache and the process temp path, and
		/// as the name prefix that SafeDeleteDirectory matches.
		/// </summary>
		private const string DocTmpFolderName = "$DocTmp";
		/// <summary>
		/// Base name for the file that CopyDataToClipboard writes; a later copy with the same
		/// extension overwrites the earlier one.
		/// </summary>
		private string ClipboardImageName = "renvarenClipboardFile";

		private BaseActivity _activity;
		private string _tmpRoot;
		/// <summary>
		/// Static, so once one instance picks a suffix, every later GetTmpRoot call in the process
		/// tries the suffixed path first.
		/// </summary>
		private static string _rootSuffix = String.Empty;
		/// <summary>
		/// Holds names relative to the temp root, not full paths; Clear joins each one with
		/// GetTmpRoot before deleting it.
		/// </summary>
		private List<string> _tmpFiles = new List<string>();
		/// <summary>
		/// Full path of the empty file given to the camera as its output target. ShowImagePicker
		/// sets it, and activity_ActivityResult consumes it or deletes it.
		/// </summary>
		private string _fileBeingCaptured;
		/// <summary>
		/// Both tables are indexed by (int)MaxImageSize and read as a pair: index 2 limits to
		/// 1024x768. Index 0 holds int.MaxValue, so ResizeImage never scales for size there and
		/// only rotates.
		/// </summary>
		private static readonly int[] MaxImageSizeToWidthMap = { int.MaxValue, 640, 1024, 1600, 2048, 2592 };
		private static readonly int[] MaxImageSizeToHeightMap = { int.MaxValue, 480, 768, 1200, 1536, 1936 };

		public DocumentService(IForm form, BaseActivity activity)
		{
			Form = form;
			_activity = activity;
			MaxImageSize = Renvaren.UI.Platform.MaxImageSize;
			AllowChooseVideo = true;
			// Called here so the temp root folder is chosen and created before the first capture
			// or copy needs it.
			GetTmpRoot();
		}

		private static bool IsDocumentServiceRequest(int requestCode)
		{
			// The range check depends on the numeric order of the RequestCodes constants, not on a
			// list of codes.
			return requestCode >= RequestCodes.CapturePhoto && requestCode <= RequestCodes.RecordVideo;
		}

		~DocumentService()
		{
			// The finalizer runs the same cleanup as Dispose(true): it releases the web view and
			// removes tracked temp files.
			Dispose(false);
		}
		protected virtual void Dispose(bool disposing)
		{
			if (m_webView != null)
			{
				 m_webView.Dispose();
				 m_webView = null;
			}
			Clear();
		}
		public void Dispose()
		{
			// IsDisposed is set before cleanup runs; SuppressFinalize keeps the finalizer from
			// repeating the same work.
			IsDisposed = true;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public IForm Form { get; set; }
		public MaximumImageSize MaxImageSize { get; set; }
		Quality IDocumentService.RecordQuality { get; set; }
		public bool AllowChooseVideo { get; set; }
		public bool AllowMultipleFiles { get; set; }
		#region IDocumentService Members

		/// <summary>
		/// Raised once per file when several are picked, and raised with a null path and MIME type
		/// when an action yields nothing.
		/// </summary>
		public event EventHandler<DocumentReadyEventArgs> DocumentReady;
		private void OnDocumentReady(string path, string mimeType)
		{
			if (DocumentReady != null)
				DocumentReady(this, new DocumentReadyEventArgs(path, mimeType, null));
		}

		public bool IsDisposed { get; set; }

		#endregion

		public static bool IsExternalStorageMounted()
		{
			// Only the exact "mounted" state counts; read-only and other states report false.
			return (String.Compare(Android.OS.Environment.ExternalStorageState, Android.OS.Environment.MEDIA_MOUNTED) == 0);
		}
		private static string ExternalStorageDocTmpPath
		{
			get
			{
				// Returning null here makes GetTmpRoot and the static constructor fall back to the
				// process temp directory.
				if (!IsExternalStorageMounted())
					return null;
				return Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Android/data", Platform.PackageName, "cache", DocTmpFolderName);
			}
		}
		public static bool IsHtmlDocument(string fileName, string mimeType)
		{
			// Because && binds tighter than ||, either test is enough on its own: a matching web
			// extension, or a MIME type such as "text/html".
			return (fileName != null && DocumentView.WebViewEx.SupportedWebFiles.Any(x => fileName.EndsWith(x, StringComparison.OrdinalIgnoreCase)) ||
				(mimeType != null && mimeType.Contains("html")));
		}

		public static bool IsPdfDocument(string fileName, string mimeType)
		{
			// True for a ".pdf" name in any case, or for any MIME type containing "pdf", such as
			// "application/pdf".
			return (fileName != null && fileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) || (mimeType != null && mimeType.Contains("pdf")));
		}

		public static DocumentAction QueryEmptyActions(Context context)
		{
			// These actions are always offered. Multi-photo picking is added from API 18, and
			// capture only when external storage is mounted.
			DocumentAction ret = DocumentAction.SelectPhoto | DocumentAction.SelectFile | DocumentAction.RecordAudio | DocumentAction.RecordVideo | DocumentAction.UseLastPhotoTaken | DocumentAction.LoadFrom | DocumentAction.LoadFromMultiple;
			if ((int)Build.VERSION.SdkInt >= 18)
				ret |= DocumentAction.SelectMultiplePhotos;
			if (IsExternalStorageMounted())
				ret |= DocumentAction.CapturePhoto;
			var clipMgr = GetClipboardManager(context);
			// Paste is offered only when the first clip item has a URI that is either file-scheme
			// or has a type the content resolver reports.
			if (clipMgr != null && clipMgr.HasPrimaryClip)
			{
				var item = clipMgr.PrimaryClip;
				if (item != null && item.ItemCount > 0)
				{
					using (var i = item.GetItemAt(0))
					using (var uri = i.Uri)
						if (uri != null && (uri.Scheme.Equals("file", StringComparison.OrdinalIgnoreCase) ||
							BaseActivity.Instance.ContentResolver.GetType(uri) != null))
							ret |= DocumentAction.Paste;
				}
			}
			return ret;
		}

		public DocumentAction QueryActions()
		{
			return QueryEmptyActions(_activity);
		}

		/// <summary>
		/// Every branch asks for its permissions first and continues only inside the callback when
		/// all of them were granted. A denial raises nothing, while an unlisted action raises an
		/// empty DocumentReady at once.
		/// </summary>
		public void ExecuteAction(DocumentAction action)
		{
			switch (action)
			{
			case DocumentAction.CapturePhoto:
			case DocumentAction.SelectPhoto:
			case DocumentAction.SelectMultiplePhotos:
				BaseActivity.Instance.CheckPermissions(new[] { Manifest.Permission.Camera, Manifest.Permission.ReadExternalStorage }, 
					(string[] permissions, Android.Content.PM.Permission[] Result) =>
				{
					// Two permissions were requested, so both results must be Granted before the
					// picker or camera is opened.
					if (Result.Length == 2 && Result[0] == Android.Content.PM.Permission.Granted && Result[1] == Android.Content.PM.Permission.Granted)
						ShowImagePicker(action);
				});
				break;
			case DocumentAction.UseLastPhotoTaken:
				BaseActivity.Instance.CheckPermissions(new[] { Manifest.Permission.ReadExternalStorage },
					(string[] permissions, Android.Content.PM.Permission[] Result) =>
				{
					if (Result[0] == Android.Content.PM.Permission.Granted)
						SetLastPhotoTaken();	  
				});
				break;
			case DocumentAction.RecordAudio:
				BaseActivity.Instance.CheckPermissions(new[] { Manifest.Permission.ReadExternalStorage },
					(string[] permissions, Android.Content.PM.Permission[] Result) =>
				{
					if(Result[0] == Android.Content.PM.Permission.Granted)
						StartActivity(MediaStore.Audio.Media.RecordSoundAction, RequestCodes.RecordAudio);
				});
				break;
			case DocumentAction.RecordVideo:
				BaseActivity.Instance.CheckPermissions(new[] { Manifest.Permission.Camera, Manifest.Permission.ReadExternalStorage },
					(string[] permissions, Android.Content.PM.Permission[] Result) =>
				{
					if (Result.Length == 2 && Result[0] == Android.Content.PM.Permission.Granted && Result[1] == Android.Content.PM.Permission.Granted)
						StartActivity(MediaStore.ActionVideoCapture, RequestCodes.RecordVideo);
				});
				break;
			case DocumentAction.SelectFile:
				BaseActivity.Instance.CheckPermissions(new[] { Manifest.Permission.ReadExternalStorage },
					(string[] permissions, Android.Content.PM.Permission[] Result) =>
				{
					if (Result[0] == Android.Content.PM.Permission.Granted)
					{
						// A new selector is created for each request; its handler detaches itself
						// when Done fires.
						FileSelector fileSelector = new FileSelector(_activity);
						fileSelector.Done += fileSelector_FileSelected;
						fileSelector.Show();
					}
				});
				break;
			case DocumentAction.Paste:
				BaseActivity.Instance.CheckPermissions(new[] { Manifest.Permission.ReadExternalStorage },
					(string[] permissions, Android.Content.PM.Permission[] Result) =>
				{
					if (Result[0] == Android.Content.PM.Permission.Granted)
						PasteFromClipboard();
				});
				break;
			case DocumentAction.LoadFrom:
			case DocumentAction.LoadFromMultiple:
				BaseActivity.Instance.CheckPermissions(new[] { Manifest.Permission.ReadExternalStorage },
					(string[] permissions, Android.Content.PM.Permission[] Result) =>
					{
						if (Result[0] == Android.Content.PM.Permission.Granted)
						{
							// ACTION_GET_CONTENT with any type and the openable category, so every
							// returned URI can be read through OpenInputStream.
							Intent intent = new Intent(Intent.ActionGetContent);
							intent.SetType("*/*");
							Intent.CreateChooser(intent, "*/*");
							intent.AddCategory(Intent.CategoryOpenable);
							if (action == DocumentAction.LoadFromMultiple)
								intent.PutExtra(Intent.ExtraAllowMultiple, true);
							// Subscribing before the launch means the result cannot be missed. The
							// handler does not check the request code, so it processes the first
							// result that arrives.
							_activity.ActivityResult += OnOpenFromActivityResult;
							_activity.StartActivityForResult(intent, RequestCodes.OpenDocument);
						}
					});
				break;
			default:
				OnDocumentReady(null, null);
				break;
			}
		}

		/// <summary>
		/// A single pick arrives in Data.Data and a multiple pick in ClipData. Each readable item
		/// is copied to a temp file and raised separately. A null intent, as on cancel, returns
		/// without raising anything.
		/// </summary>
		void OnOpenFromActivityResult(object sender, BaseActivity.ActivityResultEventArgs args)
		{
			_activity.ActivityResult -= OnOpenFromActivityResult;
			if (args.Data == null) return;
			var contRes = _activity.ContentResolver;
			if (args.Data.Data != null)
			{
				Android.Net.Uri uri = args.Data.Data;
				if (uri != null && !String.IsNullOrEmpty(uri.ToString()))
				{
					string mimeType = contRes.GetType(uri);
					string path = GetFileURLfromURI(uri);
					if (!String.IsNullOrEmpty(path)) OnDocumentReady(path, mimeType);
				}
			}
			else if (args.Data.ClipData != null)
			{
				var clip = args.Data.ClipData;
				for (int i = 0; i < clip.ItemCount; i++)
				{
					var item = clip.GetItemAt(i);
					Android.Net.Uri uri = item.Uri;
					if (uri != null && !String.IsNullOrEmpty(uri.ToString()))
					{
						String mimeType = contRes.GetType(uri);
						string path = GetFileURLfromURI(item.Uri);
						if (!String.IsNullOrEmpty(path)) OnDocumentReady(path, mimeType);
					}
				}
			}
		}
		/// <summary>
		/// Reads DISPLAY_NAME from the first row the provider returns, then copies the URI's stream
		/// into a temp file of that name. It returns the local temp path, or null when the name is
		/// empty.
		/// </summary>
		public string GetFileURLfromURI(Android.Net.Uri uri)
		{
			var contRes = _activity.ContentResolver;
			using (ICursor cursor = contRes.Query(uri, null, null, null, null))
			{
				int columnIndex = cursor.GetColumnIndex(MediaStore.MediaColumns.DisplayName);
				cursor.MoveToFirst();
				String fileName = cursor.GetString(columnIndex);
				if (!String.IsNullOrEmpty(fileName))
				{
					return CreateTempFile(fileName, contRes.OpenInputStream(uri));
				}
			}
			return null;
		}

		public void CopyDataToClipboard(string fileName, Stream stream, string mimeType)
		{
			// The original name is URL-encoded so it can travel as a query parameter in the
			// clipboard URI that PasteFromClipboard parses.
			string encodedFilename = Java.Net.URLEncoder.Encode(fileName);
			// Keeps only the extension of the given name: "report.pdf" becomes
			// "renvarenClipboardFile.pdf" inside the temp root.
			string fullPath = Path.Combine(GetTmpRoot(), ClipboardImageName + Path.GetExtension(fileName));
			using (var fileStream = File.Open(fullPath, FileMode.Create))
			{
				stream.CopyTo(fileStream);
			}
			CopyToClipboard(_activity, fullPath, mimeType, encodedFilename);
		}

		public static void CopyToClipboard(Android.App.Activity activity, string fullPath, string mimeType, string fileName)
		{
			ClipboardManager cbMgr = GetClipboardManager(activity);
			if (cbMgr != null)
			{
				if ((int)Build.VERSION.SdkInt < 24) //Android 6,5
				{
					using (var uri = Android.Net.Uri.Parse("file://" + fullPath + "?mimeType=" + mimeType + "&fileName=" + fileName))
					using (var clip = ClipData.NewUri(activity.ContentResolver, "clipBoardImage", uri))
					{
						cbMgr.PrimaryClip = clip;
					}
				}
				else //Android 7
				{
					using (var file = new Java.IO.File(fullPath))
					using (var uri = Android.Support.V4.Content.FileProvider.GetUriForFile(activity, activity.Application.PackageName + ".provider", file))
					using (var clip = ClipData.NewUri(activity.ContentResolver, "clipBoardImage", uri))
					{
						cbMgr.PrimaryClip = clip;
					}
				}
			}
		}

		public static ClipboardManager GetClipboardManager(Context context)
		{
			return (ClipboardManager)context.GetSystemService(Context.ClipboardService);
		}

		public static void CopyTextToClipboard(Context context, string text)
		{
			ClipboardManager cbMgr = GetClipboardManager(context);
			if (cbMgr != null)
			{
				using (var clip = ClipData.NewPlainText("clipBoardText", text))
					cbMgr.PrimaryClip = clip;
			}
		}

		/// <summary>
		/// Printing starts only after the page has loaded. On API 21 and later the adapter receives
		/// the URL as its document name.
		/// </summary>
		private class WebViewClientEx : WebViewClient
		{
			public override void OnPageFinished(WebView view, string url)
			{
				Android.Print.PrintManager printManager = view.Context.GetSystemService(Context.PrintService) as Android.Print.PrintManager;
				if (printManager != null)
				{
					var adapter = (int)Build.VERSION.SdkInt >= 21 ? view.CreatePrintDocumentAdapter(url) : view.CreatePrintDocumentAdapter();
					printManager.Print(url, adapter, null);
				}
			}
		}

		/// <summary>
		/// Hands the PDF bytes to the print service unchanged. No rendering or page splitting
		/// happens here.
		/// </summary>
		private class PrintPdfAdapter : Android.Print.PrintDocumentAdapter
		{
			private string m_fileName;

			public PrintPdfAdapter(string fileName)
			{
				m_fileName = fileName;
			}

			public override void OnLayout(Android.Print.PrintAttributes oldAttributes, Android.Print.PrintAttributes newAttributes, Android.OS.CancellationSignal cancellationSignal, Android.Print.PrintDocumentAdapter.LayoutResultCallback callback, Bundle extras)
			{
				if (cancellationSignal.IsCanceled)
				{
					callback.OnLayoutCancelled();
					return;
				}
				Android.Print.PrintDocumentInfo info = new Android.Print.PrintDocumentInfo.Builder(m_fileName)
					.SetContentType(Android.Print.PrintContentType.Document)
					.SetPageCount(-1)
					.Build();
				// Passing true reports that the layout changed, which makes the print service call
				// OnWrite.
				callback.OnLayoutFinished(info, true);
			}

			public override void OnWrite(Android.Print.PageRange[] pages, ParcelFileDescriptor destination, Android.OS.CancellationSignal cancellationSignal, Android.Print.PrintDocumentAdapter.WriteResultCallback callback)
			{
				Java.IO.OutputStream output = null;
				try
				{
					output = new Java.IO.FileOutputStream(destination.FileDescriptor);
					using (var input = new FileStream(m_fileName, FileMode.Open, FileAccess.Read))
					{
						// Copies the file in 64 KB chunks straight into the destination
						// descriptor.
						byte[] buffer = new byte[65536];
						int read;
						while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
						{
							output.Write(buffer, 0, read);
						}
					}
					// Reports all pages as written, whatever ranges were requested, because the
					// whole file is always sent.
					callback.OnWriteFinished(new Android.Print.PageRange[] { Android.Print.PageRange.AllPages });
				}
				catch (FileNotFoundException e)
				{
					// Rethrows with a prefix added to the message; the original exception object
					// is not attached.
					throw new FileNotFoundException("Print file not found. \n" + e.Message);
				}
				finally
				{
					output.Close();
				}
			}

			public override void OnFinish()
			{
				// Disposes the managed wrapper once the print job is finished with the adapter.
				base.Dispose();
			}
		}

		/// <summary>
		/// A private helper that shares its name with Android.Print.PrintManager. For that reason
		/// the code names the framework class by its full name everywhere.
		/// </summary>
		private static class PrintManager
		{
			public static void PrintWebView(WebView webView, string filePath, string jobName)
			{
				webView.SetWebViewClient(new WebViewClientEx());
				filePath = filePath.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? filePath : "file://" + filePath;
				webView.LoadUrl(filePath);
			}

			public static void PrintBitmap(Context context, string filePath, string jobName, bool landscape = false)
			{
				// A file that cannot be decoded yields null, and nothing is printed.
				Bitmap bitmap = BitmapFactory.DecodeFile(filePath);
				if (bitmap != null)
					PrintBitmap(context, bitmap, jobName, landscape);
			}

			public static void PrintBitmap(Context context, Bitmap image, string jobName, bool landscape = false)
			{
				Android.Support.V4.Print.PrintHelper printHelper = new Android.Support.V4.Print.PrintHelper(context);
				if (String.IsNullOrEmpty(jobName))
					jobName = "MobileCRM bitmap image";
				printHelper.ScaleMode = Android.Support.V4.Print.PrintHelper.ScaleModeFit;
				printHelper.Orientation = landscape ? Android.Support.V4.Print.PrintHelper.OrientationLandscape : 0;
				printHelper.PrintBitmap(jobName, image);
			}

			public static void PrintPDF(Context context, string filePath, string jobName)
			{
				Android.Print.PrintManager printManager = context.GetSystemService(Context.PrintService) as Android.Print.PrintManager;
				if (printManager != null)
				{
					PrintPdfAdapter fda = new PrintPdfAdapter(filePath);
					printManager.Print(filePath, fda, null);
				}
			}
			public static bool IsImage(string name)
			{
				// Decides only by extension against DocumentView.SupportedImages; the file is not
				// opened.
				return (!String.IsNullOrEmpty(name) && DocumentView.SupportedImages.Any(ext => name.EndsWith(ext, StringComparison.OrdinalIgnoreCase)));
			}
		}

		/// <summary>
		/// The type is picked in a fixed order: image by extension, then PDF, then HTML; anything
		/// else does nothing. For HTML without a web view, a new one is created, kept in m_webView,
		/// and printed once loading ends. An existing web view prints its current content at once.
		/// </summary>
		public void PrintDocument(WebView webView, string filePath, string mimeType, string jobName, bool landscape = false)
		{
			if(PrintManager.IsImage(filePath))
				PrintManager.PrintBitmap(_activity, filePath, jobName, landscape);
			else if(IsPdfDocument(filePath, mimeType))
				PrintManager.PrintPDF(_activity, filePath, jobName);
			else if((IsHtmlDocument(filePath, mimeType)))
			{
				if (DocumentView.CanPrintWebView())
				{
					if (webView == null)
					{
						webView = new WebView(_activity);
						m_webView = webView;
						PrintManager.PrintWebView(webView, filePath, jobName);
					}
					else
					{
						Android.Print.PrintManager printManager = webView.Context.GetSystemService(Context.PrintService) as Android.Print.PrintManager;
						if (printManager != null)
						{
							var adapter = (int)Build.VERSION.SdkInt >= 21 ? webView.CreatePrintDocumentAdapter(filePath) : webView.CreatePrintDocumentAdapter();
							printManager.Print(filePath, adapter, null);
						}
					}
				}
			}
		}

		public void PrintDocument(Android.Graphics.Bitmap bitmap, string jobName, bool landscape = false)
		{
			if(bitmap != null)
				PrintManager.PrintBitmap(_activity, bitmap, jobName, landscape);
		}

		public void PrintDocument(string filePath, string jobName, bool landscape = false)
		{
			// With no web view and no MIME type, HTML files take the path that creates a new
			// WebView, and PDFs must then be recognised by extension.
			PrintDocument(null, filePath, null, jobName, landscape);
		}

		/// <summary>
		/// Reads the EXIF orientation and the image bounds without decoding pixels. Width and
		/// height are swapped for 90/270 so the limits apply to the upright image. It returns false
		/// without touching the file when the image fits and needs no 90 or 270 turn, so a fitting
		/// 180-degree image is left as it is.
		/// </summary>
		public bool ResizeImage(string filePath, int maxWidth, int maxHeight)
		{
			var exif = new ExifInterface(filePath);
			int orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, ExifInterface.OrientationNormal);
			BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
			Bitmap bmp = BitmapFactory.DecodeFile(filePath, options);
			int width, height;
			bool rotate = (orientation == ExifInterface.Orientation90)
				|| (orientation == ExifInterface.Orientation270);

			if (rotate)
			{
				width = options.OutHeight;
				height = options.OutWidth;
			}
			else
			{
				width = options.OutWidth;
				height = options.OutHeight;
			}

			options.InJustDecodeBounds = false;

			// Scaling is done through density. For 2592x1936 into 1024x768: 640*1024/2592=252 and
			// 640*768/1936=253, so the target is 252 and the decode gives about 1020x762. Integer
			// division keeps the result at or under the limit.
			if (width > maxWidth || height > maxHeight)
			{
				options.InScaled = true;
				options.InDensity = 640;
				options.InTargetDensity = Math.Min(640 * maxWidth / width, 640 * maxHeight / height);
			}
			else if(!rotate)
			{
				return false;
			}


			// The second decode loads the pixels using the scaled density set above, or at full
			// size when only rotation is needed.
			bmp = BitmapFactory.DecodeFile(filePath, options);

			Matrix matrix = new Matrix();

			bool validJpeg = false;

			switch (orientation)
			{
				case ExifInterface.Orientation90:
					matrix.PostRotate(90);
					break;
				case ExifInterface.Orientation180:
					matrix.PostRotate(180);
					break;
				case ExifInterface.Orientation270:
					matrix.PostRotate(270);
					break;
				// Normal, 180 and other orientations with no rotation case here only write back
				// the scaled bitmap. For 180, rotation happens through the matrix below.
				default:
					validJpeg = ReplaceImage(filePath, bmp);
					bmp.Recycle();
					bmp.Dispose();
					return validJpeg;
			}

			int w = bmp.Width;
			int h = bmp.Height;
			// If rotation runs out of memory, both sides are halved and a plain scaled copy is
			// made. The outer loop then retries the rotation on that smaller copy, so 4000x3000
			// becomes 2000x1500 before the next attempt. The loops end when either side reaches 0.
			while (w > 0 && h > 0)
			{
				try
				{
					Bitmap b = Bitmap.CreateBitmap(bmp, 0, 0, w, h, matrix, false);
					bmp.Recycle();
					bmp.Dispose();
					bmp = b;
					break;
				}
				catch (Java.Lang.OutOfMemoryError)
				{
					do
					{
						w /= 2; 
						h /= 2;
						try
						{
							Bitmap b = Bitmap.CreateScaledBitmap(bmp, w, h, false);
							bmp.Recycle();
							bmp.Dispose();
							bmp = b;
							break;
						}
						catch (Java.Lang.OutOfMemoryError)
						{
						}
					} while (w > 0 && h > 0);
				}
			}

			if (bmp != null)
			{
				validJpeg = ReplaceImage(filePath, bmp);
				bmp.Recycle();
				bmp.Dispose();
			}
			return validJpeg;
		}

		private static bool ReplaceImage(string path, Bitmap bmp)
		{
			try
			{
				string fileExt = Path.GetExtension(path);
				// Files named .png, .gif or .bmp are written as PNG and everything else as JPEG at
				// quality 90. The file keeps its original extension.
				Bitmap.CompressFormat format = (String.Compare(fileExt, ".png", true) == 0 || String.Compare(fileExt, ".gif", true) == 0 || String.Compare(fileExt, ".bmp", true) == 0) ?
					Bitmap.CompressFormat.Png : Bitmap.CompressFormat.Jpeg;
				//replace sourcefile in temp folder
				string tmpPath = path + ".tmp";
				// The new image is fully written to "<path>.tmp" before the original is deleted
				// and replaced. Any exception yields false.
				using (var stream = File.Open(tmpPath, FileMode.Create))
				{
					bmp.Compress(format, 90, stream);
				}
				File.Delete(path);
				File.Move(tmpPath, path);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Recomputed when unset or when the folder has vanished, and preferring the external
		/// cache. If the folder cannot be created, a random suffix is appended and the loop
		/// retries, e.g. "$DocTmp1A2B".
		/// </summary>
		private string GetTmpRoot()
		{
			if (_tmpRoot == null || !Directory.Exists(_tmpRoot))
			{
				_tmpRoot = ExternalStorageDocTmpPath ?? Path.Combine(Path.GetTempPath(), DocTmpFolderName);

				while (true)
				{
					string path = String.IsNullOrEmpty(_rootSuffix) ? _tmpRoot : _tmpRoot + _rootSuffix;
					using (var tmpRootDir = new Java.IO.File(path))
					{
						if (tmpRootDir.Exists() || tmpRootDir.Mkdirs())
						{
							_tmpRoot = path;
							break;
						}

						// new root; after a suffixed attempt fails, the process temp folder is
						// tried, and if that fails too the path is returned as it is
						if (!String.IsNullOrEmpty(_rootSuffix))
						{
							string internalRoot = Path.Combine(Path.GetTempPath(), DocTmpFolderName);
							if (_tmpRoot == internalRoot)
							{
								_tmpRoot = path;
								break;
							}
							_tmpRoot = internalRoot;
						}
						// TickCount % 0xFFFF falls in 0..65534 and prints as at least four hex
						// digits. After TickCount wraps negative, the remainder is negative and
						// "X4" prints eight hex digits of its two's complement.
						_rootSuffix = (System.Environment.TickCount % 0xFFFF).ToString("X4");
					}
				}
			}
			return _tmpRoot;
		}

		/// <summary>
		/// An empty name becomes "tmp". A name containing "/" is treated as a path: an existing
		/// file paired with a FileStream is returned as-is, without copying or tracking. Otherwise
		/// only the last segment is kept. A null stream creates an empty file, which the camera
		/// capture relies on.
		/// </summary>
		internal string CreateTempFile(string fileName, Stream stream)
		{
			if (String.IsNullOrEmpty(fileName))
			{
				fileName = "tmp";
			}
			else if(fileName.Contains("/"))
			{
				if (File.Exists(fileName) && stream is FileStream)
					return fileName;
				// source doesn't fit to us, take only the file name
				fileName = Path.GetFileName(fileName);
			}

			// The name is passed by ref, so _tmpFiles records the sanitized and possibly suffixed
			// name that was actually written.
			string fullCachePath = GetUniqueFilePath(ref fileName);
			_tmpFiles.Add(fileName);

			using (var fileStream = File.Create(fullCachePath))
			{
				if (stream != null)
					stream.CopyTo(fileStream);
			}

			return fullCachePath;
		}

		private string GetUniqueFilePath(ref string fileName)
		{
			// The extension position is fixed before sanitizing. Replacing characters keeps the
			// length the same, so the index stays valid.
			int extInd = fileName.LastIndexOf(".");
			if (extInd < 0)
				extInd = fileName.Length;

			char[] invalidChars = Path.GetInvalidFileNameChars();
			int invalidIndex;
			while ((invalidIndex = fileName.IndexOfAny(invalidChars)) >= 0)
			{
				fileName = fileName.Replace(fileName[invalidIndex], '_');
			}

			while (true)
			{
				string resultPath = Path.Combine(GetTmpRoot(), fileName);
				if (!File.Exists(resultPath))
					return resultPath;
				
				// A hex tick value is inserted before the extension until the name is free:
				// "photo.jpg" becomes "photo3F2A.jpg". Repeated clashes insert at the same index,
				// so suffixes stack as "photo3F2B3F2A.jpg".
				fileName = fileName.Insert(extInd, (System.Environment.TickCount & 0xFFFF).ToString("X"));
			}
		}

		internal void Clear()
		{
			// A freshly built delegate with the same target and method removes the matching
			// subscription, so a pending picker result is no longer handled after Clear.
			_activity.ActivityResult -= new EventHandler<BaseActivity.ActivityResultEventArgs>(activity_ActivityResult);

			foreach (string fileName in _tmpFiles)
			{
				string fullCachePath = Path.Combine(GetTmpRoot(), fileName);
				try
				{
					File.Delete(fullCachePath);
					// try also delete all previously created folders
					int ind;
					string fn = fileName;
					// Walks the relative name from its deepest folder outward, deleting each one.
					// Directory.Delete throws on a non-empty folder, which the empty catch
					// swallows.
					while ((ind = fn.LastIndexOf("/")) > 0)
					{
						fn = fn.Substring(0, ind);
						fullCachePath = Path.Combine(GetTmpRoot(), fn);
						Directory.Delete(fullCachePath);
					}
				}
				catch
				{
				}
			}
			_tmpFiles.Clear();
		}

		private void SetLastPhotoTaken()
		{
			// The projection order fixes the indexes used below: 1 is DATA, 2 is DISPLAY_NAME, 4
			// is MIME_TYPE.
			string[] columns = {
				MediaStore.Images.ImageColumns.Id, MediaStore.Images.ImageColumns.Data, MediaStore.Images.ImageColumns.DisplayName, MediaStore.Images.ImageColumns.DateTaken, 
				MediaStore.Images.ImageColumns.MimeType
			};
			// Rows are sorted newest DATE_TAKEN first. The loop takes the first row whose DATA
			// path exists on disk, copies it, and raises it; if no row qualifies, it raises nulls.
			using (var cursor = _activity.ContentResolver.Query(MediaStore.Images.Media.ExternalContentUri, columns, null, null, MediaStore.Images.ImageColumns.DateTaken + " DESC"))
			{
				if (cursor != null)
				{
					if (cursor.MoveToFirst())
					{
						do
						{
							string path = cursor.GetString(1);
							string fileName = cursor.GetString(2);
							if (String.IsNullOrEmpty(fileName))
								fileName = Path.GetFileName(path);
							if (!String.IsNullOrEmpty(path) && File.Exists(path))
							{
								using (Stream stream = File.OpenRead(path))
								{
									path = CreateTempFile(fileName, stream);
								}
								string mimeType = cursor.GetString(4);
								// The cursor is closed before raising because the method returns
								// right after; the using block then disposes it.
								cursor.Close();
								OnDocumentReady(path, mimeType);
								return;
							}
						} while (cursor.MoveToNext());
					}
					cursor.Close();
				}
				OnDocumentReady(null, null);
			}
		}

		private void ShowImagePicker(DocumentAction action)
		{
			if (_activity != null)
			{
				try
				{
					Intent intent;
					if (action == DocumentAction.CapturePhoto)
					{
						string fileName = "img_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".jpg";
						_fileBeingCaptured = CreateTempFile(fileName, null);
						using (var file = new Java.IO.File(_fileBeingCaptured))
						{
							intent = new Intent(MediaStore.ActionImageCapture);
							Android.Net.Uri uri;
							if ((int)Build.VERSION.SdkInt < 24) //Android 6,5
							{
								uri = Android.Net.Uri.FromFile(file);
							}
							else //Android 7
							{
                                uri = Android.Support.V4.Content.FileProvider.GetUriForFile(_activity, _activity.Application.PackageName + ".provider", file);
                                // From API 24 the camera gets a FileProvider URI plus a write
                                // grant, since it runs in another process.
                                intent.SetFlags(ActivityFlags.GrantWriteUriPermission);
							}
							intent.PutExtra(MediaStore.ExtraOutput, uri);
                            // From API 21 the URI is also put in ClipData, so the grant flag
                            // covers the EXTRA_OUTPUT URI.
                            if ((int)Build.VERSION.SdkInt >= 21)
                                intent.ClipData = ClipData.NewRawUri((string)null, uri);
                            uri.Dispose();
							
						}
					}
					else
					{
						intent = new Intent(Intent.ActionPick);
						if (action == DocumentAction.SelectMultiplePhotos)
							intent.PutExtra(Intent.ExtraAllowMultiple, true);

						intent.SetType("image/*");
					}

					// Subscribed before the launch; activity_ActivityResult removes it when a
					// result in its range comes back.
					_activity.ActivityResult += new EventHandler<BaseActivity.ActivityResultEventArgs>(activity_ActivityResult);
					int reqCode;
					if (action == DocumentAction.CapturePhoto) reqCode = RequestCodes.CapturePhoto;
					else if (action == DocumentAction.SelectPhoto) reqCode = RequestCodes.ChoosePhoto;
					else reqCode = RequestCodes.ChooseMultiplePhoto;
					_activity.StartActivityForResult(intent, reqCode);
				}
				catch
				{
					Form.MessageBox(null, "Unable to retrieve image", true, "Ok", null);
				}
			}
		}

		/// <summary>
		/// Only the first clip item is used. A file URI is read with the query hints that
		/// CopyToClipboard adds. A content URI with a known type prefers its DATA column path, and
		/// otherwise copies the stream under DISPLAY_NAME. Every other outcome ends in an empty
		/// DocumentReady.
		/// </summary>
		private void PasteFromClipboard()
		{
			ClipboardManager cbMgr = GetClipboardManager(_activity);
			if (cbMgr != null && cbMgr.HasPrimaryClip)
			{
				var item = cbMgr.PrimaryClip;
				if (item.ItemCount > 0)
				{
					using (var i = item.GetItemAt(0))
					using (var uri = i.Uri)
					{
						if (uri != null)
						{
							var contRes = _activity.ContentResolver;
							string mimeType = contRes.GetType(uri);
							if (uri.Scheme.Equals("file", StringComparison.OrdinalIgnoreCase))
							{
								// A type from the resolver wins. Otherwise the mimeType query
								// parameter written below API 24 is used.
								PasteFromFilePath(uri.Path, mimeType ?? uri.GetQueryParameter("mimeType"), uri.GetQueryParameter("fileName"));
								return;
							}
							else if (mimeType != null)
							{
								using (var cursor = contRes.Query(uri, null, null, null, null))
								{
									if (cursor != null && cursor.MoveToFirst())
									{
										int columnIndex = cursor.GetColumnIndex(MediaStore.MediaColumns.Data);
										if (columnIndex >= 0)
										{
											string path = cursor.GetString(columnIndex);
											cursor.Close();
											PasteFromFilePath(path, mimeType, uri.GetQueryParameter("fileName"));
											return;
										}

										columnIndex = cursor.GetColumnIndex(MediaStore.MediaColumns.DisplayName);
										if (columnIndex >= 0)
										{
											string fileName = cursor.GetString(columnIndex);
											if (!String.IsNullOrEmpty(fileName))
											{
												try
												{
													using (var stream = contRes.OpenInputStream(uri))
													{
														string path = CreateTempFile(fileName, stream);
														cursor.Close();
														OnDocumentReady(path, mimeType);
														return;
													}
												}
												catch
												{
												}
											}
										}

										cursor.Close();
									}
								}
							}
						}
					}
				}
			}
			OnDocumentReady(null, null);
		}

		/// <summary>
		/// Copies the source into the temp root, so the raised path is always a private copy. A
		/// missing file name falls back to the source's name, and a missing MIME type is guessed.
		/// </summary>
		private void PasteFromFilePath(string path, string mime, string fileName)
		{
			if (String.IsNullOrEmpty(path) || !File.Exists(path))
			{
				OnDocumentReady(null, null);
				return;
			}
			if (String.IsNullOrEmpty(fileName))
				fileName = Path.GetFileName(path);
			if (String.IsNullOrEmpty(mime))
				mime = TryGuessMimeType(path);
			using (Stream stream = File.OpenRead(path))
			{
				path = CreateTempFile(fileName, stream);
			}
			OnDocumentReady(path, mime);
		}

		/// <summary>
		/// Used for the audio and video recorders. If the launch throws, the handler is detached
		/// again, the error is shown, and an empty DocumentReady is raised.
		/// </summary>
		private void StartActivity(string intentName, int requestCode)
		{
			try
			{
				Intent intent = new Intent(intentName);
				_activity.ActivityResult += new EventHandler<BaseActivity.ActivityResultEventArgs>(activity_ActivityResult);
				_activity.StartActivityForResult(intent,requestCode);
			}
			catch (System.Exception e)
			{
				_activity.ActivityResult -= new EventHandler<BaseActivity.ActivityResultEventArgs>(activity_ActivityResult);
				string message = e.Message;
				Form.MessageBox(null, message, true, null, "OK");
				OnDocumentReady(null, null);
			}
		}

		/// <summary>
		/// A file URI returns the original path uncopied, with a guessed MIME type. A content URI
		/// with an unknown type returns null without querying. Otherwise the DATA column path is
		/// used when present, or else the image is decoded and re-encoded into a temp file.
		/// </summary>
		private string GetImageFileFromUri(Android.Net.Uri uri, out string mimeType)
		{
			string fileName = null;
			if (uri.Scheme == "file")
			{
				fileName = uri.Path;
				mimeType = TryGuessMimeType(fileName);
			}
			else
			{
				var contRes = _activity.ContentResolver;
				mimeType = contRes.GetType(uri);
				if (mimeType != null)
				{
					using (ICursor cursor = contRes.Query(uri, null, null, null, null))
					{
						if (cursor != null)
						{
							cursor.MoveToFirst();
							int columnIndex = cursor.GetColumnIndex(MediaStore.MediaColumns.Data);
							if (columnIndex >= 0)
							{
								fileName = cursor.GetString(columnIndex);
							}
							if (String.IsNullOrEmpty(fileName))
							{
								// content provider doesn't support MediaStore.MediaColumns.Data, 
								// save into temporary file
								string displayName = null;
								columnIndex = cursor.GetColumnIndex(MediaStore.MediaColumns.DisplayName);
								if (columnIndex >= 0)
								{
									displayName = cursor.GetString(columnIndex);
								}
								if (String.IsNullOrEmpty(displayName))
								{
									string ext = null;
									if (mimeType != null)
									{
										string[] mimeParts = mimeType.Split('/');
										if (mimeParts.Length >= 2)
											ext = mimeParts[1];
									}
									if (ext == null) ext = "jpg";
									// With no display name, the name is made from the MIME
									// subtype: "image/webp" gives "img_<timestamp>.webp", and an
									// absent subtype falls back to "jpg".
									displayName = "img_" + DateTime.Now.ToString("yyMMdd_HHmmss.") + ext;
								}
								using (var bmp = MediaStore.Images.Media.GetBitmap(_activity.ContentResolver, uri))
								{
									// The format is chosen by MIME type: PNG for png, gif, bmp or
									// null, and JPEG at quality 90 otherwise.
									Bitmap.CompressFormat format = (mimeType == null || String.Compare(mimeType, "image/png", true) == 0 ||
										String.Compare(mimeType, "image/gif", true) == 0 || String.Compare(mimeType, "image/bmp", true) == 0) ?
										Bitmap.CompressFormat.Png : Bitmap.CompressFormat.Jpeg;
									using (var mem = new MemoryStream())
									{
										bmp.Compress(format, 90, mem);
										mem.Position = 0;
										fileName = CreateTempFile(displayName, mem);
									}
								}
							}
							cursor.Close();
						}
					}
				}
			}

			return fileName;
		}

		/// <summary>
		/// Tries three sources in turn: the name, then sniffing the file's bytes, then Android's
		/// MimeTypeMap by bare extension. "report.docx" is looked up as "docx". The sniffing step
		/// opens the file outside any try, so a missing file throws.
		/// </summary>
		internal static string TryGuessMimeType(string fileName)
		{
			if (String.IsNullOrEmpty(fileName))
				return null;
			string mimeType = null;
			try { mimeType = URLConnection.GuessContentTypeFromName(fileName); }
			catch { }
			if (String.IsNullOrEmpty(mimeType))
			{
				using (FileStream stream = File.OpenRead(fileName))
				{
					try { mimeType = URLConnection.GuessContentTypeFromStream(stream); }
					catch { }
				}

				if (String.IsNullOrEmpty(mimeType))
				{
					string ext = Path.GetExtension(fileName);
					if (!String.IsNullOrEmpty(ext))
					{
						if (ext.StartsWith("."))
							ext = ext.Remove(0, 1);
						MimeTypeMap typeMap = MimeTypeMap.Singleton;
						if (typeMap != null)
							mimeType = typeMap.GetMimeTypeFromExtension(ext);
					}
				}
			}
			return mimeType;
		}

		/// <summary>
		/// Handles codes from CapturePhoto through ChooseMultiplePhoto and detaches itself on the
		/// first such result. Every code it handles ends with Handled set.
		/// </summary>
		private void activity_ActivityResult(object sender, BaseActivity.ActivityResultEventArgs e)
		{
			if (e.RequestCode >= RequestCodes.CapturePhoto && e.RequestCode <= RequestCodes.ChooseMultiplePhoto)
			{
				_activity.ActivityResult -= new EventHandler<BaseActivity.ActivityResultEventArgs>(activity_ActivityResult);
				if (e.ResultCode == Android.App.Result.Ok)
				{
					string path = null;
					string mimeType = null;
					// Any single-result request goes here, including a multi-photo pick that
					// returned one URI in Data instead of ClipData.
					if ((e.RequestCode == RequestCodes.ChoosePhoto || e.RequestCode == RequestCodes.CapturePhoto || e.RequestCode == RequestCodes.RecordAudio ||
						e.RequestCode == RequestCodes.RecordVideo || (e.Data != null && e.Data.ClipData == null && e.RequestCode == RequestCodes.ChooseMultiplePhoto)))
					{
						Intent img = e.Data;
						if (img != null && img.Data != null)
						{
							path = GetImageFileFromUri(img.Data, out mimeType);
						}
						else if (e.RequestCode == RequestCodes.CapturePhoto && _fileBeingCaptured != null)
						{
							path = _fileBeingCaptured;
							mimeType = "image/jpeg";
							_fileBeingCaptured = null;
							// The captured photo is limited by the paired tables: MaxImageSize
							// index 3 gives 1600x1200.
							ResizeImage(path, MaxImageSizeToWidthMap[(int)MaxImageSize], MaxImageSizeToHeightMap[(int)MaxImageSize]);
						}
						if (path != null)
						{
							OnDocumentReady(path, mimeType);
							return;
						}
					}
					else if (e.RequestCode == RequestCodes.ChooseMultiplePhoto && e.Data != null)
					{
						var clip = e.Data.ClipData;
						// Each clip item is resolved and raised on its own, with MIME type
						// image/jpeg as the default. An item without a URI falls back to
						// _fileBeingCaptured and is raised only if that field is set.
						for (int i = 0; i < clip.ItemCount; i++)
						{
							mimeType = "image/jpeg";
							var item = clip.GetItemAt(i);
							path = _fileBeingCaptured;
							if (item.Uri != null && !String.IsNullOrEmpty(item.Uri.ToString()))
							{
								path = GetImageFileFromUri(item.Uri, out mimeType);
							}
							if (path != null)
								OnDocumentReady(path, mimeType);
						}
					}
				}
				else if (e.RequestCode == RequestCodes.CapturePhoto && _fileBeingCaptured != null)
				{
					// On a cancelled capture, the empty placeholder is deleted and untracked.
					// _tmpFiles holds bare names, so GetFileName matches the entry CreateTempFile
					// added.
					File.Delete(_fileBeingCaptured);
					_tmpFiles.Remove(Path.GetFileName(_fileBeingCaptured));
					_fileBeingCaptured = null;
				}
				// Every path that did not return reaches here, including the multi-photo loop, and
				// raises an empty DocumentReady for codes in range.
				if (IsDocumentServiceRequest(e.RequestCode))
					OnDocumentReady(null, null);	// rollback to empty document
				e.Handled = true;
			}
		}

		/// <summary>
		/// The handler detaches first. Cancel passes a null name, which raises nulls; a real file
		/// is copied to the temp root with a guessed MIME type.
		/// </summary>
		private void fileSelector_FileSelected(object sender, FileSelector.FileSelectorEventArgs fileArgs)
		{
			(sender as FileSelector).Done -= fileSelector_FileSelected;
			string path = fileArgs.FileName;
			if (!String.IsNullOrEmpty(path) && File.Exists(path))
			{
				string fileName = Path.GetFileName(path);
				string mimeType = TryGuessMimeType(path);
				using (Stream stream = File.OpenRead(path))
				{
					path = CreateTempFile(fileName, stream);
				}
				OnDocumentReady(path, mimeType);
			}
			else
			{
				OnDocumentReady(null, null);	// rollback to empty document
			}
		}

		/// <summary>
		/// Deletes the tree at path. As a mask, it also deletes every sibling directory whose name
		/// starts with the same text, so "$DocTmp" also removes "$DocTmp1A2B".
		/// </summary>
		private static void SafeDeleteDirectory(string path, bool useAsMask)
		{
			using (var delDir = new Java.IO.File(path))
			{
				if (delDir.Exists())
				{
					_SafeDeleteDirectory(delDir);
				}
				if (useAsMask)
				{
					string parentDirName = delDir.Name;
					var parentDir = delDir.ParentFile;
					Java.IO.File[] dirs = parentDir.ListFiles();
					if (dirs != null)
					{
						foreach (Java.IO.File dir in dirs)
						{
							if (dir.IsDirectory && dir.Name.StartsWith(parentDirName, StringComparison.Ordinal))
							{
								_SafeDeleteDirectory(dir);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes depth first. Java's File.Delete returns false instead of throwing, so an item
		/// that will not delete silently leaves its parents in place.
		/// </summary>
		private static void _SafeDeleteDirectory(Java.IO.File dir)
		{
			Java.IO.File[] files = dir.ListFiles();
			if (files != null)
			{
				foreach (Java.IO.File file in files)
				{
					if (file.IsDirectory)
					{
						_SafeDeleteDirectory(file);
					}
					else
					{
						file.Delete();
					}
				}
			}
			dir.Delete();
		}

		/// <summary>
		/// A popup directory browser. Folders come first, dot-names are hidden, and a ".." row goes
		/// up. Tapping a folder reloads the list, and tapping a file raises Done with its path and
		/// closes the popup. The Cancel button raises Done with null.
		/// </summary>
		internal class FileSelector : PopupDialog
		{
			public class FileSelectorEventArgs : EventArgs
			{
				public string FileName { get; set; }
			}
			public event EventHandler<FileSelectorEventArgs> Done;
			private void OnDone(string filePath)
			{
				if (Done != null)
				{
					FileSelectorEventArgs e = new FileSelectorEventArgs();
					e.FileName = filePath;
					Done(this, e);
				}
			}

			private class IconCell : Renvaren.UI.MonoDroid.UltimateList.ImageCell
			{
				/// <summary>
				/// Loaded once per IconCell instance from embedded resources, then returned by
				/// GetImage depending on the row's file.
				/// </summary>
				private Android.Graphics.Bitmap IconFolder;
				private Android.Graphics.Bitmap IconFile;
				private Android.Graphics.Bitmap IconUp;

				public IconCell()
				{
					var assembly = System.Reflection.Assembly.GetExecutingAssembly();
					IconFolder = ImageFactory.LoadImageFromResource(assembly, "Renvaren.UI.MonoDroid.Images", "Folder.png", null);
					IconFile = ImageFactory.LoadImageFromResource(assembly, "Renvaren.UI.MonoDroid.Images", "File.png", null);
					IconUp = ImageFactory.LoadImageFromResource(assembly, "Renvaren.UI.MonoDroid.Images", "Up.png", null);
				}

				public IconCell(IconCell c)
					: base(c)
				{
				}

				/// <summary>
				/// Cloning goes through the copy constructor, which hands the copying to the base
				/// class.
				/// </summary>
				public override Renvaren.UI.MonoDroid.UltimateList.Cell Clone()
				{
					return new IconCell(this);
				}

				protected override Android.Graphics.Bitmap GetImage(object data, ListViewCell cellStyle)
				{
					Java.IO.File file = data as Java.IO.File;
					if (file == null)
						return null;
					Android.Graphics.Bitmap img = null;
					if (!file.IsDirectory)
						img = IconFile;
					else
					{
						// The ".." row is a directory too, so its type is checked to give it the
						// up icon instead of the folder icon.
						if (file is ParentFile)
							img = IconUp;
						else
							img = IconFolder;
					}
					return img;
				}

				protected override object GetValue(object data)
				{
					// Returns the File itself so GetImage receives the file object rather than a
					// derived value.
					if (data is Java.IO.File)
						return data;
					return base.GetValue(data);
				}
			}

			/// <summary>
			/// Points at the real parent folder, so AbsolutePath navigates upward while the row
			/// shows "..".
			/// </summary>
			private class ParentFile : Java.IO.File
			{
				public ParentFile(string path)
					: base(path)
				{
				}

				public override string Name
				{
					get
					{
						return "..";
					}
				}
			}

			private class HidenFilesFilter : Java.Lang.Object, Java.IO.IFilenameFilter
			{
				public bool Accept(Java.IO.File dir, string filename)
				{
					// Any name starting with a dot is treated as hidden and excluded from listings
					// and from the documents check.
					if (filename.StartsWith("."))
						return false;
					return true;
				}
			}

			private Renvaren.UI.MonoDroid.UltimateList.UltimateList _list;
			private TextView _cancelButton;
			private HidenFilesFilter _filenameFilter = new HidenFilesFilter();

			public FileSelector(Context context) :
				base(context, true)
			{
				SetCanceledOnTouchOutside(true);
				int height = Platform.Scale(48);
				int rowFontSize = Platform.Scale(22);
				int cellHeight = Platform.Scale(34);
				int width = Platform.Scale(320);

				_list = new Renvaren.UI.MonoDroid.UltimateList.UltimateList(context);
				_list.SetSeparatorColors(Design.Dialog.ListSeparatorColor, Design.Dialog.ListSeparatorColor);
				_list.TemplateIndex = _list.AddTemplatePrescaled("normal", -1, width, height, Design.Dialog.BackgroundColor);
				ListCellStyle cs = new ListCellStyle();
				cs.ForeColor = Design.Dialog.ListTextColor;
				cs.FontSize = rowFontSize;
				cs.VerticalAlignment = ContentAlignment.Center;
				// The text cell starts after the icon: the icon sits at x=5 with side cellHeight,
				// and the text begins at 10+cellHeight.
				_list.AddCellPrescaled(_list.TemplateIndex, ListCellKind.Text, "Item", false, "Name", new int[] { 10 + cellHeight, 0, width - 10 - cellHeight, height }, ListCellAnchor.Left, cs);

				IconCell imageCell = new IconCell();
				imageCell.Anchor = ListCellAnchor.TopLeft;
				imageCell.CellSource.Name = null;
				// Centres the icon vertically: with unscaled sizes, (48-34)/2 = 7.
				imageCell.DesignFrame = new System.Drawing.RectangleF(5, (height - cellHeight) / 2, cellHeight, cellHeight);
				_list.RowTemplates[_list.TemplateIndex].Cells.Add(imageCell);

				// The selected template copies the normal one and changes only background and text
				// colour.
				_list.SelectedTemplateIndex = _list.AddTemplatePrescaled("selected", _list.TemplateIndex, width, height, Design.Dialog.ListBackgroundColorSelected);
				_list.RowTemplates[_list.SelectedTemplateIndex].Cells[0].Style.ForeColor = Design.Dialog.ListTextColorSelected;

				// Opens in "documents" under external storage when it has visible entries,
				// otherwise at the storage root. Without mounted external storage it opens at "/".
				if (IsExternalStorageMounted())
				{
					Java.IO.File extPath = Android.OS.Environment.ExternalStorageDirectory;
					if (extPath != null && !String.IsNullOrEmpty(extPath.AbsolutePath))
					{
						using (var docPath = new Java.IO.File(extPath, "documents"))
						{
							// check that this dir exists and contains some files, otherwise root path is taken
							if (docPath.Exists() && docPath.IsDirectory)
							{
								string[] names = docPath.List(_filenameFilter);
								if (names != null && names.Length > 0)
									extPath = docPath;
							}
							_list.DataSource = GetListData(extPath.AbsolutePath);
						}
					}
				}
				else
				{
					_list.DataSource = GetListData("/");
				}
				_list.RowClick += OnRowClick;


				_cancelButton = AddButton("Cancel");

				_cancelButton.Click += delegate
				{
					OnDone(null);
					Dismiss();
				};

				SetContentView(_list);
			}

			/// <summary>
			/// The title is the folder name, or "/" at the root. Entries are sorted folders first,
			/// then by string.CompareTo on the name. Below the root a ".." entry is prepended, so
			/// an unreadable folder still lists just "..".
			/// </summary>
			private System.Collections.IEnumerable GetListData(string path)
			{
				using (var parentDir = new Java.IO.File(path))
				{
					if (String.IsNullOrEmpty(parentDir.Name))
						SetTitle("/");
					else
						SetTitle(parentDir.Name);
					Java.IO.File[] files = parentDir.ListFiles(_filenameFilter);
					if (files != null)
					{
						Array.Sort(files, delegate(Java.IO.File file1, Java.IO.File file2)
						{
							if (!file1.IsDirectory && file2.IsDirectory)
								return 1;
							if (file1.IsDirectory && !file2.IsDirectory)
								return -1;

							return file1.Name.CompareTo(file2.Name);
						});
					}

					if (parentDir.ParentFile != null)
					{
						int count = 1;
						if (files != null)
							count += files.Length;
						Java.IO.File[] folders = new Java.IO.File[count];
						folders[0] = new ParentFile(parentDir.Parent);
						if (files != null)
							Array.Copy(files, 0, folders, 1, files.Length);
						return folders;
					}
					return files;
				}
			}
			/// <summary>
			/// DataSource is always an array from GetListData, so the selected index maps straight
			/// to a File. A folder reloads the list, and a file finishes the dialog.
			/// </summary>
			private void OnRowClick(object sender, EventArgs e)
			{
				int index = _list.SelectedIndex;
				if (index >= 0)
				{
					Java.IO.File file = (_list.DataSource as Java.IO.File[])[index];
					if (file.IsDirectory) //get files from the folder and redraw
					{
						string folderPath = file.AbsolutePath;
						System.Collections.IEnumerable itemsSource = GetListData(folderPath);
						_list.DataSource = itemsSource;
						return;
					}
					else
					{
						OnDone(file.AbsolutePath);
						Dismiss();
					}
				}
			}
		}
	}
}
