/*
 * Draws one list row's cells straight onto the canvas from a RowTemplate and its DataSourceItem,
 * and hosts that item's in-place editor view as a child. It listens to the item's PropertyChanged,
 * re-raises it as DataPropertyChanged and redraws. Per-cell styles in DynamicCellStyles override
 * the template's cell styles by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using Android.Content;
using Android.Views;
using Android.Graphics;

using Paint = Android.Graphics.Paint;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class RowContentView : ViewGroup
	{
		RowTemplate _template;
		DataSourceItem _data;
		Paint _paint;
		IList<ListViewCell> _dynamicCellStyles;

		public RowContentView(Context context)
			: base(context)
		{
			// A ViewGroup skips OnDraw by default; this turns drawing on so the cells get painted.
			base.SetWillNotDraw(false);
			_paint = new Paint();
			_paint.AntiAlias = true;
			_paint.SubpixelText = true;
		}

		protected RowContentView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Going through the setters detaches the PropertyChanged handler from the current
				// item.
				Template = null;
				Data = null;
				if (_paint != null)
				{
					_paint.Dispose();
					_paint = null;
				}
				_dynamicCellStyles = null;
			}
			base.Dispose(disposing);
		}

		public RowTemplate Template
		{
			get { return _template; }
			set
			{
				_template = value;
				if (_template != null)
				{
					Invalidate();
				}
			}
		}

		public IList<ListViewCell> DynamicCellStyles
		{
			get { return _dynamicCellStyles; }
			set
			{
				_dynamicCellStyles = value;
				Invalidate();
			}
		}

		public DataSourceItem Data
		{
			get { return _data; }
			set
			{
				// The handler moves from the old item to the new one, so only the shown item
				// triggers redraws.
				if (_data != null)
				{
					_data.PropertyChanged -= OnPropertyChanged;
				}
				_data = value;
				if (_data != null)
				{
					_data.PropertyChanged += OnPropertyChanged;
				}
				// Without a template nothing is drawn, so no redraw is requested.
				if (_template != null)
				{
					Invalidate();
				}
			}
		}

		public event EventHandler DataPropertyChanged;

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			if (this.Data != null && this.Data.Editor != null && this.Data.Editor.Editor != null)
			{
				var editor = this.Data.Editor.Editor;
				// The editor is sized at EditorFrame only after ShowEditorView has made it a child
				// of this view.
				if (editor.Parent == this)
				{
					Rectangle f = this.Data.Editor.EditorFrame;
					editor.Measure(MeasureSpec.MakeMeasureSpec(f.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(f.Height, MeasureSpecMode.Exactly));
				}
			}
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (this.Data != null && this.Data.Editor != null && this.Data.Editor.Editor != null)
			{
				var editor = this.Data.Editor.Editor;
				if (editor.Parent == this)
				{
					Rectangle f = this.Data.Editor.EditorFrame;
					editor.Layout(f.Left, f.Top, f.Right, f.Bottom);
				}
			}
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			if (Template != null)
			{
				int width = Width;
				int height = Height;
				for (int i = 0; i < _template.Cells.Count; ++i)
				{
					Cell c = _template.Cells[i];
					// Dynamic styles are matched to cells by index. A shorter list or a null entry
					// keeps the cell's own style, e.g. three cells with two dynamic styles give
					// the third cell its template style.
					ListViewCell dynStyle = (_dynamicCellStyles != null && i < _dynamicCellStyles.Count) ? _dynamicCellStyles[i] : null;
					ListCellStyle style;
					if (dynStyle != null && dynStyle.Style != null)
						style = dynStyle.Style;
					else
						style = c.Style;
					// A cell with no style counts as visible.
					if (style == null || style.IsVisible)
					{
						RectangleF cellRect = _template.GetCellFrame(c, width, height);
						c.Draw(canvas, cellRect, _data, _paint, dynStyle);
					}
				}
			}
		}

		void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var ee = DataPropertyChanged;
			if (ee != null)
				ee(this, EventArgs.Empty);
			Invalidate();
		}

		public void ShowEditorView()
		{
			if (this.Data != null && this.Data.Editor != null && this.Data.Editor.Editor != null)
			{
				var editor = this.Data.Editor.Editor;
				var f = this.Data.Editor.EditorFrame;
				// The editor gets its frame before it is added, so it is placed at EditorFrame
				// from the start.
				editor.Layout(f.Left, f.Top, f.Right, f.Bottom);
				AddView(editor);
			}
		}
	}
}
