/*
 * Wraps one data object for a list row and carries its cached RowSize and the ListEditor active on
 * it. It re-raises the data's PropertyChanged with the data object as sender. It re-raises the
 * editor's EditingEnded with itself as sender. The PropertyChanged subscription moves whenever
 * Data is replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class DataSourceItem : IDisposable, INotifyPropertyChanged
	{
		public DataSourceItem(object data)
		{
			this.Data = data;
			this.RowSize = null;
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.Editor = null;
				RegisterPropertyChangedEvent(this._data, false);
				this._data = null;
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~DataSourceItem()
		{
			Dispose(false);
		}

		object _data;
		public object Data
		{
			get { return _data; }
			set
			{ 
				RegisterPropertyChangedEvent(_data, false);
				this._data = value;
				RegisterPropertyChangedEvent(_data, true);
				// New data invalidates the measured row size.
				this.RowSize = null;

			}
		}
		public Size? RowSize { get; set; }

		ListEditor _editor;
		public ListEditor Editor
		{
			get { return _editor; }
			set
			{
				// Assigning a new editor, or null, unhooks and disposes the previous one, so an
				// editor handed in becomes owned by this item.
				if (_editor != null)
				{
					_editor.EditingEnded -= OnEditingEnded;
					_editor.Dispose();
					_editor = null;
				}
				_editor = value;
				if (_editor != null)
					_editor.EditingEnded += OnEditingEnded;
			}
		}

		/// <summary>
		/// Editing requires an editor that has both a view and a cell. IsEditingCell compares the
		/// cell by reference.
		/// </summary>
		public bool IsEditing { get { return Editor != null && Editor.Editor != null && Editor.Cell != null; } }

		public bool IsEditingCell(Cell cell)
		{
			return Editor != null && Editor.Editor != null && Editor.Cell == cell;
		}

		public event PropertyChangedEventHandler PropertyChanged;
		void RegisterPropertyChangedEvent(object obj, bool register)
		{
			INotifyPropertyChanged npc = obj as INotifyPropertyChanged;
			if (npc != null)
			{
				if (register)
					npc.PropertyChanged += OnPropertyChanged;
				else
					npc.PropertyChanged -= OnPropertyChanged;
			}
		}
		void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(sender, e);
		}

		public event EventHandler EditingEnded;

		void OnEditingEnded(object sender, EventArgs e)
		{
			if (EditingEnded != null)
				EditingEnded(this, EventArgs.Empty);
		}

	}
}
