using System;
using System.IO;
using System.Reflection;
using Android.Graphics;
using System.Collections.Generic;
using Android.Content;
using System.Text;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Represents image provider that loads images from assets or via directory path.
	/// </summary>
	public class ImageFactory : IImageProvider
	{
		private const int MaxSupportedScale = 3;
		private const int HDPI = 2;

		/// <summary>
		/// Image densities extensions.
		/// </summary>
		private static string[] _dpiExts = { ".ldpi", ".mdpi", ".hdpi", ".xhdpi", ".xxhdpi", ".xxxhdpi" };
		/// <summary>
		/// Image densities.
		/// </summary>
		private static int[] _dpis = { 120, 160, 240, 320, 480, 640 };

		private static int _dpi;
		private string _rootPath;
		private static int _deviceDpi;
		private Dictionary<string, Bitmap> _cache;
		private Dictionary<Bitmap, Rect> _paddings;
		private Context _context;

		/// <summary>
		/// Initializes a new instance of the <see cref="Renvaren.UI.MonoDroid.ImageFactory"/> class.
		/// </summary>
		/// <param name="rootPath">Directory path..</param>
		/// <param name="context">Application context.</param>
		public ImageFactory(string rootPath, Context context)
		{
			_rootPath = rootPath;
			_context = context;

			// _dpi and _deviceDpi are static, so each new instance resets them for all instances
			// and for LoadImageFromResource. An unlisted density such as 400 falls back to index 0
			// (ldpi).
			_dpi = Array.IndexOf(_dpis, Renvaren.UI.Platform.Instance.ScreenDensity);
			if (_dpi == -1) _dpi = 0;

			// Used as the Density of every bitmap this class returns.
			_deviceDpi = (int) context.Resources.DisplayMetrics.DensityDpi;
		}


		private Bitmap LoadImage(string path, string root, Func<string, string, Stream> loader, int color, Rect outPadding = null)
		{
			var img = LoadImage2(path, root, loader, color, outPadding);
			if (img != null) return img;


			string ext = System.IO.Path.GetExtension(path);
			if (string.IsNullOrEmpty(ext))
			{
				ext = ".png";
			}
			else
			{
				path = path.Remove(path.Length - ext.Length);
			}
			// Dots become folder separators, so "icons.home.png" is looked up as "icons/home" plus
			// a density suffix plus ".png".
			path = path.Replace(".", "/");

			// try to load from current dpi folder
			int dpi = _dpi;
			var first = true;

			// Order: the current density, then up to the highest, then down from one below the
			// current. With _dpi 2 that is 2,3,4,5,1,0, one try per entry in _dpis.
			for (int i = 0; i < _dpis.Length; i++)
			{
				var p = path + _dpiExts[dpi] + ext;
				try
				{
					Bitmap bmp = null;
					using (var s = loader(p, root))
					{
						if (s != null)
						{
							// A file from another density is rescaled while decoding. For example,
							// an xhdpi (320) file on an hdpi (240) screen comes out at three
							// quarters size.
							if (_dpi != dpi)
							{
								var options = new BitmapFactory.Options();
								options.InDensity = _dpis[dpi];
								options.InTargetDensity = _dpis[_dpi];
								options.InScaled = true;
								bmp = BitmapFactory.DecodeStream(s, outPadding, options);
							}
							else
							{
								bmp = BitmapFactory.DecodeStream(s, outPadding, null);
							}
						}
					}
					if (bmp != null)
					{
						// The bitmap is already scaled, so it is marked with the device density.
						bmp.Density = _deviceDpi;

						// look for the chunk inside original file, not the source bitmap (workaround for API 26, which always return non-ninepatch bitmap)
						using (var stream = loader(p, root))
						{
							// Color 0 means no tint, and only images whose PNG carries an aLFa
							// chunk are tinted. The file is opened again because decoding consumed
							// the first stream.
							if (color != 0 && PngChunkReader.HasChunk(stream, "aLFa"))
							{
								var bmp2 = GetColorizedImage(bmp, color);
								if (bmp2 != null)
								{
									// The tinted copy replaces the original, whose native memory
									// is released here.
									bmp.Recycle();
									bmp.Dispose();
									bmp = bmp2;
								}
							}
						}
						return bmp;
					}
				}
				catch { }

				// try lower density if not found
				if (first)
				{
					dpi++;
					if (dpi >= _dpiExts.Length)
					{
						first = false;
						dpi = _dpi - 1;
					}
				}
				else
				{
					dpi--;
				}
			}

			// try original path
			try
			{
				// Last resort is the name without any density suffix.
				using (var s = loader(path + ext, root))
				{
					if (s != null)
					{
						if (_dpi != HDPI)
						{
							// image without dpi is expected to be optimized for hdpi
							var options = new BitmapFactory.Options();
							options.InDensity = _dpis[HDPI];
							// For example, on xhdpi (_dpi 3) an unsuffixed image is scaled by
							// 320/240, a third larger.
							options.InTargetDensity = _dpis[_dpi];
							options.InScaled = true;
							return BitmapFactory.DecodeStream(s, null, options);
						}
						else
						{
							return BitmapFactory.DecodeStream(s);
						}
					}
				}
			}
			catch { }

			return null;
		}

		private Bitmap LoadImage2(string path, string root, Func<string, string, Stream> loader, int color, Rect outPadding = null)
		{
			string ext = System.IO.Path.GetExtension(path);
			if (string.IsNullOrEmpty(ext))
			{
				ext = ".png";
			}
			else
			{
				path = path.Remove(path.Length - ext.Length);
			}
			path = path.Replace(".", "/");

			// try to load from current dpi folder
			int platformDpi = Renvaren.UI.Platform.Instance.ScreenDensity;
			int dpi = (int) Math.Round(platformDpi / 160.0);
			var first = true;

			Bitmap bmp = null;
			var p = string.Empty;
			// Order: the current scale, up to MaxSupportedScale, then down to 1. Scale 2 tries
			// @2x, @3x, then the plain name.
			while (bmp == null && dpi > 0)
			{
				p = path + (dpi >= HDPI ? "@" + dpi.ToString() + "x" : string.Empty) + ext;
				try
				{
					using (var s = loader(p, root))
					{
						if (s != null)
						{
							// For example, an @3x file on a 320 dpi screen decodes with InDensity
							// 480 and InTargetDensity 320, so at two thirds size.
							if (dpi * 160 != platformDpi)
							{
								var options = new BitmapFactory.Options();
								options.InDensity = dpi * 160;
								options.InTargetDensity = platformDpi;
								options.InScaled = true;
								bmp = BitmapFactory.DecodeStream(s, outPadding, options);
							}
							else
							{
								bmp = BitmapFactory.DecodeStream(s, outPadding, null);
							}
						}
					}
				}
				catch { }

				// try higher density first, then lower density if not found
				if (bmp == null)
				{
					if (first)
					{
						dpi++;
						if (dpi > MaxSupportedScale)
						{
							first = false;
							dpi = (int) Math.Round(platformDpi / 160.0) - 1;
						}
					}
					else
					{
						dpi--;
					}
				}
			}
			// p still holds the path that decoded, because the loop stops as soon as bmp is set.
			if (bmp != null)
			{
				bmp.Density = _deviceDpi;

				// check image extension in unscalled image, not the scaled bitmap (workaround for API 26, which does not perform ninepatch check if the bitmap is scaled)
				using (var stream = loader(p, root))
				{
					if (color != 0 && PngChunkReader.HasChunk(stream, "aLFa"))
					{
						var bmp2 = GetColorizedImage(bmp, color);
						if (bmp2 != null)
						{
							bmp.Recycle();
							bmp.Dispose();
							bmp = bmp2;
						}
					}
				}
			}
			return bmp;
		}

		/// <summary>
		/// Assets.Open throws for a missing asset; the callers' catch blocks turn that into a try
		/// at the next density.
		/// </summary>
		private Stream OpenAssetStream(string path, string root)
		{
			var fullName = System.IO.Path.Combine(root, path);
			return _context.Assets.Open(fullName);
		}

		/// <summary>
		/// Returns null instead of throwing for a missing file; the loaders treat null as not
		/// found.
		/// </summary>
		private Stream OpenFileStream(string path, string root)
		{
			var fileName = System.IO.Path.Combine(root, path);
			if (!File.Exists(fileName))
				return null;
			return File.OpenRead(fileName);
		}

		private Bitmap GetColorizedImage(Bitmap bmp, int color)
		{
			// SrcIn keeps each pixel's alpha and replaces its color, so the image shape is filled
			// with the single tint color.
			var colorized = Bitmap.CreateBitmap(bmp.Width, bmp.Height, bmp.GetConfig());
			using (var canvas = new Canvas(colorized))
			using (var filter = new PorterDuffColorFilter(new Android.Graphics.Color(color), PorterDuff.Mode.SrcIn))
			using (var p = new Paint())
			{
				p.SetColorFilter(filter);
				canvas.DrawBitmap(bmp, 0, 0, p);
			}
			return colorized;
		}

		private Bitmap GetTaggedBitmap(Bitmap bmp, string tag, float textSize)
		{
			var tagged = Bitmap.CreateBitmap(bmp.Width, bmp.Height, bmp.GetConfig());
			using (var canvas = new Canvas(tagged))
			using (var paint = new Paint(Android.Graphics.PaintFlags.AntiAlias))
			{
				canvas.DrawBitmap(bmp, 0, 0, paint);
				// For example, a 3-character tag takes Platform.Scale(14) off textSize.
				paint.TextSize = textSize - Platform.Scale(2 + 4 * tag.Length); // subtract border size
				paint.TextAlign = Paint.Align.Center;
				// Baseline at (height - ascent - descent)/2 centers the text box vertically;
				// Ascent is negative, so it adds.
				canvas.DrawText(tag, bmp.Width / 2, (bmp.Height - paint.Ascent() - paint.Descent()) / 2, paint);
			}
			return tagged;
		}

		#region IImageProvider

		/// <summary>
		/// Gets an <see cref="Android.Graphics.Bitmap">image</see> specified with extension and optional directory/image name.
		/// </summary>
		/// <returns>The image</returns>
		/// <param name="directory">Directory.</param>
		/// <param name="imageName">Image name, should contain extension.</param>
		/// <param name="color">Colorizes the image.</param> 
		public Bitmap GetImage(string directory, string imageName, int color)
		{
			// Joins with '.', the loaders' folder separator. ".png" is added unless present, so
			// "btn" in "icons" becomes "icons.btn.png".
			var sb = new StringBuilder();
			if (!string.IsNullOrEmpty(directory))
			{
				sb.Append(directory);
				sb.Append(".");
			}
			sb.Append(imageName);
			if (!imageName.EndsWith(".png", StringComparison.Ordinal))
				sb.Append(".png");
			var path = sb.ToString();
			return GetImage(path, color);
		}

		/// <summary>
		/// Gets an <see cref="Android.Graphics.Bitmap">image</see> specified with extension and path.
		/// </summary>
		/// <returns>The image.</returns>
		/// <param name="path">Image absolute path including its extension.</param>
		/// <param name="color">Colorizes the image.</param>
		public Bitmap GetImage(string path, int color)
		{
			if (_cache == null)
				_cache = new Dictionary<string, Bitmap>();

			Bitmap result = null;
			// The color is part of the key, so each tint of a file is cached separately, e.g.
			// "a.png[C:0]".
			var key = string.Format("{0}[C:{1}]", path, color);
			if (!_cache.TryGetValue(key, out result))
			{
				var customPath = Renvaren.UI.Platform.Instance.CustomImagePath; //first try to get the image from user-changed path
				var outPadding = new Rect();
				// The custom folder is searched first. Assets under _rootPath are searched only
				// when no custom folder is set or it has no match.
				if (string.IsNullOrEmpty(customPath) || (result = LoadImage(path, customPath, OpenFileStream, color, outPadding)) == null)
				{
					result = LoadImage(path, _rootPath, OpenAssetStream, color, outPadding);
				}
				// Padding is kept only when all four sides are positive; a missing image never
				// gets an entry.
				if (result != null && outPadding.Left > 0 && outPadding.Top > 0 && outPadding.Right > 0 && outPadding.Bottom > 0)
				{
					if (_paddings == null)
					{
						_paddings = new Dictionary<Bitmap, Rect>();
					}
					_paddings.Add(result, outPadding);
				}

				// Null results are cached too, so a missing image is not searched again until
				// ClearCache.
				_cache.Add(key, result);
			}
			return result;
		}

		/// <summary>
		/// Gets an <see cref="Android.Graphics.Bitmap">image</see> specified with extension and path with text written on it.
		/// </summary>
		/// <returns>The image.</returns>
		/// <param name="path">Image absolute path including its extension.</param>
		/// <param name="tag">Text written on image.</param>
		/// <param name="textSize">Size of the text.</param>
		public Bitmap GetTaggedImage(string path, string tag, float textSize)
		{
			// An empty tag returns the untinted image through its own cache entry.
			if (string.IsNullOrEmpty(tag))
				return GetImage(path, ImageFormat.NoChange);

			if (_cache == null)
				_cache = new Dictionary<string, Bitmap>();

			Bitmap result = null;
			// The "T:" key keeps tagged entries apart from tinted ones. The result is a new copy
			// drawn over the cached base image.
			var key = string.Format("{0}[T:{1}]", path, tag);
			if (!_cache.TryGetValue(key, out result))
			{
				var image = GetImage(path, ImageFormat.NoChange);
				if (image != null)
				{
					result = GetTaggedBitmap(image, tag, textSize);
				}

				_cache.Add(key, result);
			}
			return result;
		}

		/// <summary>
		/// Gets the <see cref="Android.Graphics.Rect">rectangle</see> of the image stored in <see cref="Android.Graphics.Bitmap">bitmap</see>.
		/// </summary>
		/// <param name="image">The image object.</param>
		public Rect GetImagePadding(Bitmap image)
		{
			Rect result;
			if (image != null && _paddings != null && _paddings.TryGetValue(image, out result))
				return result;
			return null;
		}

		/// <summary>
		/// Static, so it reads the _dpi and _deviceDpi set by the last constructor. For example,
		/// folder "img" and name "a" are tried as "img.a.hdpi.png".
		/// </summary>
		public static Bitmap LoadImageFromResource(Assembly asm, string folder, string name, Rect outPadding = null)
		{
			// try to load from current dpi folder
			string ext = System.IO.Path.GetExtension(name);
			if (string.IsNullOrEmpty(ext))
			{
				ext = ".png";
				name += ext;
			}

			var path = folder + "." + name;
			var pathNoExt = path.Remove(path.Length - ext.Length);

			int dpi = _dpi;
			for (int i = 0; i < _dpis.Length; i++)
			{
				var p = pathNoExt + _dpiExts[dpi] + ext;
				try
				{
					using (var s = asm.GetManifestResourceStream(p))
					{
						Bitmap bmp = null;
						if (s != null)
						{
							if (_dpi != dpi)
							{
								var options = new BitmapFactory.Options();
								options.InDensity = _dpis[dpi];
								options.InTargetDensity = _dpis[_dpi];
								options.InScaled = true;
								bmp = BitmapFactory.DecodeStream(s, outPadding, options);
							}
							else
							{
								bmp = BitmapFactory.DecodeStream(s, outPadding, null);
							}
						}
						if (bmp != null)
						{
							bmp.Density = _deviceDpi;
							return bmp;
						}
					}
				}
				catch { }

				// try lower density if not found
				dpi = (dpi + (_dpi == _dpis.Length - 1 ? -1 : 1)) % _dpis.Length;
			}

			// try original path
			try
			{
				using (var s = asm.GetManifestResourceStream(path))
				{
					if (s != null)
					{
						if (_dpi != HDPI)
						{
							// image without dpi is expected to be optimized for hdpi
							var options = new BitmapFactory.Options();
							options.InDensity = _dpis[HDPI];
							options.InTargetDensity = _dpis[_dpi];
							options.InScaled = true;
							return BitmapFactory.DecodeStream(s, null, options);
						}
						else
						{
							return BitmapFactory.DecodeStream(s);
						}
					}
				}
			}
			catch { }

			return null;
		}

		/// <summary>
		/// Clears the cache.
		/// </summary>
		public void ClearCache()
		{
			// Cached bitmaps are disposed here, so no bitmap returned earlier may be used after
			// this call.
			if (_paddings != null)
			{
				foreach (var kvp in _paddings)
				{
					kvp.Value?.Dispose();
				}
				_paddings.Clear();
			}
			if (_cache != null)
			{
				foreach (var kvp in _cache)
				{
					kvp.Value?.Dispose();
				}
				_cache.Clear();
			}
		}

		/// <summary>
		/// Determines whether image with specified from path exists.
		/// </summary>
		public bool ImageExists(string path)
		{
			// Same lookup order as GetImage: custom folder first, then assets. Only names are
			// checked; nothing is decoded.
			var customPath = Renvaren.UI.Platform.Instance.CustomImagePath;
			if (string.IsNullOrEmpty(customPath) || (!ImageFileExists(customPath, path)))
			{
				return ImageAssetExists(_rootPath, path);
			}
			return true;
		}

		private bool ImageFileExists(string rootPath, string path)
		{
			var ext = System.IO.Path.GetExtension(path);
			if (string.IsNullOrEmpty(ext))
			{
				ext = ".png";
			}
			else
			{
				path = path.Remove(path.Length - ext.Length);
			}
			path = path.Replace(".", "/");
			path += ext;

			var fullpath = System.IO.Path.Combine(rootPath, path);

			if (!File.Exists(fullpath))
			{
				// The plain name was checked above; this tries @3x and @2x, then every density
				// suffix.
				for (int i = MaxSupportedScale; i > 1; i--)
				{
					if (File.Exists(fullpath.Insert(fullpath.Length - ext.Length, "@" + i.ToString() + "x")))
					{
						return true;
					}
				}
				foreach (var dpiExt in _dpiExts)
				{
					if (File.Exists(fullpath.Insert(fullpath.Length - ext.Length, dpiExt)))
					{
						return true;
					}
				}
				return false;
			}
			return true;
		}

		private bool ImageAssetExists(string rootPath, string path)
		{
			var ext = System.IO.Path.GetExtension(path);
			if (string.IsNullOrEmpty(ext))
			{
				ext = ".png";
			}
			else
			{
				path = path.Remove(path.Length - ext.Length);
			}
			path = path.Replace(".", "/");
			path += ext;

			var fullpath = System.IO.Path.Combine(rootPath, path);

			if (AssetExists(fullpath))
			{
				return true;
			}
			var index = fullpath.Length - ext.Length;
			for (int i = MaxSupportedScale; i > 1; i--)
			{
				var p = fullpath.Insert(index, "@" + i.ToString() + "x");
				if (AssetExists(p))
				{
					return true;
				}
			}
			foreach (var dpiExt in _dpiExts)
			{
				var p = fullpath.Insert(index, dpiExt);
				if (AssetExists(p))
				{
					return true;
				}
			}
			return false;
		}

		private bool AssetExists(string path)
		{
			try
			{
				// Any exception from OpenFd counts as the asset not existing.
				using (var fd = _context.Assets.OpenFd(path))
				{
					return true;
				}
			}
			catch { }

			return false;
		}

		/// <summary>
		/// Gets the image as data URL (e.g. for 'src' attribute of &lt;img&gt; tag).
		/// </summary>
		/// <param name="name">Image name.</param>
		/// <param name="colorize">Image color.</param>
		/// <returns>Image data URL.</returns>
		public string GetImageAsDataUrl(string name, int colorize)
		{
			var image = GetImage(name, colorize);
			if (image != null)
			{
				using (var stream = new MemoryStream())
				{
					// Quality 100 has no effect for PNG, which is lossless.
					if (image.Compress(Bitmap.CompressFormat.Png, 100, stream))
					{
						stream.Position = 0;
						// GetBuffer returns the whole backing array, which can be longer than the
						// data, so only stream.Length bytes are encoded.
						string data = Convert.ToBase64String(stream.GetBuffer(), 0, (int) stream.Length);
						return @"data:image/png;base64," + data;
					}
				}
			}
			return null;
		}

		#endregion
	}
}
