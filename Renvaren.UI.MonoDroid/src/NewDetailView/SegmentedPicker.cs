/*
 * Shows the items of an IPickerDataSource as a row of equal-width segments, each with a label and
 * an optional image. When Selectable is set, every item gets a segment, the selected one is filled
 * in the foreground color with its content drawn in the background color, and a tap selects a
 * segment and raises SelectedIndexChanged; otherwise one segment shows only the selected item.
 * Labels and images are cached in indices by Reload, which runs whenever the data source,
 * selection, Selectable or foreground color changes, and drawing and hit-testing read only that
 * cache. The rounded border used for stroking and clipping is rebuilt on each size change.
 */
using System;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Android.Util;
using JObj = Java.Lang.Object;
using System.Drawing;
using Color = Android.Graphics.Color;
using Size = System.Drawing.Size;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class SegmentedPicker : View
	{
		#region Members

		IPickerDataSource dataSource;
		/// <summary>
		/// Clamped to the data source's range by SetSelectedIndex.
		/// </summary>
		int selectedIndex;
		bool selectable;
		int textSize;
		int textHeight;
		int maxImageHeight;
		int imgBorder;
		Paint paint;
		/// <summary>
		/// Kept because SolidColor and the selected segment's content read it.
		/// </summary>
		int backgroundColor;
		int foregroundColor;
		Rect imgSrcRect;
		Rect imgDstRect;
		Path border;
		/// <summary>
		/// Segment under the last Down event, or -1 after a cancel; a tap selects only when Up
		/// lands on this same segment.
		/// </summary>
		int touchedIndex;
		PickerCacheValue[] indices;

		#endregion

		#region Interface

		public SegmentedPicker(Context context)
			: base(context)
		{
			SetBackgroundColor(Design.AppColors.FormItemBackground);
			SetLayerType(LayerType.Software, null);
			this.textSize = Platform.Scale(16);
			this.maxImageHeight = Platform.Scale(150);
			this.imgBorder = Platform.Scale(2);

			paint = new Paint();
			paint.AntiAlias = true;
			paint.TextAlign = Paint.Align.Center;
			paint.TextSize = textSize;
			paint.SetTypeface(FontFactory.Default);
			paint.SetStyle(Paint.Style.FillAndStroke);

			this.SetForegroundColor(Design.AppColors.FormItemForeground);

			Paint.FontMetrics fm = paint.GetFontMetrics();
			// Text height is the font's full top-to-bottom extent, rounded up.
			this.textHeight = (int)Math.Ceiling(fm.Bottom - fm.Top);
			imgSrcRect = new Rect();
			imgDstRect = new Rect();
			border = new Path();
			this.touchedIndex = -1;
		}

		protected SegmentedPicker(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (paint != null)
				{
					paint.Dispose();
					paint = null;
				}

				if (imgSrcRect != null)
				{
					imgSrcRect.Dispose();
					imgSrcRect = null;
				}
				if (imgDstRect != null)
				{
					imgDstRect.Dispose();
					imgDstRect = null;
				}
				if (border != null)
				{
					border.Dispose();
					border = null;
				}
			}
			base.Dispose(disposing);
		}

		public event EventHandler<SelectedIndexChangedEventArgs> SelectedIndexChanged;

		public IPickerDataSource DataSource
		{
			get { return this.dataSource; }
			set
			{
				this.dataSource = value;
				Reload();
			}
		}

		/// <summary>
		/// Setting from code raises no SelectedIndexChanged event; only taps do.
		/// </summary>
		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				if (this.selectedIndex != value)
				{
					SetSelectedIndex(value);
					Reload();
				}
			}
		}

		public int TextSize
		{
			get { return this.textSize; }
			set
			{
				// Text height changes the measured height, hence the layout request.
				if (this.textSize != value)
				{
					this.textSize = value;
					this.paint.TextSize = value;
					Paint.FontMetrics fm = paint.GetFontMetrics();
					this.textHeight = (int)Math.Ceiling(fm.Bottom - fm.Top);
					RequestLayout();
				}
			}
		}

		public Paint.Align TextAlignment
		{
			get { return paint.TextAlign; }
			set
			{
				if (this.paint.TextAlign != value)
				{
					this.paint.TextAlign = value;
					Invalidate();
				}
			}
		}

		public ComboBoxImageAlignment ImageStyle { get; set; }

		public bool Selectable
		{
			get { return this.selectable; }
			set
			{
				if (this.selectable != value)
				{
					this.selectable = value;
					Reload();
				}
			}
		}

		/// <summary>
		/// Reloading rebuilds the cached images, which the data source tints with the color passed
		/// to it.
		/// </summary>
		public void SetForegroundColor(int color)
		{
			if (this.foregroundColor != color)
			{
				this.foregroundColor = color;
				if (this.paint != null)
				{
					this.paint.Color = new Android.Graphics.Color(color);
					this.Reload();
				}
			}
		}

		/// <summary>
		/// Call after the data source's content changes; the cache is not refreshed otherwise.
		/// </summary>
		public void Reload()
		{
			InitializeIndices();
			Invalidate();
		}

		public override void SetBackgroundColor(Android.Graphics.Color color)
		{
			this.backgroundColor = (int)color;
			base.SetBackgroundColor(color);
		}

		#endregion

		#region Layouting

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// The width is taken from the spec whatever its mode.
			int width = MeasureSpec.GetSize(widthMeasureSpec);
			MeasureSpecMode heightMode = MeasureSpec.GetMode(heightMeasureSpec);
			int height = MeasureSpec.GetSize(heightMeasureSpec);
			// AtMost shrinks the height to the content and Unspecified takes the content height;
			// Exactly keeps the given height.
			if (heightMode != MeasureSpecMode.Exactly)
			{
				int itemHeight = this.textHeight;
				IPickerDataSource dataSource = DataSource;
				// Only the first item that has an image sets the height. The image width is
				// limited to half a segment, for example 50 for a width of 400 with 4 segments, or
				// half the view width when nothing is cached.
				if (ImageStyle != ComboBoxImageAlignment.TextOnly && dataSource != null)
					for (int i = 0; i < dataSource.GetCount(this); ++i)
					{
						Bitmap image = dataSource.GetImage(this, i, foregroundColor);
						if (image != null)
						{
							Size imgSize = PickerHelper.AdjustImageSize(image.Width, image.Height, width / (2 * (indices != null ? indices.Length : 1)), this.maxImageHeight);
							imgSize.Width += 2 * this.imgBorder;
							imgSize.Height += 2 * this.imgBorder;
							switch (ImageStyle)
							{
								case ComboBoxImageAlignment.Top:
								case ComboBoxImageAlignment.Bottom:
									itemHeight += imgSize.Height;
									break;
								case ComboBoxImageAlignment.Left:
								case ComboBoxImageAlignment.Right:
									itemHeight = Math.Max(itemHeight, imgSize.Height);
									break;
								case ComboBoxImageAlignment.ImageOnly:
									itemHeight = imgSize.Height;
									break;
							}
							break;
						}
					}
				height = heightMode == MeasureSpecMode.AtMost ? Math.Min(height, itemHeight) : itemHeight;
			}
			SetMeasuredDimension(width, height);
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);
			if (border == null)
				border = new Path();

			// Rounded rectangle over the whole view with a scaled corner radius of 5.
			this.border.Reset();
			using (RectF rect = new RectF(0, 0, w, h))
			{
				int radius = Platform.Scale(5);
				this.border.AddRoundRect(rect, radius, radius, Path.Direction.Cw);
			}
		}

		#endregion

		#region Events

		public override bool OnTouchEvent(MotionEvent e)
		{
			// Returns false when disabled or not selectable, so the touch is not consumed; moves
			// are ignored.
			if (!this.Enabled || !this.Selectable)
				return false;
			switch (e.ActionMasked)
			{
				case MotionEventActions.Down:
					this.touchedIndex = GetIndexFromXPos((int)e.GetX());
					break;
				case MotionEventActions.Up:
					int index = GetIndexFromXPos((int)e.GetX());
					// Needs Up on the same segment as Down and a different index; the change
					// raises the event and rebuilds the cache.
					if (index == this.touchedIndex && index != this.SelectedIndex)
					{
						SetSelectedIndex(index, true);
						Reload();
					}
					break;
				case MotionEventActions.Cancel:
					this.touchedIndex = -1;
					break;
			}
			return true;
		}

		#endregion

		#region Paint

		protected override void OnDraw(Canvas canvas)
		{
			if (this.paint != null && this.indices != null && this.indices.Length != 0 )
			{
				Color foreground = new Color(this.foregroundColor);
				Color background = new Color(this.backgroundColor);
				int columns = indices.Length;
				// Integer division, so any leftover pixels stay empty at the right.
				int width = this.Width / columns;
				float x = 0;
				float y = 0;
				int height = this.Height;
				// The clip is saved and restored at the end because the selectable style clips to
				// the rounded border.
				int state = canvas.Save(SaveFlags.Clip);
				if (Selectable)
				{
					var style = this.paint.GetStyle();
					this.paint.Color = foreground;
					this.paint.SetStyle(Paint.Style.Stroke);
					canvas.DrawPath(this.border, paint);
					canvas.ClipPath(this.border);
					this.paint.SetStyle(Paint.Style.FillAndStroke);

					// The selected segment is filled, and every other segment except the last gets
					// a divider line at its right edge.
					for (int i = 0; i < columns; ++i)
					{
						float end = x + width;
						if (i == this.SelectedIndex)
						{
							canvas.DrawRect(x, 0, end, height, paint);
						}
						else
							if (i < columns - 1)
							{
								canvas.DrawLine(end, 0, end, height, paint);
							}
						x += width;
					}
					this.paint.SetStyle(style);
					x = 0;
				}

				var align = ImageStyle;
				float middle = 0;
				if(align != ComboBoxImageAlignment.ImageOnly)
				{
					Paint.FontMetrics fm = paint.GetFontMetrics();
					// Baseline offset that centres the text within textHeight; ascent is negative.
					// Example: textHeight 20, ascent -15 and descent 4 give 15.5.
					middle = (this.textHeight - fm.Descent + fm.Ascent) / 2 - fm.Ascent;
				}

				for (int i = 0; i < columns; ++i)
				{
					var value = this.indices[i];
					string text = value.Label;
					this.paint.Color = (Selectable && this.SelectedIndex == i) ? background : foreground;
					PickerHelper.DrawItem(canvas, x, y, width, height, text, this.textHeight, middle, value.Image,
										align, this.maxImageHeight, this.imgBorder, this.paint, this.imgSrcRect, this.imgDstRect);
					x += width;
				}

				canvas.RestoreToCount(state);
			}
		}

		#endregion

		#region Data

		public override int SolidColor
		{
			get
			{
				return this.backgroundColor;
			}
		}

		/// <summary>
		/// Clamps to 0 through count - 1, or to 0 with no data source; for example, index 7 with 3
		/// items becomes 2. The event fires only when notifyChange is set.
		/// </summary>
		private void SetSelectedIndex(int index, bool notifyChange = false)
		{
			if (this.selectedIndex != index)
			{
				index = Math.Max(index, 0);
				index = Math.Min(index, DataSource != null ? DataSource.GetCount(this) - 1 : 0);
				int oldIndex = this.selectedIndex;
				this.selectedIndex = index;
				if (notifyChange)
				{
					EventHandler<SelectedIndexChangedEventArgs> del = SelectedIndexChanged;
					if (del != null)
					{
						SelectedIndexChangedEventArgs e = new SelectedIndexChangedEventArgs() { OldIndex = oldIndex, NewIndex = this.selectedIndex };
						del(this, e);
					}
				}
			}
		}

		/// <summary>
		/// Segments have equal widths: a width of 300 with 3 segments maps x 150 to index 1.
		/// Returns -1 when nothing is cached.
		/// </summary>
		private int GetIndexFromXPos(int x)
		{
			int index = -1;
			if (this.indices != null && this.indices.Length != 0)
			{
				int width = this.Width / this.indices.Length;
				index = x / width;
			}
			return index;
		}

		/// <summary>
		/// Selectable builds one entry per item, otherwise a single entry for the selected item.
		/// The selected segment's image is fetched in the background color so it shows on the
		/// filled segment.
		/// </summary>
		private void InitializeIndices()
		{
			if (DataSource != null)
			{
				this.indices = new PickerCacheValue[Selectable ? DataSource.GetCount(this) : 1];
				for (int i = 0; i < this.indices.Length; ++i)
				{
					int index = Selectable ? i : this.SelectedIndex;
					this.indices[i].Index = index;
					this.indices[i].Label = GetLabel(index);
					this.indices[i].Image = GetImage(index, Selectable && i == this.SelectedIndex);
				}
			}
			else
				this.indices = null;
		}

		private string GetLabel(int index)
		{
			return DataSource != null ? DataSource.GetText(this, index) : null;
		}

		private Bitmap GetImage(int index, bool selected)
		{
			return DataSource != null ? DataSource.GetImage(this, index, selected ? backgroundColor : foregroundColor) : null;
		}

		#endregion
	}
}
