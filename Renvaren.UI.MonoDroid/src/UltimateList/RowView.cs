using System;
using System.Drawing;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Color = Android.Graphics.Color;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	/// <summary>
	/// Base class for custom views in <see cref="UltimateList"/>.
	/// </summary>
	public abstract class RowView : ViewGroup
	{
		/// <summary>
		/// Construct a <see cref="RowView"/>.
		/// </summary>
		public RowView(Context context)
			: base(context)
		{
		}

		protected RowView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Borders of a row view
		/// </summary>
		[Flags]
		public enum RowBorder
		{
			/// <summary>
			/// No border
			/// </summary>
			None = 0,
			/// <summary>
			/// Top border
			/// </summary>
			Top = 1,
			/// <summary>
			/// Bottom border
			/// </summary>
			Bottom = 2,
			/// <summary>
			/// Left border
			/// </summary>
			Left = 4,
			/// <summary>
			/// Right border
			/// </summary>
			Right = 8
		}

		/// <summary>
		/// Nothing is drawn for no border or a transparent color.
		/// </summary>
		protected void DrawBorder(Canvas canvas, RowBorder border, Color color)
		{
			if (border != RowBorder.None && color != Color.Transparent)
			{
				// Starts at ScrollX so borders stay on screen when the row is scrolled
				// horizontally.
				RectangleF f = new RectangleF(ScrollX, 0, Width, Height);
				using (Paint b = new Paint())
				{
					b.Color = color;
					b.StrokeWidth = 1;
					// A half-pixel offset puts each 1-pixel line on whole pixels inside the
					// bounds, so none is clipped or blurred at the edge.
					float off = 0.5f;
					if ((border & RowBorder.Top) == RowBorder.Top)
					{
						canvas.DrawLine(f.Left + off, f.Top + off, f.Right - off, f.Top + off, b);
					}
					if ((border & RowBorder.Right) == RowBorder.Right)
					{
						canvas.DrawLine(f.Right - off, f.Top + off, f.Right - off, f.Bottom - off, b);
					}
					if ((border & RowBorder.Bottom) == RowBorder.Bottom)
					{
						canvas.DrawLine(f.Right - off, f.Bottom - off, f.Left + off, f.Bottom - off, b);
					}
					if ((border & RowBorder.Left) == RowBorder.Left)
					{
						canvas.DrawLine(f.Left + off, f.Bottom - off, f.Left + off, f.Top + off, b);
					}
				}
			}
		}
	}
}
