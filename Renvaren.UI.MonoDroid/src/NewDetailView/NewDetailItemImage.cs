using System;
using System.Drawing;
using Android.Graphics;
using Android.Graphics.Drawables;
using Point = System.Drawing.Point;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class NewDetailItemImage : NewDetailItem, IDetailItemImage, IDetailItemImage2
	{
		private string _imageQuery;
		private Bitmap _image;
		private bool _disposeImage;
		private Rectangle _editorArea;
		private int _lastMeasureWidth;
		private Paint _paint;
		private Android.Graphics.Rect _dstRect;

		public NewDetailItemImage(Android.Content.Context context) : base(context)
		{
			_paint = new Paint();
			_dstRect = new Android.Graphics.Rect();
		}

		protected NewDetailItemImage(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_image != null)
				{
					if (_disposeImage)
					{
						_image.Recycle();
						_image.Dispose();
					}
					_image = null;
					_disposeImage = false;
				}

				if (_paint != null)
				{
					_paint.Dispose();
					_paint = null;
				}

				if (_dstRect != null)
				{
					_dstRect.Dispose();
					_dstRect = null;
				}
			}
			base.Dispose(disposing);
		}

		public string ImageQuery
		{
			get { return _imageQuery; }
			set
			{
				_imageQuery = value;
				Refresh();
			}
		}

		#region IDetailItemImage implementation

		/// <summary>
		/// Recalculates the image from the source data. Call this method if the source data changed.
		/// </summary>
		public void Refresh()
		{
			object image = _image;

			if (!String.IsNullOrEmpty(ImageQuery))
			{
				NewDetailView detailView = DetailView;
				if (detailView != null && detailView.DataSource != null)
				{
					// Query images are requested at the larger screen side for both limits, so
					// either orientation fits.
					int max = Math.Max(Renvaren.UI.Platform.Instance.ScreenWidth, Renvaren.UI.Platform.Instance.ScreenHeight);
					image = Renvaren.UI.Platform.ExecuteImageQuery(detailView.DataSource, ImageQuery, max, max);
				}
			}

			Bitmap result = image as Bitmap;
			if (result == null)
			{
				// A non-bitmap result that is a string is treated as an image key.
				string key = image as string;
				if (key != null)
					result = BaseForm.ImageProvider.GetImage(key, 0);
			}

			SetImage(result, false);
		}

		public event EventHandler ImageClick;
		#endregion

		/// <summary>
		/// Clears the content of both ImageQuery and image.
		/// </summary>
		/// <remarks>If you want only to clear the image, but keep the query, you can call Refresh method afterwards.</remarks>
		public void ClearImage()
		{
			_imageQuery = null;
			SetImage(null, false);
        }

		private void SetImage(Bitmap image, bool dispose)
		{
			if (image != _image)
			{
				// A layout pass is needed when either image is missing, the old one has lost its
				// native handle, or the height differs; otherwise a redraw is enough.
				bool layoutChanged = image == null || _image == null || _image.Handle == IntPtr.Zero || image.Height != _image.Height;
				OnPropertyChanged(layoutChanged ? PropertyChangeType.Layout : PropertyChangeType.Redraw);

				// Only bitmaps this item was told to own are recycled; shared ones are left alone.
				if (_image != null && _disposeImage)
				{
					_image.Recycle();
					_image.Dispose();
				}

				_image = image;
				_disposeImage = dispose;
            }
		}

		/// <summary>
		/// Called when the value propery changed.
		/// </summary>
		/// <param name="newValue">The new value.</param>
		/// <param name="editorValue">True if the change was initiated by the editor, false otherwise</param>
		/// <returns><b>true</b>, if value was successfully changed, <b>false</b> otherwise.</returns>
		protected override bool SetValue(object newValue, bool editorValue)
		{
			Bitmap bitmap = newValue as Bitmap;
			string key = newValue as string;
			if (key != null && bitmap == null)
				bitmap = BaseForm.ImageProvider.GetImage(key, ItemStyle.EditorForegroundColor);

			if (bitmap != null)
				SetImage(bitmap, false);

            return base.SetValue(newValue, editorValue);
		}

		/// <summary>
		/// Measures the editor.
		/// </summary>
		/// <remarks>This method is called if the item is not in edit mode.</remarks>
		/// <returns>The editor size increase.</returns>
		/// <param name="size">Size of the editor excluding the label and all paddings.</param>
		protected override Size MeasureEditor(Size size)
		{
			// The image is reloaded when the width changes or the bitmap is absent or lost its
			// handle.
			if (_lastMeasureWidth != size.Width || _image == null || _image.Handle == IntPtr.Zero)
				Refresh();
			_lastMeasureWidth = size.Width;
			if (_image != null)
			{
				// Wider images are scaled down to fit the width: 400x200 in 300 wide gives height
				// 150.
				if (_image.Width > size.Width)
					size.Height = _image.Height * size.Width / _image.Width;
				else
					size.Height = _image.Height;
			}
			else
				size.Height = 0;
			return size;
		}

		/// <summary>
		/// Lays out the editor view
		/// </summary>
		/// <param name="frame">Frame.</param>
		protected override void LayoutEditor(Rectangle frame)
		{
			base.LayoutEditor(frame);
			_editorArea = frame;
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);

            if (_image == null || _image.Handle == IntPtr.Zero)
            {
                Refresh();
            }

            if (_image != null && !_editorArea.IsEmpty)
            {
                int imageWidth = _image.Width;
                int imageHeight = _image.Height;
                // Images taller than the area are scaled to its height keeping aspect: 200x400 in
                // 100 high draws 50x100.
                if (imageHeight > _editorArea.Height)
                {
                    imageWidth = imageWidth * _editorArea.Height / imageHeight;
                    imageHeight = _editorArea.Height;
                }

                int left = _editorArea.Left;
                int top = _editorArea.Top;
                int padding = _editorArea.Width - imageWidth;
                // Horizontal padding applies only when the image is narrower than the area;
                // vertical centring always applies.
                if (padding > 0 && ItemStyle.EditorHorizontalAlignment == ContentAlignment.Center)
                    left += padding / 2;
                else if (padding > 0 && ItemStyle.EditorHorizontalAlignment == ContentAlignment.Far)
                    left += padding;
                padding = _editorArea.Height - imageHeight;
                top += padding / 2;

                _dstRect.Set(left, top, left + imageWidth, top + imageHeight);
                canvas.DrawBitmap(_image, null, _dstRect, _paint);
            }
        }

		protected override void ActiveAreaClicked(Point location, bool longPress)
		{
			var handler = ImageClick;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}
