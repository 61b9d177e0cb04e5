/*
 * Presents an IList as rows. All data counts as loaded, Count is the list's count, and the indexer
 * creates each DataSourceItem lazily on first access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class ListDataSource : DataSource
	{

		protected IList DataSource { get; set; }

		public ListDataSource(IList dataSource)
		{
			this.DataSource = dataSource;
			this.AllDataLoaded = true;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				DataSource = null;
			base.Dispose(disposing);
		}


        public override int Count { get { return DataSource.Count; } }
		public override bool LoadDataChunk(int chunkSize)
		{
			return false;
		}

		public override DataSourceItem this[int index]
		{
			get
			{
				IList dataSource = this.DataSource;
				if (index >= 0 && index < dataSource.Count)
				{
					if (index >= CachedItemsCount)
					{
						// Reading index 5 with 2 cached items appends four null placeholders, for
						// indexes 2 to 5. Only index 5 is then filled from the list.
						for (int i = CachedItemsCount; i <= index; ++i)
							AddEmptyItem();
					}
					DataSourceItem res = base[index];
					if (res == null)
					{
						ReplaceItem(index, dataSource[index]);
						res = base[index];
					}

					return res;
				}
				return null;
			}
		}
	}
}
