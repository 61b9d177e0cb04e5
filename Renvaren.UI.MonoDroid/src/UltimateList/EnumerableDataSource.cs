/*
 * Loads rows from an IEnumerable on demand. Each LoadDataChunk call pulls up to chunkSize elements
 * from a single enumerator and caches them. Disposing the source releases that enumerator.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class EnumerableDataSource : DataSource
	{

		protected IEnumerator Enumerator { get; set; }
		public EnumerableDataSource(System.Collections.IEnumerable dataSource)
		{
			AllDataLoaded = false;
			this.Enumerator = dataSource.GetEnumerator();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Enumerator is IDisposable)
					((IDisposable)Enumerator).Dispose();
				Enumerator = null;
			}
			base.Dispose(disposing);
		}
		public override bool LoadDataChunk(int chunkSize)
		{
			bool data = false;
			bool res = false;
			while (chunkSize-- > 0)
			{
				res = this.Enumerator.MoveNext();
				if (!res)
					break;

				AddItem(Enumerator.Current);
				data = true;
			}
			// A chunk that ends exactly on the last element leaves this false. It turns true only
			// when a later MoveNext returns false.
			this.AllDataLoaded = !res;
			return data;
		}
	}
}
