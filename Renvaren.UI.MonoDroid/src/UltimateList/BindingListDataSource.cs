/*
 * Keeps the item cache of a list data source in step with an IBindingList by handling its
 * ListChanged notifications. After updating the cache, each notification is passed on through
 * Changed. The constructor subscribes and Dispose(true) unsubscribes, so the source must be
 * disposed to release the handler.
 */
using System.ComponentModel;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class BindingListDataSource : ListDataSource
	{
		public BindingListDataSource(IBindingList dataSource)
			: base(dataSource)
		{
			if (dataSource != null)
				dataSource.ListChanged += new ListChangedEventHandler(OnListChanged);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				IBindingList db = DataSource as IBindingList;
				if (db != null)
					db.ListChanged -= new ListChangedEventHandler(OnListChanged);
			}
			base.Dispose(disposing);
		}

		public event ListChangedEventHandler Changed;
		protected virtual void OnListChanged(object sender, ListChangedEventArgs e)
		{
			int ix = e.NewIndex;
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemAdded:
					// Only positions inside the already cached range are inserted. A row beyond
					// that range is created lazily by the ListDataSource indexer when it is first
					// read.
					if (ix < CachedItemsCount)
						InsertItem(ix, DataSource[ix]);
					break;
				case ListChangedType.ItemChanged:
					ReplaceItem(ix, DataSource[ix]);
					break;
				case ListChangedType.ItemDeleted:
					RemoveItem(ix);
					break;
				case ListChangedType.Reset:
					ClearCache();
					break;
			}
			if (Changed != null)
				Changed(this, e);
		}

	}
}
