/*
 * Keeps an ordered list of chart series and relays each member's Changed as its own Changed. It
 * also raises Changed after every add, insert, remove, replace and whole-list assignment. Each
 * series is subscribed when it joins and unsubscribed when it leaves, so a removed series no
 * longer triggers the collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renvaren.UI.MonoDroid
{
	public class DataSeriesCollection : IEnumerable<DataSeries>
	{
		private List<DataSeries> _Series;

		public DataSeriesCollection()
		{
			_Series = new List<DataSeries>();
		}

		/// <summary>
		/// The passed list is copied, so later edits to it are not seen. Old members are
		/// unsubscribed before the new ones are subscribed.
		/// </summary>
		public IList<DataSeries> DataSeries
		{
			set
			{
				foreach (DataSeries old in _Series)
					old.Changed -= OnItemChanged;
				_Series = new List<DataSeries>(value);
				foreach (DataSeries item in _Series)
					item.Changed += OnItemChanged;
				OnChanged(EventArgs.Empty);
			}
		}

		#region events	

		public event EventHandler Changed;
		
		private void OnChanged(EventArgs args)
		{
			if (Changed != null)
				Changed(this, args);
		}

		#endregion // events
		#region IEnumerable

		public IEnumerator<DataSeries> GetEnumerator()
		{
			return _Series.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _Series.GetEnumerator();
		}

		#endregion // IEnumerable

		#region IList implementation

		public int Count { get { return _Series.Count; } }

		/// <summary>
		/// Adding the same series twice subscribes it twice, so one change is relayed twice; Remove
		/// drops one occurrence and one subscription.
		/// </summary>
		public void Add(DataSeries item)
		{
			_Series.Add(item);
			OnItemInserted(item, Count - 1);
		}

		public void Insert(int index, DataSeries item)
		{
			_Series.Insert(index, item);
			OnItemInserted(item, index);
		}

		private void OnItemInserted(DataSeries item, int index)
		{
			item.Changed += OnItemChanged;
			OnChanged (EventArgs.Empty);
		}

		private void OnItemChanged(object sender, EventArgs args)
		{
			OnChanged(args);
		}

		/// <summary>
		/// Removing a series that is not present does nothing and raises no event.
		/// </summary>
		public bool Remove(DataSeries item)
		{
			if (_Series.Remove(item))
			{
				item.Changed -= OnItemChanged;
				OnChanged(EventArgs.Empty);
				return true;
			}
			return false;
		}

		public DataSeries this[int index]
		{
			get { return _Series[index]; }
			// Replacing by index moves the item subscription from the old series to the new one
			// and raises Changed.
			set { _Series[index].Changed -= OnItemChanged; _Series[index] = value; value.Changed += OnItemChanged; OnChanged(EventArgs.Empty); }
		}
		
		#endregion
	}
}
