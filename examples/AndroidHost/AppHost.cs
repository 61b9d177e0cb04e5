// The Android host's part for the app (the example and the tests use it): the application context made from the app's
// manifest and assets, the launcher activity taken through its lifecycle, the main looper run and the window laid out
// at the display's size, as Android's system process would do.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Environment = System.Environment;
using Path = System.IO.Path;

namespace AndroidHost
{
	public static class AppHost
	{
		/// <summary>The device: a phone of 720 x 1280 pixels at 320 dpi, on Android 9 (API level 28).</summary>
		public const int Width = 720, Height = 1280, Dpi = 320;

		static readonly Instrumentation instrumentation = new Instrumentation();

		/// <summary>The process's main thread: its looper is prepared once, as Android's ActivityThread does.</summary>
		static AppHost()
		{
			Looper.PrepareMainLooper();
		}

		/// <summary>Installs the app found beside this program (Properties/AndroidManifest.xml, Assets/) and starts its launcher activity
		/// on the phone, or on a display of the given size (a tablet).</summary>
		public static Activity Start(int width = Width, int height = Height)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml")).Root;
			var launcher = manifest.Descendants("activity").First(a => a.Descendants("category").Any(c => (string)c.Attribute(android + "name") == "android.intent.category.LAUNCHER"));

			Build.VERSION.SdkInt = (BuildVersionCodes)28;
			HostState.PackageName = (string)manifest.Attribute("package");
			HostState.ExternalStorageDir = Path.Combine(HostState.DataDir, "sdcard");
			Directory.CreateDirectory(HostState.ExternalStorageDir);
			var cache = Path.Combine(HostState.DataDir, "cache");
			Directory.CreateDirectory(cache);
			Environment.SetEnvironmentVariable("TMPDIR", cache + "/");	// the app's temporary folder is its cache
			Environment.SetEnvironmentVariable("HOME", Directory.CreateDirectory(Path.Combine(HostState.DataDir, "files")).FullName);	// and its personal folder its files
			AssetManager.Root = Path.Combine(AppContext.BaseDirectory, "Assets");
			// The app's FileProvider shares the folders that its paths resource (res/xml) names.
			foreach (var provider in manifest.Descendants("provider").Where(p => ((string)p.Attribute(android + "name")).EndsWith(".FileProvider")))
				foreach (var root in XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", ((string)provider.Element("meta-data").Attribute(android + "resource")).TrimStart('@') + ".xml")).Root.Elements())
					FileProvider.Roots[(string)root.Attribute("name")] = Path.Combine(root.Name.LocalName == "external-path" ? HostState.ExternalStorageDir : root.Name.LocalName == "cache-path" ? cache : Path.Combine(HostState.DataDir, "files"), (string)root.Attribute("path"));
			// The app's resources (res/): each file gets an id, by which GetIdentifier finds it as "package:type/name", holding its bytes.
			int id = 0x7f010000;
			foreach (var file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), "*", SearchOption.AllDirectories).OrderBy(f => f))
			{
				Resources.Identifiers[HostState.PackageName + ":" + Path.GetFileName(Path.GetDirectoryName(file)) + "/" + Path.GetFileNameWithoutExtension(file)] = ++id;
				Resources.Values[id] = File.ReadAllBytes(file);
			}
			var metrics = Resources.System.DisplayMetrics;
			metrics.WidthPixels = width;
			metrics.HeightPixels = height;
			metrics.DensityDpi = (DisplayMetricsDensity)Dpi;
			metrics.Density = metrics.ScaledDensity = Dpi / 160f;
			metrics.Xdpi = metrics.Ydpi = Dpi;
			HostState.Application = new Application();

			var activity = (Activity)Activator.CreateInstance(Type.GetType((string)launcher.Attribute(android + "name") + ",MobileCrm", true));
			instrumentation.CallActivityOnCreate(activity, null);
			instrumentation.CallActivityOnStart(activity);
			instrumentation.CallActivityOnResume(activity);
			Run(activity);
			return activity;
		}

		/// <summary>Runs the main looper for the given time in frames of 16 ms, laying the window out in each frame that asks for it.</summary>
		public static void Run(Activity activity, int millis = 1000)
		{
			var metrics = Resources.System.DisplayMetrics;
			for (int t = 0; t <= millis; t += 16)
			{
				Looper.MainLooper.Queue.Advance(t == 0 ? 0 : 16);
				var decor = activity.Window.DecorView;
				if (decor.IsLayoutRequested || decor.Width != metrics.WidthPixels)
				{
					decor.Measure(View.MeasureSpec.MakeMeasureSpec(metrics.WidthPixels, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(metrics.HeightPixels, MeasureSpecMode.Exactly));
					decor.Layout(0, 0, metrics.WidthPixels, metrics.HeightPixels);
				}
			}
		}

		/// <summary>Takes the activity to destroyed.</summary>
		public static void Stop(Activity activity)
		{
			instrumentation.CallActivityOnPause(activity);
			instrumentation.CallActivityOnStop(activity);
			instrumentation.CallActivityOnDestroy(activity);
		}

		/// <summary>Writes the view tree: type, frame, and text where a view shows one; gone views are marked.</summary>
		public static void PrintTree(View view, TextWriter output, string indent = "")
		{
			var text = (view as TextView)?.Text;
			output.WriteLine("{0}{1} [{2},{3} {4}x{5}]{6}{7}", indent, view.GetType().Name, view.Left, view.Top, view.Width, view.Height,
				view.Visibility == ViewStates.Visible ? "" : " " + view.Visibility, string.IsNullOrEmpty(text) ? "" : " \"" + text + "\"");
			if (view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					PrintTree(group.GetChildAt(i), output, indent + "  ");
		}

		/// <summary>Draws the window, and the popup windows over it, into a bitmap of the display's size and saves it as PNG.</summary>
		public static void SavePng(Activity activity, string path)
		{
			using (var bitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888))
			{
				var canvas = new Canvas(bitmap);
				activity.Window.DecorView.Draw(canvas);
				foreach (var popup in PopupWindow.Showing)
				{
					canvas.Save();
					canvas.Translate(popup.X, popup.Y);
					popup.ContentView.Draw(canvas);
					canvas.Restore();
				}
				using (var file = File.Create(path))
					bitmap.Compress(Bitmap.CompressFormat.Png, 100, file);
			}
		}
	}
}
