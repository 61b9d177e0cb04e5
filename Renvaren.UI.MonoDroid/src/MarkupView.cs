/*
 * Shows an image as an ink-markup surface that can be drawn on and saved as PNG. Load swaps in a
 * fresh WSInkBox, writes the stream to a temporary file, decodes it twice (a screen-sized mutable
 * bitmap for the ink layer and a full-size background drawable), and marks the view clean. Any
 * failure falls back to the base DocumentView handling. Most members check the exact WSInkBox type
 * before casting `_documentView`.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Webkit;
using Java.Interop;
using System.Diagnostics;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Renvaren.UI.MonoDroid
{
	public class MarkupView : DocumentView, IMarkupView
	{
		public MarkupView(Context context)
			: base(context)
		{
			Initialize();

			SetBackgroundColor(Color.White);
		}


		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			base.OnLayout(changed, left, top, right, bottom);

			// An exact type comparison, so subclasses of WSInkBox are not laid out here.
			if (_documentView.GetType() == typeof(WSInkBox))
			{
				((WSInkBox)_documentView).Layout(0, 0, right - left, bottom - top);
			}
		}

		public void Load(Stream stream, string fileName = "")
		{
			// An empty name keeps the previous `_filePath`.
			if (!string.IsNullOrEmpty(fileName))
				_filePath = fileName;
			Load(stream);
		}

		public void Load(Stream stream)
		{
			try
			{
				// Replaces any existing document view with a new WSInkBox before decoding.
				ShowViewForDocumentType(DocumentType.Signature);
				string filePath = null;

				filePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), FileName);

				// An existing file at that path is overwritten, because File.Create truncates it.
				MarkupView.WriteStream(stream, filePath);

				Bitmap bitmap = DecodeBitmap(filePath, Renvaren.UI.Platform.Instance.ScreenWidth, Renvaren.UI.Platform.Instance.ScreenHeight);
				// A mutable ARGB_8888 copy of the decoded bitmap is handed to the ink box.
				bitmap = bitmap.Copy(Bitmap.Config.Argb8888, true);
				if (_documentView.GetType() == typeof(WSInkBox))
				{
					((WSInkBox)_documentView).LoadMarkup(bitmap);
				}
				MarkupViewUtils.Bitmap = bitmap;

				DisplayMetrics metrics = new DisplayMetrics();
				Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);

				// Resources built from the display metrics give the BitmapDrawable the display's
				// density.
				var resources = new Resources(Context.Assets, metrics,
								Context.Resources.Configuration);

				// The background is decoded again from the same file at full size, independently
				// of the screen-sized bitmap.
				Bitmap background = BitmapFactory.DecodeFile(filePath);
				BitmapDrawable drawable = new BitmapDrawable(resources, background);

				_documentView.SetBackgroundDrawable(drawable.Current);
				_documentView.Invalidate();
				IsDirty = false;
			}
			catch (Exception ex)
			{
				// The stream is rewound when possible, since the bitmap attempt has already read
				// it. The non-virtual base call avoids this class's own override.
				Log.Warn("MarkupView", "Bitmap load failed, loading as SVG: " + ex);
				if (stream != null && stream.CanSeek)
					stream.Position = 0;
				base.Load("File.svg", "image/svg+xml", stream);
			}
		}

		protected static void WriteStream(System.IO.Stream input, string path)
		{
			using (System.IO.FileStream output = System.IO.File.Create(path))
				input.CopyTo(output, 32768); // copy in blocks of 32kB
		}

		public string Save()
		{
			using (System.IO.MemoryStream strm = new System.IO.MemoryStream())
			{
				this.Save(strm);
				// The PNG bytes are returned as Base64 text.
				return Convert.ToBase64String(strm.ToArray());
			}
		}
		public override void Save(System.IO.Stream output)
		{
			// Any document view other than an exact WSInkBox is cast to InkBox.
			if (_documentView.GetType() == typeof(WSInkBox))
			{
				((WSInkBox)_documentView).SaveAsPNG(output);
			}
			else
			{
				((InkBox)_documentView).SaveAsPNG(output);
			}
			return;
		}

		public void ReloadImage()
		{
		}

		protected override void ShowViewForDocumentType(DocumentType type)
		{
			try
			{
				if (type == DocumentType.Signature)
				{
					if (_documentView != null)
					{

						RemoveView(_documentView);
						// The cast throws if the old view is not a WSInkBox, and that exception is
						// swallowed so removal continues.
						try
						{
							((WSInkBox)_documentView).ContentChanged -= inkBox_ContentChanged;
						}
						catch { }

						_documentView.Dispose();
						_documentView = null;
					}

					WSInkBox inkBox = new WSInkBox(Context);
					inkBox.IsReadOnly = this.IsReadOnly;
					inkBox.ContentChanged += inkBox_ContentChanged;
					_documentView = inkBox;

					// NaN means no stroke width has been set, so the ink box default is kept.
					if (!float.IsNaN(_strokeWidth))
						inkBox.StrokeWidth = _strokeWidth;

					// -1, -1 is MATCH_PARENT for width and height.
					if (_documentView != null)
						this.AddView(_documentView, -1, -1);
				}
				else
				{
					base.ShowViewForDocumentType(type);
				}
			}
			catch
			{
				base.ShowViewForDocumentType(type);
			}
		}

		public override void Load(string fileName, string mimeType, System.IO.Stream input)
		{
			try
			{
				// Tries to read the input as saved ink, and on any exception lets DocumentView
				// load it by name and MIME type.
				ShowViewForDocumentType(DocumentView.DocumentType.Signature);
				((WSInkBox)_documentView).Load(input);
				IsDirty = false;
			}
			catch
			{
				base.Load(fileName, mimeType, input);
			}
		}
		public override void Clear()
		{
			try
			{
				// Clearing only raises the content-changed notification. base.Clear runs only if
				// that call throws.
				OnContentChanged();
			}
			catch
			{
				base.Clear();
			}
		}
	}
}
