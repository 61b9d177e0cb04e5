/*
 * Splits its area between two child panels with a one-pixel separator view, side by side when
 * IsVertical is true and stacked otherwise. The first panel's share comes from
 * RelativeSplitPosition as a fraction, or, while that is NaN, from dividing by
 * AppForm.Instance.GetPanelsCount() with a floor of 2; the second panel gets what remains after
 * the separator. Collapsing a panel hides it and the separator, and the other panel takes the full
 * extent. Panels are installed through InsertView or the indexer, and the filter-group members
 * delegate to the first panel, re-raising its CaptionFilterGroupChanged as this view's own.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Renvaren.UI.MonoDroid
{
	public class SplitterView : ViewGroupEx, ISplitterView, IFilterGroupView
	{
		

		#region ISplitterView Members

		public IForm Form { get; set; }

		#endregion

		View _panel1;
		View _panel2;
		View _splitter;
		/// <summary>
		/// Measure and layout read these flags rather than the panels' Visibility, so they also
		/// apply to a panel inserted after collapsing.
		/// </summary>
		bool _panel1Hidden;
		bool _panel2Hidden;

		/// <summary>
		/// NaN means no explicit split, so OnMeasure divides by the panel count instead.
		/// </summary>
		double _splitPos = double.NaN;
		bool _isVertical;

		public SplitterView(Context context)
			: base(context)
		{
			_splitter = new View(context);
			_splitter.SetBackgroundColor(Design.AppColors.ListSeparator);
			AddView(_splitter);
		}

		protected SplitterView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_panel1 != null)
				{
					// The caption handler is detached before the first panel is disposed so it
					// cannot raise events on this view.
					IFilterGroupView fgv = _panel1 as IFilterGroupView;

					if (fgv != null)
						fgv.CaptionFilterGroupChanged -= OnCaptionFilterGroupChanged;

					RemoveViewInLayout(_panel1);
					_panel1.Dispose();
					_panel1 = null;
				}

				if (_panel2 != null)
				{
					RemoveViewInLayout(_panel2);
					_panel2.Dispose();
					_panel2 = null;
				}

				if (_splitter != null)
				{
					RemoveViewInLayout(_splitter);
					_splitter.Dispose();
					_splitter = null;
				}
			}

			base.Dispose(disposing);
		}

		public View FirstPanel { get { return _panel1; } }
		public View SecondPanel { get { return _panel2; } }

		/// <summary>
		/// Example, side by side: width 900 with a panel count of 3 gives the first panel 300, the
		/// separator 1 and the second panel 599; with a split of 0.25 and width 1000 the first gets
		/// 250 and the second 749.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			MeasureSpecMode modeW = MeasureSpec.GetMode(widthMeasureSpec);
			int sizeW = MeasureSpec.GetSize(widthMeasureSpec);
			MeasureSpecMode modeH = MeasureSpec.GetMode(heightMeasureSpec);
			int sizeH = MeasureSpec.GetSize(heightMeasureSpec);

			int panelWidth = 0;
			int panelHeight = 0;

			if (IsVertical)
			{
				if (!_panel1Hidden)
				{
					if (!_panel2Hidden)
					{
						if (double.IsNaN(_splitPos))
							panelWidth = sizeW / Math.Max(AppForm.Instance.GetPanelsCount(), 2);
						else
							panelWidth = (int)(sizeW * _splitPos);
					}
					else
						panelWidth = sizeW;
					if (_panel1 != null)
						_panel1.Measure(MeasureSpec.MakeMeasureSpec(panelWidth, modeW), heightMeasureSpec);

					if (!_panel2Hidden)
					{
						_splitter.Measure(MeasureSpec.MakeMeasureSpec(1, MeasureSpecMode.Exactly), heightMeasureSpec);
						// Counts the separator so the second panel is measured with what remains
						// after it.
						panelWidth++;
					}
				}

				// If the first panel is collapsed, panelWidth is still 0 and the second panel gets
				// the whole width.
				if ((_panel2 != null) && !_panel2Hidden)
					_panel2.Measure(MeasureSpec.MakeMeasureSpec(sizeW - panelWidth, modeW), heightMeasureSpec);
			}
			else
			{
				if (!_panel1Hidden)
				{
					if (!_panel2Hidden)
					{
						if (double.IsNaN(_splitPos))
							panelHeight = sizeH / Math.Max(AppForm.Instance.GetPanelsCount(), 2);
						else
							panelHeight = (int)(sizeH * _splitPos);
					}
					else
						panelHeight = sizeH;
					if (_panel1 != null)
						_panel1.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(panelHeight, modeH));
					if (!_panel2Hidden)
					{
						_splitter.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(1, MeasureSpecMode.Exactly));
						panelHeight++;
					}
				}
				if ((_panel2 != null) && !_panel2Hidden)
					_panel2.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(sizeH - panelHeight, modeH));
			}

			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		/// <summary>
		/// Positions come from the first panel's measured size, not from the share computed in
		/// OnMeasure; the separator takes the next pixel and the second panel fills to the far
		/// edge.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int width = r - l;
			int height = b - t;
			if (IsVertical)
			{
				int offset = 0;
				if (!_panel1Hidden)
				{
					if (_panel1 != null)
						_panel1.Layout(0, 0, offset = _panel1.MeasuredWidth, _panel1.MeasuredHeight);
					if (!_panel2Hidden)
						_splitter.Layout(offset, 0, ++offset, height);
				}
				if ((_panel2 != null) && !_panel2Hidden)
					_panel2.Layout(offset, 0, width, height);
			}
			else
			{
				int offset = 0;
				if (!_panel1Hidden)
				{
					if (_panel1 != null)
						_panel1.Layout(0, 0, _panel1.MeasuredWidth, offset = _panel1.MeasuredHeight);
					if (!_panel2Hidden)
						_splitter.Layout(0, offset, width, ++offset);
				}
				if ((_panel2 != null) && !_panel2Hidden)
					_panel2.Layout(0, offset, width, height);
			}
		}

		/// <summary>
		/// True places the panels side by side; a change requests a new layout.
		/// </summary>
		public bool IsVertical
		{
			get { return _isVertical; }
			set
			{
				if (value != _isVertical)
				{
					_isVertical = value;
					RequestLayout();
				}
			}
		}

		public bool IsFirstCollapsed
		{
			get { return _panel1Hidden; }
			set
			{
				if (_panel1Hidden != value)
				{
					_panel1Hidden = value;
					if (_panel1 != null)
						_panel1.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
					_splitter.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
				}
			}
		}

		public bool IsSecondCollapsed
		{
			get { return _panel2Hidden; }
			set
			{
				if (_panel2Hidden != value)
				{
					_panel2Hidden = value;
					if (_panel2 != null)
						_panel2.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
					_splitter.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
				}
			}
		}

		/// <summary>
		/// Fraction of the total extent given to the first panel; assigning NaN restores the
		/// panel-count default. As NaN never equals itself, assigning NaN while already NaN still
		/// requests a layout.
		/// </summary>
		public double RelativeSplitPosition
		{
			get { return _splitPos; }
			set
			{ 
				if(value != _splitPos)
				{
					_splitPos = value;
					RequestLayout();
				}
			}
		}

		/// <summary>
		/// The IView is cast to View, so an object that is not a View throws InvalidCastException.
		/// An existing panel in the chosen slot is removed first, and the new one is appended to
		/// the child list.
		/// </summary>
		public void InsertView(bool first, IView view)
		{
			View v = (View)view;
			if (first)
			{
				// The caption subscription is moved from the old first panel to the new one, so
				// only the current first panel can raise this view's CaptionFilterGroupChanged.
				IFilterGroupView fgv = _panel1 as IFilterGroupView;

				if (fgv != null)
					fgv.CaptionFilterGroupChanged -= OnCaptionFilterGroupChanged;

				if (_panel1 != null)
					RemoveView(_panel1);
				_panel1 = v;

				fgv = _panel1 as IFilterGroupView;
				if (fgv != null)
					fgv.CaptionFilterGroupChanged += OnCaptionFilterGroupChanged;
			}
			else
			{
				if (_panel2 != null)
					RemoveView(_panel2);
				_panel2 = v;
			}
			AddView(v);
		}

		public IView this[int index]
		{
			// Index 0 is the first panel; any other index means the second.
			get { return (index == 0 ? _panel1 : _panel2) as IView; }
			set { InsertView(index == 0, value); }
		}

		#region IFilterGroupView Members

		public string Caption
		{
			// Null when the first panel is absent or is not an IFilterGroupView.
			get
			{
				IFilterGroupView fgv = _panel1 as IFilterGroupView;

				if (fgv != null)
					return fgv.Caption;
				else
					return null;
			}
		}

		public event EventHandler CaptionFilterGroupChanged;

		public FilterGroup FilterGroup
		{
			get
			{
				IFilterGroupView fgv = _panel1 as IFilterGroupView;

				if (fgv != null)
					return fgv.FilterGroup;
				else
					return null;
			}
		}

		public void RaiseFilterChanged()
		{
			IFilterGroupView fgv = _panel1 as IFilterGroupView;

			if (fgv != null)
				fgv.RaiseFilterChanged();
		}

		#endregion

		/// <summary>
		/// Re-raises the first panel's change with this view as the sender.
		/// </summary>
		void OnCaptionFilterGroupChanged(object sender, EventArgs e)
		{
			if (CaptionFilterGroupChanged != null)
				CaptionFilterGroupChanged(this, EventArgs.Empty);
		}
	}
}
