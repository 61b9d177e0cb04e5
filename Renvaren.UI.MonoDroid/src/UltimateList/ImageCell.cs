/*
 * Draws an image in a cell. When the style has an ImageQuery, the image comes from running it on
 * the platform. Otherwise it comes from the cell's bound value, which is used directly if it is a
 * Bitmap or else turned into an image name and fetched from BaseForm.ImageProvider. The image is
 * then placed by DrawImage's alignment rules.
 */
using System;
using System.Linq;
using System.Drawing;

using Android.Graphics;
using PlatformCanvas = Android.Graphics.Canvas;
using PlatformPaint = Android.Graphics.Paint;
using Area = System.Drawing.RectangleF;
using Area_ = Android.Graphics.RectF;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class ImageCell : Cell
	{
		public ImageCell()
		{

		}
		public ImageCell(ImageCell from)
			: base(from)
		{
		}
		public override Cell Clone()
		{
			return new ImageCell(this);
		}		
		protected override void DrawContent(PlatformCanvas canvas, DataSourceItem data, Area frame, PlatformPaint paint, ListViewCell cellStyle)
		{
			object imgObj = null;
            ListCellStyle lst = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : this.Style;
			if (lst != null && !string.IsNullOrEmpty(lst.ImageQuery))
				imgObj = Renvaren.UI.Platform.ExecuteImageQuery(data.Data, lst.ImageQuery, (int)frame.Width, (int)frame.Height);
			else
				imgObj = GetValue(data.Data);
			if (imgObj == null)
				return;
			Android.Graphics.Bitmap image = GetImage(imgObj, cellStyle);
			if (image != null)
			{
				// paint must be drawn without any transparency
				paint.Alpha = 255;
				DrawImage(canvas, frame, image, paint, cellStyle);
			}
		}

        protected virtual Android.Graphics.Bitmap GetImage(object data, ListViewCell cellStyle)
        {
			ListCellStyle lst = cellStyle != null && cellStyle.Style != null ? cellStyle.Style : this.Style;
			Android.Graphics.Bitmap image = data as Android.Graphics.Bitmap;
			if (image == null && BaseForm.ImageProvider != null)
			{
				string imgName;
				// With a FormatString, the value fills the format using invariant culture, so
				// "flag_{0}" with 3 gives "flag_3". Without one, only string values can name an
				// image. The folder and color are taken from the style when there is one.
				if (lst != null && !String.IsNullOrEmpty(lst.FormatString))
					imgName = string.Format(System.Globalization.CultureInfo.InvariantCulture, lst.FormatString, data);
				else
					imgName = data as string;
				if (imgName != null)
					image = BaseForm.ImageProvider.GetImage(lst != null ? lst.Folder : null, imgName, lst != null ? lst.ForeColor : (int)ForeColor);
			}
			return image;
		}
	}
}
