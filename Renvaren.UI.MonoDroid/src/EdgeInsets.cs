/*
 * Holds four integer margins and shrinks a System.Drawing.Rectangle by them; equality compares all
 * four sides, and Zero leaves a rectangle unchanged.
 */
using System.Drawing;

namespace Renvaren.UI.MonoDroid
{
	public struct EdgeInsets
	{
		public int Top;
		public int Left;
		public int Bottom;
		public int Right;

		public EdgeInsets(int top, int left, int bottom, int right)
		{
			Top = top;
			Left = left;
			Bottom = bottom;
			Right = right;
		}

		public bool Equals(EdgeInsets other)
		{
			return Left == other.Left && Right == other.Right && Top == other.Top && Bottom == other.Bottom;
		}

		public override bool Equals(object obj)
		{
			return obj is EdgeInsets && Equals((EdgeInsets)obj);
		}

		public override int GetHashCode()
		{
			return Top.GetHashCode() ^ Left.GetHashCode() ^ Right.GetHashCode() ^ Bottom.GetHashCode();
		}

		/// <summary>
		/// Example: rect (0,0,100,50) with top 2, left 4, bottom 2, right 6 gives (4,2,90,46);
		/// nothing is clamped, so insets larger than the rect give negative sizes.
		/// </summary>
		public Rectangle InsetRect(Rectangle rect)
		{
			return new Rectangle(rect.X + Left, rect.Y + Top, rect.Width - Left - Right, rect.Height - Top - Bottom);
		}

		public static readonly EdgeInsets Zero = new EdgeInsets(0, 0, 0, 0);
	}
}
