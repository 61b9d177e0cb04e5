/*
 * Drives the document, ink, markup, web and route-plan views the way the app shows them, and the
 * document, camera and audio services, inside a host activity. Each test gets its own activity and
 * pumps the main looper with AppHost.Run after every action, so layout, loads and callbacks take
 * place before the test checks anything. Helpers build green test images, send finger strokes in
 * view coordinates, parse saved SVG into paths, and pull out the string literal that a view's
 * script hands its page. Camera and permission results are simulated through HostState. Dispose
 * stops the activity and clears granted permissions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android;
using Android.App;
using Android.Graphics;
using Android.Media;
using Android.Provider;
using Android.Views;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using Path = System.IO.Path;

namespace Renvaren.Tests.Documents
{
	/// <summary>
	/// Documents, ink, markup and web views as a form of the running start creates them, and the document and audio services.
	/// </summary>
	public class DocumentTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new class instance for each test, so every test starts its own activity.
		/// </summary>
		readonly BaseActivity activity = (BaseActivity)AppHost.Start();

		public void Dispose()
		{
			AppHost.Stop(activity);
			// Granted permissions are static host state. Clearing them keeps one test's grants
			// from reaching the next.
			HostState.GrantedPermissions.Clear();
		}

		/// <summary>A new form holding one view of the type, shown as the app shows forms.</summary>
		View Show(Type viewType)
		{
			// The same order the app uses: create the view, insert it, EndCreate, Show. The looper
			// runs last so the view is laid out before the test measures or touches it.
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			var view = form.CreateView(viewType, "Doc", "Doc");
			form.InsertView(0, view);
			form.EndCreate();
			form.Show();
			AppHost.Run(activity);
			return (View)view;
		}

		static byte[] Image(int width, int height, Bitmap.CompressFormat format)
		{
			using (var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888))
			using (var stream = new MemoryStream())
			{
				// Solid green, so tests can compare pixels of saved or shown images with
				// Color.Green.
				bitmap.EraseColor(Color.Green);
				bitmap.Compress(format, 100, stream);
				return stream.ToArray();
			}
		}

		/// <summary>The user's finger on the screen: down at the first point, moving through the others, up at the last.</summary>
		void Stroke(View view, params (float X, float Y)[] points)
		{
			var at = new int[2];
			// Points are relative to the view. They are offset by the view's place in the window
			// because events go to the decor view.
			view.GetLocationInWindow(at);
			for (int i = 0; i < points.Length; i++)
			{
				// The first point is Down, the last is Up and any others are Move. A two-point
				// stroke sends no Move.
				var action = i == 0 ? MotionEventActions.Down : i == points.Length - 1 ? MotionEventActions.Up : MotionEventActions.Move;
				// Event times advance 16 ms per point from a down time of 0. The looper runs only
				// after the whole stroke has been sent.
				activity.Window.DecorView.DispatchTouchEvent(MotionEvent.Obtain(0, i * 16, action, at[0] + points[i].X, at[1] + points[i].Y, 0));
			}
			AppHost.Run(activity, 100);
		}

		static List<SVGParser.SVGPathInfo> Strokes(byte[] svg)
		{
			var paths = new List<SVGParser.SVGPathInfo>();
			SVGParser.Parser.Load(new MemoryStream(svg), paths);
			return paths;
		}

		/// <summary>The quoted string that a script hands the page between the given texts, as the page reads it.</summary>
		static string Literal(string script, string before, string after)
		{
			// Start skips the text before and one more character, the opening quote. The end is
			// one character before the last occurrence of after, which drops the closing quote.
			// For X.open('a.pdf') with before "X.open(" and after ")", the quoted part is a.pdf.
			int start = script.IndexOf(before) + before.Length + 1;
			var quoted = script.Substring(start, script.LastIndexOf(after) - 1 - start);
			Assert.Matches(@"^(?:[^'\\]|\\.)*$", quoted); // no quote that ends the string early
			// Turns the single-quoted script literal into a JSON string: escaped single quotes
			// become plain ones, and the JSON reader handles the other escapes.
			return System.Text.Json.JsonSerializer.Deserialize<string>("\"" + quoted.Replace("\\'", "'") + "\"");
		}

		[Fact]
		public void ImageLoadedIntoTheDocumentViewReportsItsInfo()
		{
			var doc = (IDocumentView)Show(typeof(IDocumentView));
			var jpeg = Image(64, 48, Bitmap.CompressFormat.Jpeg);
			// The bytes come from the stream. The file name is only a name here.
			doc.Load("photo.jpg", "image/jpeg", new MemoryStream(jpeg));

			var info = doc.DocumentInfo;
			Assert.Equal(DocumentKind.Image, info.DocumentKind);
			// FileSize is the byte length of the encoded JPEG.
			Assert.Equal(jpeg.Length, info.FileSize);
			Assert.Equal((64, 48), (info.ImageWidth, info.ImageHeight));
			Assert.Equal("photo.jpg", doc.FileName);
		}

		[Fact]
		public void PdfOpensInTheViewerPageFromTheAssets()
		{
			var doc = (DocumentView)Show(typeof(IDocumentView));
			// The name has a quote and a space. The space has to appear as %20 in the file URL,
			// and the quote must not end the script string early.
			var pdf = Path.Combine(Path.GetTempPath(), "O'Brien offer.pdf");
			File.WriteAllText(pdf, "%PDF-1.4");
			doc.Load(pdf, "application/pdf", null);
			AppHost.Run(activity, 100);

			var page = (Android.Webkit.WebView)doc.GetChildAt(0);
			Assert.Equal("file:///android_asset/www/PDF/web/viewer.html", page.Url);
			// Opening the asset shows that the viewer page the WebView points at is present in the
			// app's assets. Dispose only closes the stream.
			activity.Assets.Open("www/PDF/web/viewer.html").Dispose();
			Assert.Equal("file://" + pdf.Replace(" ", "%20"), Literal(page.Scripts.Last().Script, "PDFViewerApplication.open(", ")"));

			doc.Load("https://crm.example.com/files/O'Brien.pdf", "application/pdf", null);
			AppHost.Run(activity, 100);
			page = (Android.Webkit.WebView)doc.GetChildAt(0);
			Assert.Equal("https://crm.example.com/files/O'Brien.pdf", Literal(page.Scripts.Last().Script, "PDFViewerApplication.open(", ")"));
		}

		[Fact]
		public void PdfOpenedByItsPathPrints()
		{
			var doc = (IDocumentView)Show(typeof(IDocumentView));
			var pdf = Path.Combine(Path.GetTempPath(), "invoice.pdf");
			File.WriteAllText(pdf, "%PDF-1.4");
			doc.Load(pdf, "application/pdf", null);
			doc.ExecuteAction(DocumentAction.Print);
			AppHost.Run(activity, 100);

			var job = Android.Print.PrintManager.Jobs.Last();
			// The job is named by the PDF's path and has completed once the looper has run.
			Assert.Equal((pdf, true), (job.Name, job.IsCompleted));
			// The printed output is the PDF's own bytes.
			Assert.Equal("%PDF-1.4", File.ReadAllText(job.OutputPath));
		}

		[Fact]
		public void PdfWithTheLegacyRendererDrawsItsPages()
		{
			var doc = (DocumentView)Show(typeof(IDocumentView));
			var pdf = Path.Combine(Path.GetTempPath(), "red.pdf");
			// A real one-page PDF of 200 by 300 points filled with red, so the legacy renderer has
			// something to draw.
			using (var file = File.Create(pdf))
			using (var document = SkiaSharp.SKDocument.CreatePdf(file))
			{
				document.BeginPage(200, 300).Clear(SkiaSharp.SKColors.Red);
				document.EndPage();
			}
			((IDocumentView3)doc).UseLegacyPdfRenderer = true;
			doc.Load(pdf, "application/pdf", null);

			var at = new int[2];
			doc.GetLocationInWindow(at);
			using (var bitmap = Bitmap.CreateBitmap(AppHost.Width, AppHost.Height, Bitmap.Config.Argb8888))
			{
				// Rendering finishes in the background, so the window is redrawn up to 100 times,
				// with short sleeps, until the pixel 10 below the view's top centre turns red.
				for (int i = 0; i < 100 && bitmap.GetPixel(at[0] + doc.Width / 2, at[1] + 10) != Color.Red.ToArgb(); i++)
				{
					AppHost.Run(activity, 16);
					System.Threading.Thread.Sleep(10);
					activity.Window.DecorView.Draw(new Canvas(bitmap));
				}
				Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(at[0] + doc.Width / 2, at[1] + 10));
			}
			doc.Clear(); // disposes the PdfView, which ends its render thread
		}

		[Fact]
		public void InkBoxRecordsStrokesSavesThemAsPngAndSvgAndLoadsTheSvgBack()
		{
			// A document view with nothing loaded shows an ink box as its first child.
			var doc = (DocumentView)Show(typeof(IDocumentView));
			var ink = (InkBox)doc.GetChildAt(0);
			Stroke(ink, (10, 20), (30, 40), (50, 45));
			Stroke(ink, (100, 100), (120, 90));
			// Drawing marks the document dirty and no longer empty.
			Assert.True(doc.IsDirty && !doc.IsEmpty);

			var svg = new MemoryStream();
			// With SaveSignatureAsImage off, Save writes SVG. The points come out exactly as sent,
			// in view coordinates.
			doc.Save(svg);
			var strokes = Strokes(svg.ToArray());
			Assert.Equal(new[] { new[] { 10f, 20, 30, 40, 50, 45 }, new[] { 100f, 100, 120, 90 } },
				strokes.Select(s => s.PathData.SelectMany(p => new[] { p.X, p.Y }).ToArray()));
			// Ink defaults to black.
			Assert.Equal(Color.Black.ToArgb(), strokes[0].Color);

			doc.SaveSignatureAsImage = true;
			var png = new MemoryStream();
			doc.Save(png);
			using (var image = BitmapFactory.DecodeByteArray(png.ToArray(), 0, (int)png.Length))
			{
				// the ink's bounds and a stroke width around them; the ink is black on white
				Assert.Equal((111, 81), (image.Width, image.Height));
				Assert.Equal(Color.Black.ToArgb(), image.GetPixel(1, 1));
				Assert.Equal(Color.White.ToArgb(), image.GetPixel(110, 1));
			}

			// Loading the saved SVG and saving it again has to give identical bytes, so no point
			// or attribute is lost or rounded.
			doc.Load("Signature.svg", "image/svg+xml", new MemoryStream(svg.ToArray()));
			AppHost.Run(activity, 100);
			doc.SaveSignatureAsImage = false;
			var again = new MemoryStream();
			doc.Save(again);
			Assert.Equal(svg.ToArray(), again.ToArray());

			// The load replaced the child, so the ink box is fetched again.
			var box = (InkBox)doc.GetChildAt(0);
			box.Scale(2);
			// strokes twice the size are twice as thick (the width of 1 is 2 pixels on the screen), not four times
			int Thick(Bitmap b, int x, int y) => Enumerable.Range(y - 10, 20).Count(i => (b.GetPixel(x, i) & 0xFF) < 128);
			using (var shown = Bitmap.CreateBitmap(box.Width, box.Height, Bitmap.Config.Argb8888))
			{
				box.Draw(new Canvas(shown));
				// After scaling by 2, the first stroke's second segment runs from (60, 80) to
				// (100, 90) and crosses x 80 at y 85.
				Assert.Equal(4, Thick(shown, 80, 85));
			}
			doc.SaveSignatureAsImage = true;
			var scaled = new MemoryStream();
			doc.Save(scaled);
			using (var image = BitmapFactory.DecodeByteArray(scaled.ToArray(), 0, (int)scaled.Length))
			{
				// the ink as the view shows it, twice the size: all of it, not its top left quarter
				Assert.Equal((222, 162), (image.Width, image.Height));
				Assert.Equal(Color.Black.ToArgb(), image.GetPixel(2, 2));
				Assert.Equal(2, Thick(image, 62, 47));
			}
		}

		[Fact]
		public void MarkupViewDrawsOnAnImageAndSavesIt()
		{
			var markup = (MarkupView)Show(typeof(IMarkupView));
			markup.Load(new MemoryStream(Image(360, 270, Bitmap.CompressFormat.Png)), "plan.png");
			AppHost.Run(activity, 100);
			// each layout pass of the ink box scales the image anew, and recycles the one it scaled before
			var scaled = typeof(WSInkBox).GetField("_bitmapBackgroundScaled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			var shown = (Bitmap)scaled.GetValue(markup.GetChildAt(0));
			// RequestLayout forces another layout pass, which has to recycle the bitmap captured
			// above and hold a new, live one.
			markup.RequestLayout();
			AppHost.Run(activity);
			Assert.True(shown.IsRecycled && !((Bitmap)scaled.GetValue(markup.GetChildAt(0))).IsRecycled);
			// A horizontal stroke across the view. When saved at the image's size, it changes the
			// pixel at (100, 150), while (100, 100) keeps the image's green.
			Stroke(markup.GetChildAt(0), (20, 300), (400, 300));

			// Save returns the marked-up image as base64 at the image's own size, not the view's.
			var saved = Convert.FromBase64String(markup.Save());
			using (var image = BitmapFactory.DecodeByteArray(saved, 0, saved.Length))
			{
				Assert.Equal((360, 270), (image.Width, image.Height));
				Assert.Equal(Color.Green.ToArgb(), image.GetPixel(100, 100));
				Assert.NotEqual(Color.Green.ToArgb(), image.GetPixel(100, 150));
			}

			var plan = Path.Combine(Path.GetTempPath(), "plan-2.png");
			File.WriteAllBytes(plan, Image(200, 100, Bitmap.CompressFormat.Png));
			// The stream is closed right after Load, so the view has to read the image during the
			// call.
			using (var file = File.OpenRead(plan))
				markup.Load(file, "floor.png");
			AppHost.Run(activity, 100);
			saved = Convert.FromBase64String(markup.Save());
			using (var image = BitmapFactory.DecodeByteArray(saved, 0, saved.Length))
				Assert.Equal((200, 100), (image.Width, image.Height));

			var svg = new MemoryStream();
			// An SVG with one two-point path and no background image. Loading it alone leaves the
			// view not empty.
			SVGParser.Parser.Save(svg, new List<SVGParser.SVGPathInfo> { new SVGParser.SVGPathInfo { PathData = { new SVGParser.PointF(10, 20), new SVGParser.PointF(30, 40) } } }, null);
			markup.Load(new MemoryStream(svg.ToArray()));
			Assert.False(markup.IsEmpty);
		}

		[Fact]
		public void WebViewLoadsAUrlAndABridgeCallReachesItsHandler()
		{
			var web = (WebViewImpl)Show(typeof(IWebView));
			var bridge = web.CreateJavascriptBridge();
			string received = null;
			// The handler keeps the data it was given and answers at once through success.
			bridge.RegisterCallback("getAccount", (data, success, failure) => { received = data; success("{\"name\":\"Contoso\"}"); });
			((IWebView)web).Load("https://crm.example.com/form.html", "text/html", null);
			AppHost.Run(activity, 100);
			Assert.Equal("https://crm.example.com/form.html", web.Urls.Last());
			Assert.True(bridge.IsDocumentLoaded);

			// In "7;getAccount:42", the text before ";" is the request id, the text up to ":" the
			// callback name, and the rest its data. The answer script echoes id 7 with the
			// handler's JSON.
			web.CallFromPage("CrmBridge", "println", "7;getAccount:42");
			AppHost.Run(activity, 100);
			Assert.Equal("42", received);
			Assert.Equal("MobileCRM.bridge.setResponse('7',{\"name\":\"Contoso\"})", web.Scripts.Last().Script);
		}

		[Fact]
		public void ClearedToolbarLaysOutAndTakesANewItem()
		{
			var web = (WebViewImpl)Show(typeof(IWebView));
			var toolbar = (IWebView2)web;
			toolbar.ClearToolbarItems();
			toolbar.AddToolbarItem("save", "Save");
			AppHost.Run(activity, 100);
			// Clearing again after an item was laid out. The next item gets index 0, and the bar
			// shows it again with its bottom at the view's bottom.
			toolbar.ClearToolbarItems();
			AppHost.Run(activity, 100);

			Assert.Equal(0, toolbar.AddToolbarItem("send", "Send"));
			AppHost.Run(activity, 100);
			// The tab bar is looked for among the web view's direct children only.
			var bar = Enumerable.Range(0, web.ChildCount).Select(web.GetChildAt).OfType<Renvaren.UI.MonoDroid.Forms.Tools.TabBar>().Single();
			Assert.Equal(("Send", ViewStates.Visible, web.Height), (bar.Items.Single().Title, bar.Visibility, bar.Bottom));
		}

		[Fact]
		public void ImageEditorPageFromTheAssetsEditsTheDocumentsImage()
		{
			var doc = (DocumentView)Show(typeof(IDocumentView));
			// The name has a quote and a space. The page receives a temp-file path with the space
			// as %20 and the quote inside a properly escaped literal.
			doc.Load("Jane's photo.png", "image/png", new MemoryStream(Image(64, 48, Bitmap.CompressFormat.Png)));
			doc.ExecuteAction(DocumentAction.EditImage);
			AppHost.Run(activity, 100);
			var page = (Android.Webkit.WebView)doc.GetChildAt(0);
			Assert.Equal("file:///android_asset/www/ImageEditor/index.html", page.Url);
			// The asset page has to define openImageFromUrl, the function the document view calls.
			using (var html = new StreamReader(activity.Assets.Open("www/ImageEditor/index.html")))
				Assert.Contains("function openImageFromUrl(", html.ReadToEnd());
			var imagePath = Literal(page.Scripts.Last().Script, "openImageFromUrl({imagePath: ", ", mimeType:");
			Assert.StartsWith(Path.GetTempPath(), imagePath);
			Assert.Contains("/Jane's%20photo", imagePath);

			var edited = Image(32, 24, Bitmap.CompressFormat.Png);
			// The page returns the edited image as a PNG data URL through the bridge, as request 2
			// to handleExportedImage.
			page.CallFromPage("CrmBridge", "println", "2;handleExportedImage:data:image/png;base64," + Convert.ToBase64String(edited));
			AppHost.Run(activity, 100);
			// The view switches from the editor page back to an image view showing the 32 by 24
			// result, and the document is marked dirty.
			Assert.IsType<Android.Widget.ImageView>(doc.GetChildAt(0));
			Assert.Equal((32, 24, true), (doc.DocumentInfo.ImageWidth, doc.DocumentInfo.ImageHeight, doc.IsDirty));
		}

		[Fact]
		public void RoutePlanOpensItsWebPanelAtTheEditorHeightUnderItsOverview()
		{
			var plan = (RoutePlanView)Show(typeof(IRoutePlanView));
			var web = (View)plan.IFrameView;
			var overview = Enumerable.Range(0, plan.ChildCount).Select(plan.GetChildAt).OfType<Android.Widget.TextView>().Single();
			plan.OverviewText = "3 stops, 12 km";
			// Before edit mode, the web panel is hidden and the overview reaches the bottom of the
			// plan.
			Assert.Equal((ViewStates.Gone, plan.Height), (web.Visibility, overview.Bottom));

			plan.SetEditMode(true, 200);
			AppHost.Run(activity, 100);
			// the editor height is in page units: 400 pixels at the page's zoom of 2 (320 dpi)
			Assert.Equal((ViewStates.Visible, plan.Height - 400, plan.Height - 400), (web.Visibility, web.Top, overview.Bottom));
			Assert.Equal("3 stops, 12 km", overview.Text);
		}

		[Fact]
		public void BridgeServesTheNextPageAfterAPageLeftWithAnUnansweredRequest()
		{
			var doc = (DocumentView)Show(typeof(IDocumentView));
			var bridge = doc.CreateJavascriptBridge();
			string received = null;
			// This handler never calls success or failure.
			bridge.RegisterCallback("getAccount", (data, success, failure) => received = data);
			bridge.ExposeObject("entity", new object(), o => "{}", (json, o) => { });
			doc.Load("https://crm.example.com/a.html", "text/html", null);
			AppHost.Run(activity, 100);
			var settings = ((Android.Webkit.WebView)doc.GetChildAt(0)).Settings;
			// The WebView the document view creates gives file URLs no access to other files or
			// origins.
			Assert.False(settings.AllowFileAccessFromFileURLs || settings.AllowUniversalAccessFromFileURLs);
			((Android.Webkit.WebView)doc.GetChildAt(0)).CallFromPage("CrmBridge", "println", "1;requestObj:entity");
			AppHost.Run(activity, 100);

			// The same bridge serves page b. Request 2 from the new page still has to reach its
			// handler after request 1 came from page a.
			doc.Load("https://crm.example.com/b.html", "text/html", null);
			AppHost.Run(activity, 100);
			((Android.Webkit.WebView)doc.GetChildAt(0)).CallFromPage("CrmBridge", "println", "2;getAccount:42");
			AppHost.Run(activity, 100);
			Assert.Equal("42", received);
		}

		[Fact]
		public void PasteOfAClipboardFileDeletedSinceGivesAnEmptyResult()
		{
			Android.OS.Build.VERSION.SdkInt = Android.OS.BuildVersionCodes.M; // the clipboard holds a file URI
			HostState.GrantedPermissions.Add(Manifest.Permission.ReadExternalStorage);
			var service = Renvaren.UI.Platform.GetDocumentService(Renvaren.UI.MonoDroid.FormFactory.MainForm);
			service.CopyDataToClipboard("plan.png", new MemoryStream(Image(8, 8, Bitmap.CompressFormat.Png)), "image/png");
			// The copied file is deleted while the clipboard still points at it.
			File.Delete(DocumentService.GetClipboardManager(activity).PrimaryClip.GetItemAt(0).Uri.Path);
			var results = new List<string>();
			service.DocumentReady += (sender, e) => results.Add(e.FileName);

			service.ExecuteAction(DocumentAction.Paste);
			AppHost.Run(activity, 100);
			// Paste still raises DocumentReady once, with a null file name, rather than failing.
			Assert.Equal(new string[] { null }, results);
		}

		/// <summary>The document view's capture-photo action: the camera intent it started, with the file the camera is to fill.</summary>
		(HostState.ActivityStart, Android.Net.Uri) CapturePhoto(IDocumentView doc)
		{
			// Both permissions are granted in advance, so the action goes straight to the camera
			// intent.
			HostState.GrantedPermissions.UnionWith(new[] { Manifest.Permission.Camera, Manifest.Permission.ReadExternalStorage });
			doc.ExecuteAction(DocumentAction.CapturePhoto);
			AppHost.Run(activity, 100);
			var start = HostState.StartedActivities.Last();
			Assert.Equal(MediaStore.ActionImageCapture, start.Intent.Action);
			// ExtraOutput carries the URI the camera is to write the photo into.
			return (start, (Android.Net.Uri)start.Intent.Extras.Get(MediaStore.ExtraOutput));
		}

		[Fact]
		public void CapturedPhotoBecomesTheFormsDocument()
		{
			var doc = (IDocumentView)Show(typeof(IDocumentView));
			var (camera, output) = CapturePhoto(doc);
			// The test plays the camera app: it writes a JPEG to the output URI, then delivers Ok
			// for the same request code.
			using (var photo = activity.ContentResolver.OpenOutputStream(output))
				photo.Write(Image(80, 60, Bitmap.CompressFormat.Jpeg));
			HostState.DeliverResult(activity, camera.RequestCode, Result.Ok, null);

			// The document takes its name from the last segment of the output URI.
			Assert.Equal(output.LastPathSegment, doc.FileName);
			Assert.Equal("image/jpeg", doc.MimeType);
			Assert.Equal((DocumentKind.Image, 80, 60), (doc.DocumentInfo.DocumentKind, doc.DocumentInfo.ImageWidth, doc.DocumentInfo.ImageHeight));
		}

		[Fact]
		public void AudioRecorderRecordsTheMicrophoneIntoAFile()
		{
			HostState.GrantedPermissions.UnionWith(new[] { Manifest.Permission.RecordAudio, Manifest.Permission.ReadExternalStorage });
			// The host's microphone yields these four bytes, which become the recording's content.
			MediaRecorder.Microphone = new byte[] { 1, 2, 3, 4 };
			var recorder = Renvaren.UI.Platform.GetService<IAudioRecorder>();
			bool? granted = null;
			recorder.StartRecording((ok, error) => granted = ok);
			AppHost.Run(activity, 100);
			recorder.StopRecording();
			recorder.StopRecording(); // a second stop has nothing left to stop

			Assert.True(granted);
			Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(recorder.GetRecordFilePath()));
			// The same bytes come back as a data URL of type audio/mpeg.
			Assert.Equal("data:audio/mpeg;base64,AQIDBA==", recorder.GetRecordBase64());
		}

		[Fact]
		public void FileOfUnknownTypeShowsItsNameAndIcon()
		{
			var doc = (DocumentView)Show(typeof(IDocumentView));
			// With no MIME type and an unknown extension, the view falls back to a generic file
			// view.
			doc.Load("notes.xyz", null, new MemoryStream(new byte[] { 9, 9, 9 }));
			AppHost.Run(activity, 100);

			var unknown = Assert.IsType<UnknownDocumentView>(doc.GetChildAt(0));
			Assert.Equal("notes.xyz", unknown.Title);
			Assert.NotNull(unknown.Icon);
			Assert.Null(doc.MimeType);
			// FileSize counts the three bytes of the stream.
			Assert.Equal((DocumentKind.File, 3), (doc.DocumentInfo.DocumentKind, doc.DocumentInfo.FileSize));
		}

		[Fact]
		public void CancelledCaptureDropsTheEmptyFileAndKeepsTheSignature()
		{
			var doc = (IDocumentView)Show(typeof(IDocumentView));
			var (camera, output) = CapturePhoto(doc);
			HostState.DeliverResult(activity, camera.RequestCode, Result.Canceled, null);

			// A cancelled capture deletes the file that was made for the camera.
			Assert.Throws<FileNotFoundException>(() => activity.ContentResolver.OpenInputStream(output));
			// The document keeps what it held before the capture, the default signature document.
			Assert.Equal("Signature.svg", doc.FileName);
		}

		[Fact]
		public void ResizeKeepsTheImageWithinTheBoundsAndLeavesASmallOneAlone()
		{
			var service = Renvaren.UI.Platform.GetDocumentService(Renvaren.UI.MonoDroid.FormFactory.MainForm);
			var big = Path.Combine(Path.GetTempPath(), "big.png");
			var small = Path.Combine(Path.GetTempPath(), "small.png");
			File.WriteAllBytes(big, Image(800, 400, Bitmap.CompressFormat.Png));
			File.WriteAllBytes(small, Image(80, 40, Bitmap.CompressFormat.Png));

			// 800 by 400 into a 200 by 200 box keeps the 2:1 ratio. The width sets the scale to a
			// quarter, giving 200 by 100, and true reports that the file was resized.
			Assert.True(service.ResizeImage(big, 200, 200));
			using (var image = BitmapFactory.DecodeFile(big))
				Assert.Equal((200, 100), (image.Width, image.Height));
			var before = File.ReadAllBytes(small);
			// 80 by 40 already fits, so the call returns false and the file's bytes stay the same.
			Assert.False(service.ResizeImage(small, 200, 200));
			Assert.Equal(before, File.ReadAllBytes(small));
		}
	}
}
