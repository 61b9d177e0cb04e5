/*
 * Abstract base for list row sources. It keeps a cache of DataSourceItem wrappers that derived
 * classes fill through AddItem, InsertItem, ReplaceItem and AddEmptyItem, and that callers read
 * through the indexer. Every cached item's EditingEnded is forwarded through the source's own
 * EditingEnded, with the item as the argument. A null slot marks a row whose item has not been
 * created yet. Dispose(true) disposes the cached items and drops the cache, so the source must not
 * be used afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public abstract class DataSource : IDisposable
	{
		List<DataSourceItem> _cachedData;

		public DataSource()
		{
			this._cachedData = new List<DataSourceItem>();
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClearCache();
				_cachedData = null;
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~DataSource()
		{
			Dispose(false);
		}

		/// <summary>
		/// By default the count covers only cached rows, null placeholders included.
		/// </summary>
		public virtual int Count
		{
			get { return CachedItemsCount; }
		}

		/// <summary>
		/// Overrides return true when the call changed the cached rows.
		/// </summary>
		public abstract bool LoadDataChunk(int chunkSize);
		public bool AllDataLoaded { get; protected set; }

		public event EventHandler<DataSourceItem> EditingEnded;
		public virtual DataSourceItem this[int index]
		{
			get
			{
				// An out-of-range index returns null, as does a placeholder slot.
				if (index >= 0 && index < this._cachedData.Count)
					return _cachedData[index];
				return null;
			}
		}

		protected int CachedItemsCount { get { return this._cachedData.Count; } }
		protected void AddItem(object data)
		{
			DataSourceItem item = new DataSourceItem(data);
			item.EditingEnded += OnEditingEnded;
			this._cachedData.Add(item);
		}
		protected void AddEmptyItem()
		{
			this._cachedData.Add(null);
		}
		protected void InsertItem(int index, object data)
		{
			DataSourceItem item = new DataSourceItem(data);
			item.EditingEnded += OnEditingEnded;
			this._cachedData.Insert(index, item);
		}
		protected void ReplaceItem(int index, object data)
		{
			if (index >= 0 && index < this._cachedData.Count)
			{
				// A slot is rebuilt when it is empty or holds a different data reference. The same
				// object keeps its existing item, along with its RowSize and editor.
				if (this._cachedData[index]==null || this._cachedData[index].Data != data)
				{
					// The old item is unhooked and disposed before the new one takes its slot.
					DeleteItem(this._cachedData[index]);
					DataSourceItem item = new DataSourceItem(data);
					item.EditingEnded += new EventHandler(OnEditingEnded);
					this._cachedData[index]=item;
				}
			}
		}
		protected void RemoveItem(int index)
		{
			if (index >= 0 && index < this._cachedData.Count)
			{
				DeleteItem(this._cachedData[index]);
				this._cachedData.RemoveAt(index);
			}
		}

		protected void ClearCache()
		{
			if (this._cachedData != null)
			{
				this._cachedData.ForEach(item => { if (item != null) item.Dispose(); });
				this._cachedData.Clear();
			}
		}
		void DeleteItem(DataSourceItem item)
		{
			if (item != null)
			{
				item.EditingEnded -= OnEditingEnded;
				item.Dispose();
			}
		}

		void OnEditingEnded(object sender, EventArgs e)
		{
			if (EditingEnded != null)
				EditingEnded(this, (DataSourceItem)sender);
		}
	}
}
