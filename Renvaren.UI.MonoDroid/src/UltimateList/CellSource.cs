/*
 * Describes where a cell gets its value: a constant, a property name or an index, stored as a type
 * tag and one untyped value. Setting Constant, Index or Name also switches the tag. Reading Index
 * or Name under a different tag gives -1 or an empty string rather than throwing.
 */
using System;
using System.Linq;


using Android.Graphics;
using Area_ = Android.Graphics.RectF;
namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class CellSource
	{
		CellSourceType _type;
		object _data;

		public CellSource(CellSourceType type, object data)
		{
			this._type = type;
			this._data = data;
		}
		
		public CellSource Clone()
		{
			// Only the tag and the reference are copied, so a constant object is shared between
			// the copies.
			return new CellSource(this._type, this._data);
		}

		public CellSourceType Type { get { return this._type; } }
		public object Data { get { return this._data; } }

		public object Constant
		{
			get
			{
				return _data;
			}
			set
			{
				this._type = CellSourceType.Constant;
				this._data = value;
			}
		}

		public int Index
		{
			get
			{
				if (_type == CellSourceType.Index)
					return (int)_data;
				return -1;
			}
			set
			{
				this._type = CellSourceType.Index;
				this._data = value;
			}
		}

		public string Name
		{
			get
			{
				if (_type == CellSourceType.Name)
					return (string)_data;
				return string.Empty;
			}
			set
			{
				this._type = CellSourceType.Name;
				this._data = value;
			}
		}
	}
}
