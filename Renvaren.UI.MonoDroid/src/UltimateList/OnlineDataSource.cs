/*
 * Extends enumerable loading for enumerators that yield null to mean the next element is not ready
 * yet. A null is cached as a placeholder row and loading pauses. Requests made while paused add to
 * a pending count. Completed resumes loading with that count, and the next element replaces the
 * placeholder.
 */
using System.Collections.Generic;
using System.Collections;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class OnlineDataSource : EnumerableDataSource
	{
		public OnlineDataSource(System.Collections.IEnumerable dataSource)
			: base(dataSource)
		{
		}

		int _waiting;
		bool _waitingForCompletion;

		public override bool LoadDataChunk(int chunkSize)
		{
			bool data = false;
			if (_waitingForCompletion)
				_waiting += chunkSize;
			else
			{
				bool res = false;
				while (chunkSize-- > 0)
				{
					res = this.Enumerator.MoveNext();
					if (!res)
					{
						int count = CachedItemsCount;
						if (_waiting > 0 && count > 0 && this[count-1].Data == null)
						{
							RemoveItem(count - 1);
							data = true;
						}
						break;
					}

					object item = Enumerator.Current;
					if (_waiting == 0)
						AddItem(item);
					else
						ReplaceItem(CachedItemsCount - 1, item);
					// After a null, _waiting holds the chunk's remaining count plus the
					// placeholder slot. A chunk of 10 whose fourth element is null leaves 7.
					_waiting = item != null ? 0 : chunkSize + 1;
					_waitingForCompletion = (item == null);
					if (item == null)
						break;
					data = true;
				}

				this.AllDataLoaded = !res;
			}
			return data;
		}

		public bool Completed()
		{
			if (_waitingForCompletion)
			{
				_waitingForCompletion = false;
				return LoadDataChunk(_waiting);
			}
			return false;
		}

		public bool Awaiting { get { return _waitingForCompletion; } }



	}
}
