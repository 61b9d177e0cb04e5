using System;
using System.Collections;
using System.ComponentModel;

namespace Renvaren.Data
{
	public partial class CollectionView
	{
		ListSortDirection m_sortDirection;
		PropertyDescriptor m_sortProperty;

		#region IBindingList Members

		public object AddNew()
		{
			return m_bindingList.AddNew();
		}

		public bool AllowEdit
		{
			get { return m_bindingList.AllowEdit; }
		}

		public bool AllowNew
		{
			get { return m_bindingList.AllowNew; }
		}

		/// <summary>
		/// Sorts the view by the property's values; the source keeps its order.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_sortProperty = property;
			m_sortDirection = direction;
			int sign = direction == ListSortDirection.Descending ? -1 : 1;
			Sort = (a, b) => sign * Comparer.Default.Compare(property.GetValue(a), property.GetValue(b));
			Refresh();
		}

		public void RemoveSort()
		{
			m_sortProperty = null;
			Sort = null;
			Refresh();
		}

		public ListSortDirection SortDirection
		{
			get { return m_sortDirection; }
		}

		public PropertyDescriptor SortProperty
		{
			get { return m_sortProperty; }
		}

		/// <summary>
		/// Returns the view position of the first item whose property equals key, or -1.
		/// </summary>
		public int Find(PropertyDescriptor property, object key)
		{
			EnsureCacheLoaded();
			for (int idx = 0; idx < m_list.Count; idx++) {
				if (object.Equals(property.GetValue(m_bindingList[m_list[idx]]), key))
					return idx;
			}
			return -1;
		}

		public bool SupportsSearching
		{
			get { return true; }
		}

		public bool SupportsSorting
		{
			get { return true; }
		}

		public void AddIndex(PropertyDescriptor property)
		{
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
		}

		#endregion

		#region IList Members

		/// <summary>
		/// Inserts into the source before the item shown at index (at the end when index is Count).
		/// </summary>
		public void Insert(int index, object value)
		{
			EnsureCacheLoaded();
			m_bindingList.Insert(index < m_list.Count ? m_list[index] : m_bindingList.Count, value);
		}

		#endregion
	}
}
