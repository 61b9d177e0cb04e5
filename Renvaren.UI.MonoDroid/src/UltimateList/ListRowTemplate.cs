/*
 * Row template for rows that hold a nested list. It adds margins around the inner list, the
 * template index for the inner rows, a binding that selects the inner data, and the inner list's
 * background color.
 */
using System.Drawing;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class ListRowTemplate : RowTemplate
	{
		public ListRowTemplate(Size designSize)
			: base(designSize)
		{
			// New templates start with no margins, so the inner list fills the row.
			this.Margins = EdgeInsets.Zero;
		}

		/// <summary>
		/// Copies Margins, TemplateIndex, Binding and ListBackgroundColor besides what the
		/// base copies.
		/// </summary>
		public ListRowTemplate(ListRowTemplate from)
			: base(from)
		{
			this.Margins = from.Margins;
			this.TemplateIndex = from.TemplateIndex;
			this.Binding = from.Binding;
			this.ListBackgroundColor = from.ListBackgroundColor;
		}

		public override RowTemplate Clone(Size newDesignSize)
		{
			return new ListRowTemplate(this) { DesignSize = newDesignSize };
		}

		public EdgeInsets Margins
		{
			get;
			set;
		}

		public int TemplateIndex
		{
			get;
			set;
		}

		public object Binding
		{
			get;
			set;
		}

		public Android.Graphics.Color ListBackgroundColor
		{
			get;
			set;
		}
	}
}
