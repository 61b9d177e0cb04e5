/*
 * Shows a dropdown for picking filter values from the FilterGroup of the assigned
 * IFilterGroupView, using a ViewAnimator with two pages: _list1 lists the filters and _list2 lists
 * one filter's options. With several filters the picker opens on _list1, and a tap there builds
 * the options and slides to _list2; with one filter it opens on _list2 directly. Tapping an option
 * toggles it on the FilterItem; a single-select filter then returns at once, while a multi-select
 * filter shows OK and Back. Back calls OnChanged and slides back or dismisses, and OK raises Done
 * and dismisses. _selectedFilter carries the shown filter's index between handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Renvaren.UI.MonoDroid.UltimateList;

namespace Renvaren.UI.MonoDroid
{
	using View = Android.Views.View;
	
	class FilterPicker : DropdownWindow
	{
		private ViewAnimator _viewAnimator;
		private TextView _doneButton;
		private TextView _backButton;

		private UltimateList.UltimateList _list1;
		private UltimateList.UltimateList _list2;	

		private Bitmap _checkOn;
		private Bitmap _checkOff;
		/// <summary>
		/// True only when the check bitmaps came from Android resources; only those are recycled in
		/// Dispose.
		/// </summary>
		private bool _checkBitmapsFromRes;

		private IFilterGroupView _filterView;
		/// <summary>
		/// Index of the filter shown in _list2; set by Reload or _list1_RowClick, and read by the
		/// option and Back handlers.
		/// </summary>
		private int _selectedFilter;

		private Animation _inAnim1;
		private Animation _outAnim1;
		private Animation _inAnim2;
		private Animation _outAnim2;

		/// <summary>
		/// Design-unit sizes passed through Platform.Scale; ViewAnimatorEx also uses RowHeight.
		/// </summary>
		const int RowWidth = 320;
		const int RowHeight = 48;

		/// <summary>
		/// Reads through _filterView, so FilterView must be set before Reload or any handler runs.
		/// </summary>
		private FilterGroup DataSource
		{
			get { return _filterView.FilterGroup; }
		}

		public string DoneText
		{
			get { return _doneButton.Text; }
			set
			{
				if (value == null)
					value = "";
				_doneButton.Text = value;
			}
		}

		public string BackText
		{
			get { return _backButton.Text; }
			set
			{
				if (value == null)
					value = "";
				_backButton.Text = value;
			}
		}

		public IFilterGroupView FilterView
		{
			get { return _filterView; }
			set
			{
				// Assigning rebuilds both lists from the new group.
				_filterView = value;
				Reload();
			}
		}

		public event System.EventHandler Done;

		public FilterPicker(Context context)
			: base(context)
		{
			SetCanceledOnTouchOutside(true);

			_viewAnimator = new ViewAnimatorEx(context);
			_viewAnimator.SetAnimateFirstView(false);

			// X offsets are fractions of the parent width: pair 1 enters from the right (1 to 0)
			// and leaves to the left (0 to -1), and pair 2 reverses this for Back. Each animation
			// lasts 300 ms.
			_inAnim1 = new TranslateAnimation(Dimension.RelativeToParent, 1, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
			_inAnim1.Duration = 300;

			_outAnim1 = new TranslateAnimation(Dimension.RelativeToParent, 0, Dimension.RelativeToParent, -1, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
			_outAnim1.Duration = 300;

			_inAnim2 = new TranslateAnimation(Dimension.RelativeToParent, -1, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
			_inAnim2.Duration = 300;

			_outAnim2 = new TranslateAnimation(Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 1, Dimension.RelativeToParent, 0, Dimension.RelativeToParent, 0);
			_outAnim2.Duration = 300;

			int width = Platform.Scale(RowWidth);
			int height = Platform.Scale(RowHeight);
			int fontSize = Platform.Scale(18);
			int textMargin = Platform.Scale(5);
			int halfWidth = Platform.Scale(95);
			int checkWidth = Platform.Scale(20);

			_list1 = new Renvaren.UI.MonoDroid.UltimateList.UltimateList(context);
			_list1.RowClick += _list1_RowClick;

			int templateIndex = _list1.AddTemplatePrescaled("normal", -1, width, height, (int)Design.AppColors.ListBackground);
			_list1.TemplateIndex = templateIndex;

			ListCellStyle style = new ListCellStyle();
			style.ForeColor = (int)Design.AppColors.ListForeground;
			style.FontSize = fontSize;
			style.VerticalAlignment = ContentAlignment.Center;

			// At scale 1 the label frame is {5, 0, 95, 48} and the value column is {100, 0, 195,
			// 48}.
			_list1.AddCellPrescaled(templateIndex, ListCellKind.Text, "Label", false, "Label", new int[] { textMargin, 0, halfWidth, height }, ListCellAnchor.Left, style);
			
			style = style.Clone();
			_list1.AddCellPrescaled(templateIndex, ListCellKind.Text, "SelectedText", false, "SelectedText", new int[] { textMargin+halfWidth, 0, 2*halfWidth + textMargin, height }, ListCellAnchor.Horizontal, style);

			ArrowCell arrow = new ArrowCell();
			// At scale 1: x 300, y (48 - 18) / 2 = 15, width 10, height 18, which centres the
			// chevron vertically.
			arrow.DesignFrame = new System.Drawing.RectangleF(width - checkWidth, (height - fontSize) / 2, checkWidth / 2, fontSize);
			arrow.Anchor = ListCellAnchor.Right;
			arrow.Style = style;

			_list1.RowTemplates[templateIndex].AddCell(arrow);

			// Added with the normal template's index; the loop below recolours its cells for
			// selection.
			templateIndex = _list1.AddTemplatePrescaled("selected", templateIndex, width, height, (int)Design.AppColors.ListSelBackground);
			_list1.SelectedTemplateIndex = templateIndex;

			foreach (Renvaren.UI.MonoDroid.UltimateList.Cell cell in _list1.RowTemplates[templateIndex].Cells)
				cell.Style.ForeColor = (int)Design.AppColors.ListSelForeground;

			_checkOn = BaseForm.ImageProvider.GetImage("Controls", "CheckBoxChecked.png", ImageFormat.NoChange);
			_checkOff = BaseForm.ImageProvider.GetImage("Controls", "CheckBox.png", ImageFormat.NoChange);

			// If either image is missing, both come from Android's built-in checkbox drawables, so
			// the pair matches.
			if (_checkOn == null || _checkOff == null)
			{
				_checkOn = BitmapFactory.DecodeResource(context.Resources, Android.Resource.Drawable.CheckboxOnBackground);
				_checkOff = BitmapFactory.DecodeResource(context.Resources, Android.Resource.Drawable.CheckboxOffBackground);
				_checkBitmapsFromRes = true;
			}

			// Replaces the scaled 20 with the wider bitmap's pixel width, so the check column fits
			// the real image.
			checkWidth = Math.Max(_checkOn.Width, _checkOff.Width);

			_list2 = new Renvaren.UI.MonoDroid.UltimateList.UltimateList(context);
			_list2.RowClick += _list2_RowClick;

			templateIndex = _list2.AddTemplatePrescaled("normal", -1, width, height, (int)Design.AppColors.ListBackground);

			_list2.TemplateIndex = templateIndex;

			style = new ListCellStyle();
			style.ForeColor = (int)Design.AppColors.ListForeground;
			style.FontSize = fontSize;
			style.VerticalAlignment = ContentAlignment.Center;

			_list2.AddCellPrescaled(templateIndex, ListCellKind.Text, "Key", false, "Key", new int[] { textMargin, 0, width - checkWidth - 2 * textMargin, height }, ListCellAnchor.Horizontal, style);

			OnOffCell onoff = new OnOffCell();
			onoff.ImageOn = _checkOn;
			onoff.ImageOff = _checkOff;
			onoff.Anchor = ListCellAnchor.Right;
			onoff.DesignFrame = new System.Drawing.RectangleF(width - checkWidth - textMargin, 0, checkWidth, height);
			onoff.Style = style;
			// Matches FilterOptionItem.IsSelected, whose bool GetImage turns into the on or off
			// bitmap.
			onoff.CellSource.Name = "IsSelected";


			_list2.RowTemplates[templateIndex].Cells.Add(onoff);

			templateIndex = _list2.AddTemplatePrescaled("selected", templateIndex, width, height, (int)Design.AppColors.ListSelBackground);
			_list2.SelectedTemplateIndex = templateIndex;

			foreach (Renvaren.UI.MonoDroid.UltimateList.Cell cell in _list2.RowTemplates[templateIndex].Cells)
				cell.Style.ForeColor = (int)Design.AppColors.ListSelForeground;

			// Child 0 is the filter list and child 1 the option list; the DisplayedChild values in
			// Reload rely on this order.
			_viewAnimator.AddView(_list1, 0, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
			_viewAnimator.AddView(_list2, 1, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

			LinearLayout layout = new LinearLayout(context);
			layout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			layout.Orientation = Orientation.Vertical;
			layout.Id = 10;
			layout.AddView(_viewAnimator, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

			_doneButton = AddButton("OK");
			_doneButton.Click += _doneButton_Click;

			_backButton = AddButton("Back");
			_backButton.Click += _backButton_Click;

			// The buttons stay hidden until a multi-select filter's options are shown.
			ButtonsVisibility = false;
			SetContentView(layout);
		}

		/// <summary>
		/// Unhooks handlers before releasing the views, and recycles bitmaps only when
		/// _checkBitmapsFromRes is set.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_doneButton != null)
				{
					_doneButton.Click -= _doneButton_Click;
					_doneButton = null;
				}

				if (_backButton != null)
				{
					_backButton.Click -= _backButton_Click;
					_backButton = null;
				}

				if (_list1 != null)
				{
					_list1.RowClick -= _list1_RowClick;
					ClearView(_list1);
					_list1 = null;
				}

				if (_list2 != null)
				{
					_list2.RowClick -= _list2_RowClick;
					ClearView(_list2);
					_list2 = null;
				}

				if (_viewAnimator != null)
				{
					_viewAnimator.ClearAnimation();
					ClearView(_viewAnimator);
					_viewAnimator = null;
				}

				if (_checkOn != null && _checkBitmapsFromRes)
				{
					_checkOn.Recycle();
					_checkOn.Dispose();
					_checkOn = null;
				}

				if (_checkOff != null && _checkBitmapsFromRes)
				{
					_checkOff.Recycle();
					_checkOff.Dispose();
					_checkOff = null;
				}

				if (_inAnim1 != null)
				{
					_inAnim1.Dispose();
					_inAnim1 = null;
				}

				if (_outAnim1 != null)
				{
					_outAnim1.Dispose();
					_outAnim1 = null;
				}

				if (_inAnim2 != null)
				{
					_inAnim2.Dispose();
					_inAnim2 = null;
				}

				if (_outAnim2 != null)
				{
					_outAnim2.Dispose();
					_outAnim2 = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Detaches the view from its parent before disposing it; a null view is ignored.
		/// </summary>
		private void ClearView(View view)
		{
			if (view != null)
			{
				ViewGroup parent = view.Parent as ViewGroup;
				if (parent != null)
				{
					parent.RemoveView(view);
				}
				view.Dispose();
			}
		}

		/// <summary>
		/// Does nothing for a null group. Several filters show the filter list with no selection
		/// and clear the options; otherwise Filters[0] is read, so the group needs at least one
		/// filter.
		/// </summary>
		public void Reload()
		{
			FilterGroup group = DataSource;
			if (group != null)
			{
				if (group.Filters.Count > 1)
				{
					_list1.DataSource = group.Filters;
					_list1.SelectedIndex = -1;
					_list2.DataSource = null;
					_viewAnimator.DisplayedChild = 0;
				}
				else
				{
					_list1.DataSource = null;
					FilterItem filter = group.Filters[0];
					// Each Values pair becomes a row indexed by its position: Values A, B, C give
					// rows 0, 1, 2, and a SelectedIndex of 1 marks B.
					_list2.DataSource = filter.Values.Select<KeyValuePair<string, object>, FilterOptionItem>((x, i) => new FilterOptionItem(filter, x.Key, i)).ToList();

					_list2.SelectedIndex = group.Filters[0].SelectedIndex;
					_list2.ScrollToRow(_list2.SelectedIndex, false);
					_viewAnimator.DisplayedChild = 1;
					_selectedFilter = 0;
					ButtonsVisibility = filter.IsMultiSelect;
				}
			}
		}

		/// <summary>
		/// Acts only when there are several filters: records the tapped filter, builds its options
		/// as Reload does and slides forward; only a multi-select filter shows the buttons.
		/// </summary>
		private void _list1_RowClick(object sender, EventArgs e)
		{
			FilterGroup group = DataSource;
			if (group.Filters.Count > 1)
			{
				_selectedFilter = _list1.SelectedIndex;
				FilterItem filter = group.Filters[_selectedFilter];
				_list2.DataSource = filter.Values.Select<KeyValuePair<string, object>, FilterOptionItem>((x, i) => new FilterOptionItem(filter, x.Key, i)).ToList();

				_list2.SelectedIndex = filter.SelectedIndex;
				_list2.ScrollToRow(_list2.SelectedIndex, false);

				_viewAnimator.InAnimation = _inAnim1;
				_viewAnimator.OutAnimation = _outAnim1;
				_viewAnimator.ShowNext();

				if (filter.IsMultiSelect)
					ButtonsVisibility = true;
			}
		}

		/// <summary>
		/// Redraws only when the toggle changed something; a single-select filter then acts as
		/// Back, so tapping the already selected option also closes the page.
		/// </summary>
		private void _list2_RowClick(object sender, EventArgs e)
		{
			if (((FilterOptionItem)_list2.GetItemValue(_list2.SelectedIndex)).ToggleSelection())
				_list2.ReloadData();

			if (!DataSource.Filters[_selectedFilter].IsMultiSelect)
				_backButton_Click(null, EventArgs.Empty);
		}

		/// <summary>
		/// Done is raised with the click's arguments before the dialog closes.
		/// </summary>
		private void _doneButton_Click(object sender, EventArgs e)
		{
			if (this.Done != null)
				this.Done(this, e);
			Dismiss();
		}

		/// <summary>
		/// Commits the filter with OnChanged, then slides back and rebinds the filter list, or
		/// dismisses when there is only one filter.
		/// </summary>
		private void _backButton_Click(object sender, EventArgs e)
		{
			DataSource.Filters[_selectedFilter].OnChanged();
			if (DataSource.Filters.Count > 1)
			{
				_viewAnimator.InAnimation = _inAnim2;
				_viewAnimator.OutAnimation = _outAnim2;
				_viewAnimator.ShowPrevious();
				ButtonsVisibility = false;
				_list1.DataSource = DataSource.Filters;
			}
			else
				Dismiss();
		}

		class ViewAnimatorEx : ViewAnimator
		{
			public ViewAnimatorEx(Context context)
				: base(context)
			{
			}

			/// <summary>
			/// Fits the height to the shown list: an exact height is kept, an unspecified one
			/// becomes rows times the scaled row height, and an at-most limit is lowered only when
			/// the rows need less. At scale 2, 3 rows need 288: a limit of at most 500 becomes 288,
			/// and at most 200 stays 200.
			/// </summary>
			protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
			{
				UltimateList.UltimateList list = this.CurrentView as UltimateList.UltimateList;
				
				if (list != null)
				{
					list.Measure(widthMeasureSpec, heightMeasureSpec);

					var mode = MeasureSpec.GetMode(heightMeasureSpec);

					if (mode != MeasureSpecMode.Exactly)
					{
						var height = list.RowCount * Platform.Scale(FilterPicker.RowHeight);
						var maxHeight = MeasureSpec.GetSize(heightMeasureSpec);

						if (mode == MeasureSpecMode.Unspecified || height < maxHeight)
						{
							heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, mode);
						}
					}

					base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
				}
				else
				{
					base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
				}
			}
		}

		class ArrowCell : Renvaren.UI.MonoDroid.UltimateList.Cell
		{
			public ArrowCell()
			{ }

			public ArrowCell(ArrowCell cell)
			  : base(cell)
			{ }

			public override Renvaren.UI.MonoDroid.UltimateList.Cell Clone()
			{
				return new ArrowCell(this);
			}

			/// <summary>
			/// Draws a right-pointing chevron from top-left to middle-right to bottom-left. The
			/// frame is inset by half the stroke so the square caps stay inside, and the caller's
			/// stroke settings are restored afterwards.
			/// </summary>
			protected override void DrawContent(Canvas canvas, DataSourceItem data, System.Drawing.RectangleF frame, Paint paint, ListViewCell cellStyle)
			{
				float oldWidth = paint.StrokeWidth;
				Paint.Cap oldCap = paint.StrokeCap;
				Paint.Join oldJoin = paint.StrokeJoin;

				float pW = Platform.Scale(3f);
				int inflateL = (int)(pW / 2);

				paint.Color = this.ForeColor;
				paint.StrokeWidth = pW;
				paint.StrokeCap = Paint.Cap.Square;
				paint.StrokeJoin = Paint.Join.Miter;

				frame.Inflate(-inflateL, -inflateL);
				
				canvas.DrawLine(frame.Left, frame.Top, frame.Right, frame.Top + frame.Height / 2, paint);
				canvas.DrawLine(frame.Right, frame.Top + frame.Height / 2, frame.Left, frame.Bottom, paint);

				paint.StrokeWidth = oldWidth;
				paint.StrokeCap = oldCap;
				paint.StrokeJoin = oldJoin;
			}
		}

		class OnOffCell : Renvaren.UI.MonoDroid.UltimateList.ImageCell
		{
			public OnOffCell()
			{ }

			public OnOffCell(OnOffCell cell)
			  : base(cell)
			{
				this.ImageOn = cell.ImageOn;
				this.ImageOff = cell.ImageOff;
			}

			public override Renvaren.UI.MonoDroid.UltimateList.Cell Clone()
			{
				return new OnOffCell(this);
			}

			/// <summary>
			/// A bool picks ImageOff for false and ImageOn for true; any other value draws no
			/// image.
			/// </summary>
			protected override Bitmap GetImage(object data, ListViewCell cellStyle)
			{
				if (data is bool)
					return (bool)data == false ? this.ImageOff : this.ImageOn;
				return null;
			}

			public Bitmap ImageOn
			{
				get;
				set;
			}

			public Bitmap ImageOff
			{
				get;
				set;
			}
		}

		/// <summary>
		/// An option row bound to a FilterItem by index; the selection itself lives on the filter.
		/// </summary>
		class FilterOptionItem
		{
			int _index;
			FilterItem _filter;

			public FilterOptionItem(FilterItem filter, string key, int index)
			{
				this.Key = key;
				_index = index;
				_filter = filter;
			}

			public string Key { get; private set; }

			/// <summary>
			/// Multi-select checks SelectedItems; single-select compares SelectedIndex.
			/// </summary>
			public bool IsSelected
			{
				get
				{
					if (_filter.IsMultiSelect)
						return _filter.SelectedItems.Contains(_index);

					return _filter.SelectedIndex == _index;
				}
			}

			/// <summary>
			/// Returns whether the selection changed. Multi-select removes the index, or adds it if
			/// absent, and returns true for any non-negative index; single-select sets
			/// SelectedIndex only when it differs.
			/// </summary>
			public bool ToggleSelection()
			{
				if (_filter.IsMultiSelect)
				{
					if (_index >= 0)
					{
						if (!_filter.SelectedItems.Remove(_index))
							_filter.SelectedItems.Add(_index);

						return true;
					}
				}
				else if (_filter.SelectedIndex != _index)
				{
					_filter.SelectedIndex = _index;
					return true;
				}
				return false;
			}
		}
	}
}
