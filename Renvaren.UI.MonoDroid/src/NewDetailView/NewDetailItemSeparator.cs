/*
 * Draws a full-width row in the form background colour whose height comes only from its label.
 * Tapping it ends editing in the parent detail view.
 */
using System.Drawing;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class NewDetailItemSeparator : NewDetailItem, IDetailItemSeparator
	{
		public NewDetailItemSeparator(Android.Content.Context context) : base(context)
		{
            SetBackgroundColor(Design.AppColors.FormBackground);
        }

		protected NewDetailItemSeparator(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		protected override Size MeasureItem(Size size)
		{
			Size itemSize = size;
			// The label is measured inside the padding. The result keeps the full width and sets
			// the height to the label height plus vertical padding, for example 20 + 8 + 8 = 36.
			size.Width -= PaddingLeft + PaddingRight;
			size.Height -= PaddingTop + PaddingBottom;
			Size labelSize = MeasureLabel(size);
			size.Width = itemSize.Width;
            size.Height = labelSize.Height + PaddingTop + PaddingBottom;
			return size;
		}

		protected override void ActiveAreaClicked(Point location, bool longPress)
		{
			if(DetailView != null)
				DetailView.FinishEdit();
		}

		#region NewDetailItem overrides

		protected override void ApplyStyle()
		{
			base.ApplyStyle();
			// The background is set again after the base style is applied.
			SetBackgroundColor(Design.AppColors.FormBackground);
		}

		#endregion
	}
}
