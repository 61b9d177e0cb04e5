/*
 * Row view that hosts a horizontally scrolling UltimateList. Setting Template or Data re-resolves
 * the inner list's data through the template's Binding. The inner rows' templates come from
 * TemplateSelector, offset from the template's TemplateIndex. Clicks on inner rows are re-raised
 * as InnerRowClick with the inner index, and measuring and layout inset the inner list by the
 * template's margins.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using Android.Content;
using Android.Views;
using Android.Util;
using Android.Graphics;
using Renvaren.UI.MonoDroid.NewDetailView;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class ListTemplateRowView : RowView
	{
		UltimateList _list;
		ListRowTemplate _template;
		DataSourceItem _data;

		public ListTemplateRowView(Context context)
			: base(context)
		{
			_list = new UltimateList(Context);
			_list.ScrollOrientation = ScrollOrientation.Horizontal;
			_list.ListTemplateSelector = this.SelectTemplate;
			_list.RowClick += this.OnRowClick;

			AddView(_list);
		}

		protected ListTemplateRowView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_list != null)
				{
					// The selector and click handler are detached before disposal so the inner
					// list no longer calls back into this row.
					_list.ListTemplateSelector = null;
					_list.RowClick -= this.OnRowClick;
					RemoveViewInLayout(_list);
					_list.Dispose();
					_list = null;
				}
				_template = null;
				_data = null;
			}
			base.Dispose(disposing);
		}

		public static ListTemplateRowView Create(Context context)
		{
			return new ListTemplateRowView(context);
		}

		public ScrollOrientation ScrollOrientation
		{
			get;
			set;
		}

		public ListRowTemplate Template
		{
			get { return _template; }
			set
			{
				_template = value;
				if (_template != null)
				{
					this.SetBackgroundColor(_template.BackgroundColor);
					// The row and the inner list get separate colors, so the margin area can
					// differ from the list.
					_list.SetBackgroundColor(_template.ListBackgroundColor);
				}
				SetListDataSource();
			}
		}

		public DataSourceItem Data
		{
			get { return _data; }
			set
			{
				_data = value;
				SetListDataSource();
			}
		}

		public event EventHandler<InnerRowClickEventArgs> InnerRowClick;

		/// <summary>
		/// Maps a template index to a template; if it is unset, SelectTemplate returns null.
		/// </summary>
		public Func<int, RowTemplate> TemplateSelector;

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (_list != null)
			{
				int wPx = MeasureSpec.GetSize(widthMeasureSpec);
				int hPx = MeasureSpec.GetSize(heightMeasureSpec);
				if (_template != null)
				{
					// Margins are taken off the available size and the list is measured exactly at
					// the rest, e.g. width 320 with left and right margins of 8 gives 304.
					wPx -= _template.Margins.Left + _template.Margins.Right;
					hPx -= _template.Margins.Top + _template.Margins.Bottom;
				}
				_list.Measure(MeasureSpec.MakeMeasureSpec(wPx, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(hPx, MeasureSpecMode.Exactly));
			}
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (_list != null)
			{
				Rectangle newframe = new Rectangle(0, 0, r - l, b - t);
				if (_template != null)
				{
					newframe.X += _template.Margins.Left;
					newframe.Width -= _template.Margins.Left + _template.Margins.Right;
					newframe.Y += _template.Margins.Top;
					newframe.Height -= _template.Margins.Top + _template.Margins.Bottom;
				}
				_list.Layout(newframe.Left, newframe.Top, newframe.Right, newframe.Bottom);
			}
		}

		void OnRowClick(object sender, EventArgs e)
		{
			var ee = InnerRowClick;
			if (ee != null)
			{
				InnerRowClickEventArgs i = new InnerRowClickEventArgs();
				// This is the inner list's SelectedIndex at click time, not an outer row index.
				i.InnerRow = ((UltimateList)sender).SelectedIndex;
				ee(this, i);
			}
		}

		public void RedrawContent()
		{
			if (_list != null)
				_list.Invalidate();
		}

		public void Deselect()
		{
			if (_list != null)
				_list.SelectedIndex = -1;
		}

		RowTemplate SelectTemplate(object data, bool selected)
		{
			if (_template != null)
			{
				var ts = TemplateSelector;
				if (ts != null)
					return ts(_template.TemplateIndex + (selected ? 1 : 0));
			}
			return null;
		}

		void SetListDataSource()
		{
			if (_data != null && _data.Data != null && _template != null)
			{
				object binding = _template.Binding;
				// No binding, or an empty string, binds the inner list to the whole row data.
				if (binding == null || (binding is String && string.IsNullOrEmpty((String)binding)))
				{
					_list.DataSource = _data.Data;
					return;
				}

				var sBinding = binding as String;
				PropertyDescriptor prop;

				// A string starting with a non-digit names a property. A number, or a string
				// starting with a digit, is treated as an index. The string is non-empty here, so
				// its first character exists.
				if (sBinding != null && (sBinding[0] < '0' || sBinding[0] > '9'))
				{
					prop = TypeDescriptor.GetProperties(_data.Data)[sBinding];
					if (prop != null)
					{
						_list.DataSource = prop.GetValue(_data.Data);
						return;
					}
				}
				else
				{
					try
					{
						// Against an IList the index selects an element, e.g. "2" gives the third
						// item; otherwise it selects the property at that position. A value that
						// does not convert, e.g. "2a", or an out-of-range index throws and lands
						// on the null data source below.
						int ind = Convert.ToInt32(binding);
						IList ls = _data.Data as IList;
						if (ls != null)
						{
							_list.DataSource = ls[ind];
							return;
						}
						else
						{
							prop = TypeDescriptor.GetProperties(_data.Data)[ind];
							if (prop != null)
							{
								_list.DataSource = prop.GetValue(_data.Data);
								return;
							}
						}
					}
					catch
					{
					}
				}
			}
			// Missing data, a missing template, an unknown property or a failed conversion all
			// leave the inner list empty.
			_list.DataSource = null;
		}
	}
}
