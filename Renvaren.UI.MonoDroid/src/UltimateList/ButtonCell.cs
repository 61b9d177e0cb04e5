/*
 * Draws a text cell as a button. While Pressed, the background and border are shrunk by
 * Platform.Scale(3) on every side. Before the text, an image from BaseForm.ImageProvider is drawn.
 * The frame left over after the image is handed to TextCell for the text.
 */
using System;
using System.Linq;

using Android.Graphics;
using PlatformCanvas = Android.Graphics.Canvas;
using PlatformPaint = Android.Graphics.Paint;
using Area = System.Drawing.RectangleF;
using Area_ = Android.Graphics.RectF;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class ButtonCell : TextCell
	{
		float _offset;
		public ButtonCell()
		{
			_offset = Platform.Scale(3);
		}
		public ButtonCell(ButtonCell from)
			: base(from)
		{
			_offset = Platform.Scale(3);
		}
		public override Cell Clone()
		{
			return new ButtonCell(this);
		}

		public bool Pressed { get; set; }
		protected override void DrawBackground(PlatformCanvas canvas, DataSourceItem data, Area frame, PlatformPaint paint, ListViewCell cellStyle)
		{
			if (Pressed)
				frame.Inflate(-_offset, -_offset);
			base.DrawBackground(canvas, data, frame, paint, cellStyle);
		}
		protected override void DrawBorder(PlatformCanvas canvas, DataSourceItem data, ref Area frame, PlatformPaint paint, ListViewCell cellStyle)
		{
			// The frame is passed by ref, so this inset, like the one-unit border trims, also
			// shrinks the frame that Draw then hands to DrawContent.
			if (Pressed)
				frame.Inflate(-_offset, -_offset);
			base.DrawBorder(canvas, data, ref frame, paint, cellStyle);
		}

		protected override void DrawContent(PlatformCanvas canvas, DataSourceItem data, Area frame, PlatformPaint paint, ListViewCell cellStyle)
		{
			Android.Graphics.Bitmap image = null;
			IImageProvider ip = BaseForm.ImageProvider;
			if (ip != null)
			{
				string folder = "Buttons";
				string imgName = this.Name;
				int ix = imgName.IndexOf(';');
				// A semicolon after the first character switches the lookup to the Action image in
				// the Cmd folder. A name without one, or starting with it, is looked up as-is in
				// Buttons.
				if (ix > 0)
				{
					imgName = "Action";
					folder = "Cmd";
				}
				image = ip.GetImage(folder, imgName, (int)ForeColor);
			}
			if (image != null)
			{
				// The image sits one offset in from the left, and the text begins one offset after
				// it. With offset 3 and a 24-wide image, the text starts 30 to the right and loses
				// 30 of width.
				frame.X += _offset;
				frame.Width -= _offset;
				ListCellStyle lst = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : this.Style;
				System.Drawing.SizeF imgSize = new System.Drawing.SizeF(image.Width, image.Height);
				System.Drawing.PointF imgLoc = AlignVertically(frame, imgSize.Height, lst).Location;
				canvas.DrawBitmap(image, imgLoc.X, imgLoc.Y, paint);
				frame.X += imgSize.Width + _offset;
				frame.Width -= imgSize.Width + _offset;
			}
			base.DrawContent(canvas, data, frame, paint, cellStyle);
		}
	}

}
