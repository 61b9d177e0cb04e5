/*
 * Row shown while more data loads: a small indeterminate progress spinner centered in the row.
 */
using System;

using Android.Content;
using Android.Views;
using Android.Widget;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class LoadingRowView : RowView
	{
		ProgressBar _indicator;

		public LoadingRowView(Context context)
			: base(context)
		{
			_indicator = new ProgressBar(Context, null, global::Android.Resource.Attribute.ProgressBarStyleSmall);
			_indicator.Indeterminate = true;

			AddView(_indicator);
		}

		protected LoadingRowView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_indicator != null)
				{
					RemoveViewInLayout(_indicator);
					_indicator.Dispose();
					_indicator = null;
				}
			}
			base.Dispose(disposing);
		}

		public static LoadingRowView Create(Context context)
		{
			return new LoadingRowView(context);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (_indicator != null)
			{
				unchecked
				{
					// The spinner may use up to the row's size but picks its own, so it keeps its
					// small natural size.
					_indicator.Measure(
						MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpecMode.AtMost),
						MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(heightMeasureSpec), MeasureSpecMode.AtMost));
				}
			}
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (_indicator != null)
			{
				int wIndicator = _indicator.MeasuredWidth;
				int hIndicator = _indicator.MeasuredHeight;

				// Centering uses the measured size, e.g. a 100x40 row with a 16x16 spinner places
				// it at (42, 12); the coordinates are relative to this view.
				int xIndicator = (r - l - wIndicator) / 2;
				int yIndicator = (b - t - hIndicator) / 2;

				_indicator.Layout(xIndicator, yIndicator, xIndicator + wIndicator, yIndicator + hIndicator);
			}
		}
	}
}
