/*
 * Turns a Picker into a chooser over any IList by serving as its own IPickerDataSource. The row
 * count and row labels come from ListDataSource. The label comes from each item's DisplayMember
 * and the returned value from its ValueMember, both read by reflection. A ListDataSource that is
 * not an IList shows zero rows.
 */
using System;
using System.Reflection;

using Android.Content;
using Android.Graphics;
using Android.Views;

using Renvaren.UI.MonoDroid.NewDetailView;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class ComboPicker : Picker, IPickerDataSource
	{
		public ComboPicker(Context context) : 
			base(context)
		{
			// The picker asks this instance for counts and texts, so changes to ListDataSource,
			// DisplayMember and ValueMember feed the display directly.
			DataSource = this;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				DataSource = null;
			}
			base.Dispose(disposing);
		}

		public string DisplayMember
		{
			get;
			set;
		}

		public string ValueMember
		{
			get;
			set;
		}

		public object ListDataSource
		{
			get;
			set;
		}

		public object SelectedValue
		{
			get
			{
				var dataSource = ListDataSource as System.Collections.IList;
				// A negative or out-of-range SelectedIndex, such as -1 for no selection, gives
				// null instead of throwing.
				if (dataSource != null && SelectedIndex >= 0 && SelectedIndex < dataSource.Count)
					return GetItemProperty(dataSource[SelectedIndex], ValueMember);
				return null;
			}
		}

		#region IPickerDataSource Members

		int IPickerDataSource.GetCount(View picker)
		{
			var dataSource = ListDataSource as System.Collections.IList;
			if (dataSource != null)
				return dataSource.Count;
			return 0;
		}

		string IPickerDataSource.GetText(View picker, int index)
		{
			var dataSource = ListDataSource as System.Collections.IList;
			if (dataSource != null && index >= 0 && index < dataSource.Count)
			{
				var value = GetItemProperty(dataSource[index], DisplayMember);
				if (value != null)
				{
					return value.ToString();
				}
			}
			return null;
		}

		Bitmap IPickerDataSource.GetImage(View picker, int index, int color)
		{
			return null;
		}
		#endregion

		/// <summary>
		/// A null or empty property name, or a name with no public property on the item's runtime
		/// type, returns the item itself; e.g. a list of strings with no DisplayMember shows the
		/// strings unchanged.
		/// </summary>
		static object GetItemProperty(object item, string propertyName)
		{
			object value = item;
			if (!string.IsNullOrEmpty(propertyName))
			{
				PropertyInfo pi = item.GetType().GetProperty(propertyName);
				if (pi != null)
				{
					value = pi.GetValue(item);
				}
			}
			return value;
		}
	}
}
