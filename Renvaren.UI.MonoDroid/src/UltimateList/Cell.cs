/*
 * Base class for one drawable, possibly editable, cell of a list row. Draw paints background, then
 * border, then content. The border step takes the frame by reference and trims one unit for each
 * side it draws, so content is laid out inside the border. Every paint step uses the passed
 * ListViewCell's style when it has one and otherwise the cell's own Style, whose colors and
 * typeface are cached lazily. The data-access region reads and writes a row value according to
 * CellSource (a constant, a named property or an index) and reuses the last PropertyDescriptor it
 * looked up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.ComponentModel;
using System.Reflection;
using Android.Graphics;
using RectangleF = System.Drawing.RectangleF;
using PlatformCanvas = Android.Graphics.Canvas;
using PlatformPaint = Android.Graphics.Paint;
using Area = System.Drawing.RectangleF;
using Area_ = Android.Graphics.RectF;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public abstract class Cell
	{
		ListCellStyle _style;
		/// <summary>
		/// These caches are derived from _style, and the Style setter clears them all so they are
		/// recomputed on next use.
		/// </summary>
		Typeface _font;
		Color? _foreColor;
		Color? _backColor;
		Color? _borderColor;

		/// <summary>
		/// Holds the last descriptor found by the getters and setters, together with the name, or
		/// index string, it was found under. Reads and writes share this single cache.
		/// </summary>
		PropertyDescriptor _propertyDescriptor;
		string _propertyName;


		public abstract Cell Clone();

		protected Cell()
		{
			CellSource = new CellSource(CellSourceType.Constant, null);
		}
		protected Cell(Cell from)
		{
			this.Name = from.Name;
			this.DesignFrame = from.DesignFrame;
			this.CellSource = from.CellSource.Clone();
			this.Anchor = from.Anchor;
			this.Style = from.Style;
			this.CellKind = from.CellKind;
		}


		public string Name { get; set; }
		public RectangleF DesignFrame { get; set; }
		public CellSource CellSource { get; set; }
		public ListCellAnchor Anchor { get; set; }
		/// <summary>
		/// The setter stores a clone, so later changes to the object passed in do not reach this
		/// cell.
		/// </summary>
		public ListCellStyle Style { get { return _style; } set { _style = value != null ? value.Clone() : null; _font = null; _foreColor = null; _backColor = null; _borderColor = null; } }

		protected Typeface Font
		{
			get
			{
				// The typeface is also rebuilt when its Java handle has been released and reads as
				// zero.
				if (_font == null || _font.Handle==System.IntPtr.Zero)
					_font = GetTypeface(Style);
				return _font;
			}
		}
		protected Color ForeColor
		{
			get
			{
				// Without a Style, the fore and border colors fall back to black and the back
				// color to transparent.
				if (_foreColor == null)
				{
					if (Style != null)
						_foreColor = new Color(Style.ForeColor);
					else
						_foreColor = Color.Black;
				}
				return (Color)_foreColor;
			}
		}

		protected Color BackColor
		{
			get
			{
				if (_backColor == null)
				{
					if (Style != null)
						_backColor = new Color(Style.BackColor);
					else
						_backColor = Color.Transparent;
				}
				return (Color)_backColor;
			}
		}

		protected Color BorderColor
		{
			get
			{
				if (_borderColor == null)
				{
					if (Style != null)
						_borderColor = new Color(Style.BorderColor);
					else
						_borderColor = Color.Black;
				}
				return (Color)_borderColor;
			}
		}

		public ListCellKind CellKind { get; set; }

		/// <summary>
		/// CellKind is a flag set, so a cell can be both editable and clickable.
		/// </summary>
		public bool IsEditable { get { return (CellKind & ListCellKind.Editable) == ListCellKind.Editable; } }
		public bool IsClickable { get { return (CellKind & ListCellKind.Clickable) == ListCellKind.Clickable; } }

		public void Draw(PlatformCanvas canvas, RectangleF frame, DataSourceItem data, PlatformPaint paint, ListViewCell cellStyle)
		{
			DrawBackground(canvas, data, frame, paint, cellStyle);
			DrawBorder(canvas, data, ref frame, paint, cellStyle);
			DrawContent(canvas, data, frame, paint, cellStyle);
		}

		/// <summary>
		/// The base cell reports no click data. Subclasses override this to turn a tap location
		/// into a value.
		/// </summary>
		public virtual object GetCellClickData(System.Drawing.PointF location, Area frame, DataSourceItem data)
		{
			return null;
		}

		/// <summary>
		/// Builds a ComboPicker over dataSource and preselects the first item whose valueMember
		/// property equals value. The picker is returned wrapped in a picker-type ListEditor that
		/// belongs to this cell.
		/// </summary>
		public ListEditor StartComboEdit(
            Android.Content.Context context,
            object value, System.Collections.IList dataSource, string displayMember, string valueMember)
		{
			ComboPicker picker = new ComboPicker(
                context
                )
			{
				ListDataSource = dataSource,
				DisplayMember = displayMember,
				ValueMember = valueMember,
			};
			if (dataSource != null && !string.IsNullOrEmpty(valueMember))
			{
				for (int i = 0; i < dataSource.Count; i++)
				{
					object item = dataSource[i];
					object v = item;
					// An item without that property is compared as a whole, so a list of plain
					// values can still match.
					PropertyInfo pi = item.GetType().GetProperty(valueMember);
					if (pi != null)
						v = pi.GetValue(item);
					if (object.Equals(v, value))
					{
						picker.SelectedIndex = i;
						break;
					}
				}
			}
			return new ListEditor(picker, ListEditor.ListEditorType.Picker, this);
		}

		protected virtual void DrawBackground(PlatformCanvas canvas, DataSourceItem data, Area frame, PlatformPaint paint, ListViewCell cellStyle)
		{
			ListCellStyle lst = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : this.Style;
			// Nothing is drawn when the background color's alpha is zero.
			if (lst != null && GetAlpha(lst.BackColor) != 0)
			{
				// When cellStyle is given, the color is built directly from lst. Otherwise the
				// cached BackColor of the cell's own style is used.
				if (cellStyle != null)
					paint.Color = new Color(lst.BackColor);
				else
					paint.Color = this.BackColor;
				if ((lst.BackgroundStyle & ListCellBackgroundStyle.RoundRect) != 0)
				{
					// The radius is half the shorter side, so a 100 by 40 frame gets radius 20 and
					// fully rounded ends.
					float radius = Math.Min(frame.Width, frame.Height) / 2;
					using (Area_ r = new Area_(frame.Left, frame.Top, frame.Right, frame.Bottom))
						canvas.DrawRoundRect(r, radius, radius, paint);
				}
				else
					canvas.DrawRect(frame.Left, frame.Top, frame.Right, frame.Bottom, paint);
			}
		}
		protected virtual void DrawBorder(PlatformCanvas canvas, DataSourceItem data, ref Area frame, PlatformPaint paint, ListViewCell cellStyle)
		{
			ListCellStyle lst = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : this.Style;
			// A border needs a nonzero alpha and at least one side flag set.
			if (lst != null && GetAlpha(lst.BorderColor) != 0 && lst.Border != ListCellBorder.None)
			{
				Area oldFrame = frame;
				ListCellBorder borders = lst.Border;
				if (cellStyle != null)
					paint.Color = new Color(lst.BorderColor);
				else
					paint.Color = this.BorderColor;
				// Lines run half a unit inside the frame edges so that a one-unit stroke stays
				// within the frame.
				float offset = 0.5f;
				float oldWidth = paint.StrokeWidth;
				paint.StrokeWidth = 1;
				// Each drawn side trims one unit from the ref frame. With Top and Bottom set, a
				// frame at Y 0 with height 20 becomes Y 1 with height 18.
				if ((borders & ListCellBorder.Top) == ListCellBorder.Top)
				{
					canvas.DrawLine(oldFrame.Left + offset, oldFrame.Top + offset, oldFrame.Right - offset, oldFrame.Top + offset, paint);
					frame.Y++;
					frame.Height--;
				}
				if ((borders & ListCellBorder.Right) == ListCellBorder.Right)
				{
					canvas.DrawLine(oldFrame.Right - offset, oldFrame.Top + offset, oldFrame.Right - offset, oldFrame.Bottom - offset, paint);
					frame.Width--;
				}
				if ((borders & ListCellBorder.Bottom) == ListCellBorder.Bottom)
				{
					canvas.DrawLine(oldFrame.Right - offset, oldFrame.Bottom - offset, oldFrame.Left + offset, oldFrame.Bottom - offset, paint);
					frame.Height--;
				}
				if ((borders & ListCellBorder.Left) == ListCellBorder.Left)
				{
					canvas.DrawLine(oldFrame.Left + offset, oldFrame.Bottom - offset, oldFrame.Left + offset, oldFrame.Top + offset, paint);
					frame.X++;
					frame.Width--;
				}
				// The paint is shared with later drawing, so its stroke width is put back.
				paint.StrokeWidth = oldWidth;
			}
		}
		/// <summary>
		/// The base cell draws no content.
		/// </summary>
		protected virtual void DrawContent(PlatformCanvas canvas, DataSourceItem data, Area frame, PlatformPaint paint, ListViewCell cellStyle)
		{
		}

		/// <summary>
		/// Places the bitmap inside frame by the style's alignments. Without a style it sits at the
		/// frame's top-left corner.
		/// </summary>
		protected void DrawImage(PlatformCanvas canvas, Area frame, Android.Graphics.Bitmap image, PlatformPaint paint, ListViewCell cellStyle)
		{
            System.Drawing.PointF imgLoc = frame.Location;
			ListCellStyle lst = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : this.Style;
			if (lst != null)
			{
				int w = image.Width;
				// Horizontally Far means right and Center
				// means center. Anything else means left.
				switch (lst.HorizontalAlignment)
				{
					case ContentAlignment.Far:
						imgLoc.X += (frame.Width - w);
						break;
					case ContentAlignment.Center:
						imgLoc.X += ((frame.Width - w) / 2);
						break;
				}
				int h = image.Height;
				// Vertically Far means bottom and
				// Center means middle. For example, a 20 high image in a 50 high frame moves
				// down 15.
				switch (lst.VerticalAlignment)
				{
					case ContentAlignment.Far:
						imgLoc.Y += frame.Height - h;
						break;
					case ContentAlignment.Center:
						imgLoc.Y += (frame.Height - h) / 2;
						break;
				}
            }
            // Coordinates are floored to whole pixels, so a centered offset of 12.5 draws at 12.
            imgLoc.X = (float)Math.Floor(imgLoc.X);
            imgLoc.Y = (float)Math.Floor(imgLoc.Y);
			canvas.DrawBitmap(image, imgLoc.X, imgLoc.Y, paint);
		}
		/// <summary>
		/// Moves rect down so content of contentHeight is centered or sits at the bottom, leaving
		/// the height unchanged. A 50-high rect with 15-high centered content moves down
		/// floor(17.5) = 17.
		/// </summary>
		protected Area AlignVertically(Area rect, float contentHeight, ListCellStyle style)
		{
			if (style != null)
			{
				if (style.VerticalAlignment == ContentAlignment.Center)
					rect.Y += (float)Math.Floor((rect.Height - contentHeight) / 2f);
				else if (style.VerticalAlignment == ContentAlignment.Far)
					rect.Y += rect.Height - contentHeight;
			}
			return rect;
		}
		/// <summary>
		/// Maps the Bold and Italic flags onto a TypefaceStyle, combining them when both are set,
		/// and takes the matching default typeface from FontFactory.
		/// </summary>
		protected Typeface GetTypeface(ListCellStyle style)
		{
			TypefaceStyle style1 = TypefaceStyle.Normal;
			if (style != null)
			{
				if ((style.FontWeight & FontWeight.Bold) == FontWeight.Bold)
					style1 |= TypefaceStyle.Bold;
				if ((style.FontWeight & FontWeight.Italic) == FontWeight.Italic)
					style1 |= TypefaceStyle.Italic;
			}

			return FontFactory.GetDefault(style1);
		}
		/// <summary>
		/// Center maps to Center, Far maps to Right, and anything else, including no style, maps to
		/// Left.
		/// </summary>
		protected Paint.Align GetTextAlignment(ListCellStyle style)
		{
			if (style != null)
			{
				if (style.HorizontalAlignment == ContentAlignment.Center)
					return Paint.Align.Center;
				else if (style.HorizontalAlignment == ContentAlignment.Far)
					return Paint.Align.Right;
			}
			return Paint.Align.Left;
		}

		/// <summary>
		/// Returns the top byte of an ARGB int, so 0x80FF0000 gives 128. The mask keeps the result
		/// in 0 to 255 even though shifting a negative int fills with sign bits.
		/// </summary>
		protected static int GetAlpha(int rgba)
		{
			return ((rgba >> 24) & 0xff);
		}

		#region data access

		/// <summary>
		/// A constant is returned whatever the data is. Null data, or a source of any other type,
		/// yields null.
		/// </summary>
		protected virtual object GetValue(object data)
		{
			if (CellSource.Type == CellSourceType.Constant)
				return CellSource.Constant;
			else if (data != null)
			{
				if (CellSource.Type == CellSourceType.Name)
					return GetValue(data, CellSource.Name);
				else if (CellSource.Type == CellSourceType.Index)
					return GetValue(data, CellSource.Index);
			}
			return null;
		}

		protected object GetValue(object data, string propertyName)
		{
			// A null name yields the row object's string form.
			if (propertyName == null)
				return data.ToString();
			// The cached descriptor is reused only when the requested name matches the one it was
			// found under and the type test passes. Otherwise it is looked up again, and the
			// result is null when data has no such property.
			if (_propertyDescriptor == null || _propertyName != propertyName || _propertyDescriptor.PropertyType != data.GetType())
			{
				_propertyName = propertyName;
				_propertyDescriptor = TypeDescriptor.GetProperties(data)[_propertyName];
			}
			if (_propertyDescriptor != null)
				return _propertyDescriptor.GetValue(data);
			return null;
		}
		/// <summary>
		/// An IList row is indexed directly. Any other object is read through its n-th property
		/// descriptor, which is cached under the index's string form.
		/// </summary>
		protected object GetValue(object data, int propertyIndex)
		{
			IList data_list = data as IList;
			if (data_list != null)
				return data_list[propertyIndex];
			if (_propertyDescriptor == null || _propertyName != propertyIndex.ToString())
			{
				_propertyName = propertyIndex.ToString();
				_propertyDescriptor = TypeDescriptor.GetProperties(data)[propertyIndex];
			}
			if (_propertyDescriptor != null)
				return _propertyDescriptor.GetValue(data);
			return null;
		}
		/// <summary>
		/// Writes back through the same source the getters use. A constant source, or null data,
		/// writes nothing.
		/// </summary>
		protected void SetValue(object data, object value)
		{
			if (data != null)
			{
				if (CellSource.Type == CellSourceType.Name)
					SetValue(data, CellSource.Name, value);
				else if (CellSource.Type == CellSourceType.Index)
					SetValue(data, CellSource.Index, value);
			}
		}
		void SetValue(object data, string propertyName, object value)
		{
			if (propertyName == null)
				return;
			if (_propertyDescriptor == null || _propertyName != propertyName || _propertyDescriptor.PropertyType != data.GetType())
			{
				_propertyName = propertyName;
				_propertyDescriptor = TypeDescriptor.GetProperties(data)[_propertyName];
			}
			SetValue(data, value, _propertyDescriptor);
		}
		void SetValue(object data, int propertyIndex, object value)
		{
			IList data_list = data as IList;
			if (data_list != null)
				data_list[propertyIndex] = value;
			else
			{
				if (_propertyDescriptor == null || _propertyName != propertyIndex.ToString())
				{
					_propertyName = propertyIndex.ToString();
					_propertyDescriptor = TypeDescriptor.GetProperties(data)[propertyIndex];
				}
				SetValue(data, value, _propertyDescriptor);
			}
		}
		/// <summary>
		/// First tries a culture-aware conversion. If that conversion or the assignment throws, it
		/// retries with IConvertible.ToType. If that also fails, or the descriptor is null, the
		/// write is silently dropped.
		/// </summary>
		static void SetValue(object data, object value, PropertyDescriptor pd)
		{
			if (pd != null)
			{
				try
				{
					pd.SetValue(data, ConvertType(value, pd.PropertyType));
				}
				catch (Exception)
				{
					try
					{
						IConvertible conv = value as IConvertible;
						if (conv != null)
							pd.SetValue(data, conv.ToType(pd.PropertyType, CultureInfo.CurrentCulture));
					}
					catch (Exception)
					{
					}
				}
			}
		}
		static object ConvertType(object value, Type type)
		{
			if (value == null)
				return null;
			// Nullable targets are unwrapped, so the string "5" written to an int? property is
			// converted to the int 5.
			if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
				type = Nullable.GetUnderlyingType(type);
			if (type == value.GetType())
				return value;
			try
			{
				// The current culture is tried first. If the invariant-culture retry also fails,
				// its exception reaches the caller.
				return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
			}
			catch
			{
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
		}
		#endregion

	}

}
