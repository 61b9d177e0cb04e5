/*
 * Presents a filtered and optionally sorted window over another IBindingList by caching the source
 * indexes of the visible items (m_list) rather than the items themselves. EnsureCacheLoaded builds
 * the cache on the first read. Refresh drops the cache and raises Reset. Source ListChanged events
 * arrive through a weak-reference handler and become incremental index adjustments plus ItemAdded,
 * ItemDeleted or ItemChanged events carrying view positions. Add, Remove, RemoveAt and the indexer
 * setter write straight to the source, and the view learns of those writes through the same event
 * path. After Unregister, Count reports zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Renvaren.Data;

namespace Renvaren.Data
{
	/// <summary>
	/// non generic filtered and sorted view of an IBindingList
	/// </summary>
	public partial class CollectionView : IBindingList
	{
		/// <summary>
		/// Holds the view only through a weak reference, so the source's subscription does not keep
		/// the view alive; once the view is collected, the handler unsubscribes itself on the next
		/// event.
		/// </summary>
		WeakEventHandler m_handler;
		Func<object, bool> _filter;
		IBindingList m_bindingList;
		/// <summary>
		/// Source indexes of the items passing the filter, in view order: sorted by Sort when set,
		/// otherwise ascending. Null means not built yet.
		/// </summary>
		List<int> m_list;

		public CollectionView(IBindingList source)
		{
			m_handler = new WeakEventHandler { ViewRef = new WeakReference(this) };
			m_bindingList = source;
			m_bindingList.ListChanged += m_handler.ListChanged;
		}
		public IBindingList Source { get { return m_bindingList; } }

		public void Unregister()
		{
			if (m_bindingList != null) {
				m_list = null;
				m_bindingList.ListChanged -= m_handler.ListChanged;
				m_bindingList = null;
				m_handler = null;
			}
		}
		void InnerList_ListChanged(object sender, ListChangedEventArgs e)
		{
			// While the cache is unbuilt, events are ignored, since the next read rebuilds it from
			// the source anyway.
			if (m_list == null)
				return;
			var itemIndex = e.NewIndex;
			if (e.ListChangedType == ListChangedType.Reset)
				Refresh();
			else if (e.ListChangedType == ListChangedType.ItemAdded) {
				// An insert shifts every cached index at or after the new position up by one
				// before the new item is considered, e.g. cached {1,4} with an item added at
				// source 3 becomes {1,5}.
				for (int idx = 0; idx < m_list.Count; idx++) {
					if (m_list[idx] >= itemIndex)
						m_list[idx]++;
				}
				if (CheckFilter(itemIndex))
					AddItem(itemIndex);
			}
			else if (e.ListChangedType == ListChangedType.ItemDeleted) {
				// A single pass finds the view position of the deleted index and shifts later
				// indexes down; e.g. cached {1,3,5} with source 3 deleted gives idx=1 and {1,3,4},
				// and removing position 1 leaves {1,4}.
				int idx = -1;
				for (int v = 0; v < m_list.Count; v++) {
					if (m_list[v] == itemIndex)
						idx = v;
					else if (m_list[v] > itemIndex)
						m_list[v]--;
				}
				if (idx >= 0) {
					DeleteItem(idx, null);
				}
			}
			else if (e.ListChangedType == ListChangedType.ItemChanged) {
				// Four cases: still visible (maybe repositioned), no longer passing the filter
				// (removed), newly passing (added), or neither (nothing raised).
				int idx = m_list.IndexOf(itemIndex);
				var isOk = CheckFilter(itemIndex);
				if (idx >= 0) {
					if (isOk) {
						var count = m_list.Count;
						if (count > 1 && Sort != null) {
							//check if item is not in right place
							if ((idx > 0 && CompareItems(m_list[idx - 1], itemIndex) > 0) || (idx + 1 < count && CompareItems(itemIndex, m_list[idx + 1]) > 0)) {
								DeleteItem(idx, m_bindingList[m_list[idx]]);
								idx = AddItem(itemIndex);
							}
						}
						OnListChanged(ListChangedType.ItemChanged, idx, idx, m_bindingList[m_list[idx]]);
					} else
						DeleteItem(idx, m_bindingList[m_list[idx]]);
				} else if (isOk) {
					AddItem(itemIndex);
				}
			}
		}

		/// <summary>
		/// Inserts a source index at its view position, raises ItemAdded there and returns that
		/// position.
		/// </summary>
		int AddItem(int itemIndex)
		{
			int localIndex;
			if (Sort != null) {
				localIndex = m_list.BinarySearch(x => CompareItems(x, itemIndex));
				// A negative search result is turned into the insertion point by bitwise
				// complement, e.g. -3 becomes 2.
				if (localIndex < 0)
					localIndex = ~localIndex;
			} else {
				// Without a sort, the index goes before the first larger one, e.g. 6 into {2,5,9}
				// lands at position 2, keeping ascending source order.
				localIndex = 0;
				for (; localIndex < m_list.Count; localIndex++) {
					if (m_list[localIndex] > itemIndex)
						break;
				}
			}
			m_list.Insert(localIndex, itemIndex);
			OnListChanged(ListChangedType.ItemAdded, localIndex, localIndex, null);
			return localIndex;
		}

		private int CompareItems(int i1, int i2)
		{
			return Sort(m_bindingList[i1], m_bindingList[i2]);
		}

		void DeleteItem(int idx, object deletedItem)
		{
			m_list.RemoveAt(idx);
			OnListChanged(ListChangedType.ItemDeleted, idx, idx, deletedItem);
		}

		Comparison<object> _sort;
		public Comparison<object> Sort
		{
			get
			{
				return _sort;
			}
			set
			{
				// Setting Sort after the cache exists discards it and raises Reset; before the
				// first load nothing is raised.
				_sort = value;
				if (m_list != null)
					Refresh();
			}
		}

		public Func<object, bool> Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				_filter = value;
				if (m_list != null)
					Refresh();
			}
		}

		/// <summary>
		/// Does not rebuild anything: it nulls the cache so the next read rebuilds it, and raises
		/// Reset so bound consumers re-read.
		/// </summary>
		public void Refresh()
		{
			m_list = null;
			OnListChanged(ListChangedType.Reset, -1, -1, null);
		}

		void EnsureCacheLoaded()
		{
			if (m_list == null) {
				m_list = new List<int>();
				for (int item = 0; item < m_bindingList.Count; item++)
					if (CheckFilter(item))
						m_list.Add(item);

				var sortFunc = Sort;
				if (sortFunc != null) {
					m_list.Sort((a, b) => sortFunc(m_bindingList[a], m_bindingList[b]));
				}
			}
		}

		bool CheckFilter(int item)
		{
			var filter = Filter;
			// A null filter admits every item.
			return filter == null || filter(m_bindingList[item]);
		}
		void OnListChanged(ListChangedType changeType, int newIndex, int oldIndex, object item)
		{
			var handler = ListChanged;
			if (handler != null)
				handler(this, new ListChangedEventArgs(changeType, newIndex, oldIndex));
		}


		#region IBindingList Members

		private class WeakEventHandler
		{
			public WeakReference ViewRef;
			public void ListChanged(object sender, ListChangedEventArgs e)
			{
				// The target is fetched before IsAlive is checked, so a live view stays referenced
				// by the local for the duration of the call.
				var view = ViewRef.Target;
				if (ViewRef.IsAlive) {
					((CollectionView)view).InnerList_ListChanged(sender, e);
				} else {
					((IBindingList)sender).ListChanged -= ListChanged;
				}
			}
		}

		#endregion

		#region IBindingList Members

		public bool AllowRemove
		{
			get { return true; }
		}

		public bool IsSorted
		{
			get { return Sort != null; }
		}

		public event ListChangedEventHandler ListChanged;

		public bool SupportsChangeNotification
		{
			get { return true; }
		}

		#endregion

		#region IList Members

		/// <summary>
		/// When the source raises ItemAdded during Add, the cache is updated first, so IndexOf
		/// returns the view position, or -1 if the filter rejects the value.
		/// </summary>
		public int Add(object value)
		{
			m_bindingList.Add(value);
			return IndexOf(value);
		}

		public void Clear()
		{
			// Unsubscribes so the bulk removal is not processed item by item, removes the visible
			// items from the source in descending index order so earlier removals do not shift
			// later ones, resubscribes in finally, then resets.
			m_bindingList.ListChanged -= m_handler.ListChanged;
			try {
				EnsureCacheLoaded();
				var indexes = new List<int>(m_list);
				indexes.Sort();
				for (int idx = indexes.Count - 1; idx >= 0; idx--)
					m_bindingList.RemoveAt(indexes[idx]);
			}
			finally {
				m_bindingList.ListChanged += m_handler.ListChanged;
			}
			Refresh();
		}

		public bool Contains(object value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(object value)
		{
			// A value rejected by the filter cannot be in the view, so it returns -1 without
			// loading the cache; otherwise it returns the first position whose item is
			// object.Equals to the value.
			if (Filter == null || Filter(value)) {
				EnsureCacheLoaded();
				for (int idx = 0; idx < m_list.Count; idx++) {
					if (object.Equals(value, m_bindingList[m_list[idx]]))
						return idx;
				}
			}
			return -1;
		}

		public bool IsFixedSize
		{
			get { return m_bindingList.IsFixedSize; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public void Remove(object value)
		{
			m_bindingList.Remove(value);
		}

		public void RemoveAt(int index)
		{
			EnsureCacheLoaded();
			// The index is a view position, translated to a source index before removal.
			m_bindingList.RemoveAt(m_list[index]);
		}

		public object this[int index]
		{
			get
			{
				EnsureCacheLoaded();
				return m_bindingList[m_list[index]];
			}
			set
			{
				EnsureCacheLoaded();
				m_bindingList[m_list[index]] = value;
			}
		}

		public int TotalCount
		{
			// Counts every source item, including those the filter hides.
			get { return m_bindingList.Count; }
		}

		#endregion

		#region ICollection Members

		public void CopyTo(Array array, int index)
		{
			foreach (var item in this)
				array.SetValue(item, index++);
		}

		public int Count
		{
			get
			{
				// After Unregister the source is null, so this reports zero instead of rebuilding.
				if (m_bindingList == null)
					return 0;
				EnsureCacheLoaded();
				return m_list.Count;
			}
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return m_bindingList; }
		}

		#endregion

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			EnsureCacheLoaded();
			foreach (var item in m_list)
				yield return m_bindingList[item];
		}

		#endregion
	}
}
