/*
 * Holds one chart series of numbers read from a bound collection through a property path, and
 * caches the values plus their count, minimum and maximum until reset. An explicit DataSource wins
 * over the implicit one that SetImplicitDataSource supplies; setting the explicit source, or the
 * implicit one while no explicit source exists, clears the caches. Values can also be set
 * directly. LabelSeries does the same for text labels, or holds a fixed list given to its
 * constructor. GetPropInfo resolves either a plain property name or a bracketed indexer key and is
 * shared by both classes.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;

namespace Renvaren.UI.MonoDroid
{
	public class DataSeries
	{
		private string _Title = String.Empty;
		private string _PropertyPath;
		private List<double> _Values;
		private int _Color;
		internal int _DefaultColor;
		private int _Count = -1;
		private IEnumerable _DataSource;
		private IEnumerable _ImplicitDataSource;
		private double _Min = Double.NaN;
		private double _Max = Double.NaN;
		
		#region public members

		public DataSeries(string propertyName)
		{
			_PropertyPath = propertyName;
		}

		public string Title
		{
			get { return _Title; }
			set { _Title = value; }
		}

		/// <summary>
		/// An empty colour, as ColorEx.IsEmpty judges it, falls back to _DefaultColor.
		/// </summary>
		public int Color
		{
			get { return !ColorEx.IsEmpty (_Color) ? _Color : _DefaultColor; }
			set { _Color = value; }
		}

		public IEnumerable DataSource
		{
			get { return (_DataSource != null) ? _DataSource : _ImplicitDataSource; }
			set { _DataSource = value; Reset(); }
		}

		/// <summary>
		/// The property is resolved once from the first item, and every later item is read through
		/// that same PropertyInfo. Null items add no entry, while null or DBNull values add NaN, so
		/// the list can be shorter than the source; for example items {3, null item, null value}
		/// give [3, NaN]. A missing source, an empty path, an empty source or an unknown property
		/// gives an empty, cached list.
		/// </summary>
		public virtual IEnumerable<double> Values
		{
			get
			{
				if (_Values != null)
					return _Values;
				_Values = new List<double>();
				IEnumerable dataSource = DataSource;
				if (dataSource != null && !String.IsNullOrEmpty(_PropertyPath))
				{
					var iterator = dataSource.GetEnumerator();
					if (iterator != null && iterator.MoveNext())
					{
						object[] args;
						PropertyInfo propInfo = GetPropInfo(iterator.Current, _PropertyPath, out args);
						if (propInfo != null)
							do
							{
								object obj = iterator.Current;
								if (obj != null)
								{
									object val = propInfo.GetValue(obj, args);
									if (val == null || val == DBNull.Value)
										_Values.Add(Double.NaN);
									else
										_Values.Add (Convert.ToDouble (val));
								}
							} while (iterator.MoveNext());
					}
				}

				return _Values;
			}
			set
			{
				// Values are copied, and only the derived statistics are cleared; a later Reset
				// discards these values too.
				_Values = value.ToList();
				_Count = -1;
				_Min = _Max = Double.NaN;
			}
		}

		public Func<double, string> ValueFormatter { get; set; }

		#endregion // public memebers
		#region private members

		internal void Reset()
		{
			_Values = null;
			_Count = -1;
			_Min = _Max = Double.NaN;
		}

		/// <summary>
		/// A change to the implicit source clears the caches only while no explicit source hides
		/// it.
		/// </summary>
		internal void SetImplicitDataSource (IEnumerable dataSource)
		{
			_ImplicitDataSource = dataSource;
			if (_DataSource == null)
				Reset();
		}
			
		internal int Count
		{
			get
			{
				if (_Count < 0)
					CalculateMinMax();
				return _Count;
			}
		}

		internal double Minimum
		{
			get
			{
				if (Double.IsNaN(_Min))
					CalculateMinMax();
				return _Min;
			}
		}
			
		internal double Maximum
		{
			get 
			{
				if (Double.IsNaN(_Max))
					CalculateMinMax();
				return _Max;
			}
		}

		#endregion // private members
		#region private methods

		/// <summary>
		/// Count includes NaN entries, but NaN never wins a comparison, so it is left out of the
		/// minimum and maximum; [2, NaN, 5] gives Count 3, Min 2, Max 5. With no values, or only
		/// NaN, Min stays at MaxValue above Max, so both become NaN. Because NaN also marks "not
		/// computed", such a series is recomputed on every read of Minimum or Maximum.
		/// </summary>
		private void CalculateMinMax()
		{
			_Count = 0;
			IEnumerable<double> values = Values;
			if (values != null)
			{
				_Min = Double.MaxValue;
				_Max = Double.MinValue;
				foreach (double val in values)
				{
					++_Count;
					if (val < _Min) _Min = val;
					if (val > _Max) _Max = val;
				}
				if (_Min > _Max) { _Min = _Max = Double.NaN; }
			}
		}

		#endregion // private methods
		#region public events

		public event EventHandler Changed;
		protected void OnChanged(EventArgs args)
		{
			if (Changed != null) Changed(this, args);
		}

		#endregion // public events

		/// <summary>
		/// A binding such as "[Name]" strips the brackets and picks a one-parameter indexer named
		/// Item, preferring a string key; "[3]" on a list converts to an int index. Any other text
		/// is looked up as a public property, and paramsArr is then null. Null input, or brackets
		/// with no matching indexer, returns null.
		/// </summary>
		internal static PropertyInfo GetPropInfo(object obj, string binding, out object[] paramsArr)
		{
			if (obj != null && binding != null)
			{
				if (binding.StartsWith("[") && binding.EndsWith("]"))
				{
					binding = binding.Substring(1, binding.Length - 2);
					PropertyInfo propInfo = obj.GetType().GetProperties().Where(pi => pi.Name == "Item" && pi.GetIndexParameters().Length == 1).OrderBy(pi => pi.GetIndexParameters()[0].ParameterType == typeof(string) ? 0 : 1).FirstOrDefault();
					if (propInfo != null)
					{
						var indexParams = propInfo.GetIndexParameters();
						if (indexParams != null && indexParams.Length == 1)
						{
							ParameterInfo p = indexParams[0];
							if (p.ParameterType == typeof(string))
							{
								paramsArr = new[] { (object)binding };
								return propInfo;
							}
							else if (p.ParameterType == typeof(int))
							{
								try
								{
									int index = Convert.ToInt32(binding);
									paramsArr = new[] { (object)index };
									return propInfo;
								}
								catch {}
							}
							// This is reached for non-int, non-string keys and also when the int
							// conversion threw, in which case ChangeType can throw to the caller.
							object val = Convert.ChangeType(binding, p.ParameterType, null);
							paramsArr = new[] { val };
							return propInfo;
						}
					}
				}
				else
				{
					paramsArr = null;
					return obj.GetType().GetProperty(binding);
				}
			}
			paramsArr = null;
			return null;
		}
	}

	public class LabelSeries
	{
		private string[] _Labels;
		private string _PropertyPath;
		private IEnumerable _DataSource;
		private IEnumerable _ImplicitDataSource;

		protected internal virtual string[] Labels
		{
			get
			{
				if (_Labels == null)
					LoadObjectLabels();
				return _Labels;
			}
		}

		public LabelSeries(string propertyName)
		{
			_PropertyPath = propertyName;
		}

		/// <summary>
		/// Fixed labels have no property path, so SetImplicitDataSource leaves them in place.
		/// </summary>
		public LabelSeries(IEnumerable<string> labels)
		{
			_Labels = labels.ToArray();
		}

		#region DataSource handlers

		public IEnumerable DataSource
		{
			get { return (_DataSource != null) ? _DataSource : _ImplicitDataSource; }
			set { _DataSource = value; Reset(); }
		}

		private void Reset()
		{
			_Labels = null;
		}

		internal void SetImplicitDataSource(IEnumerable dataSource)
		{
			_ImplicitDataSource = dataSource;
			if (_DataSource == null && !String.IsNullOrEmpty(_PropertyPath))
				Reset();
		}

		#endregion // DataSource handlers

		/// <summary>
		/// Null items add no label, and null or DBNull values become empty strings. If the source
		/// is missing or empty, or the property is not found, _Labels stays null and the next read
		/// of Labels tries again.
		/// </summary>
		private void LoadObjectLabels()
		{
			if (DataSource != null && !String.IsNullOrEmpty(_PropertyPath))
			{
				var iterator = DataSource.GetEnumerator();
				if (iterator != null && iterator.MoveNext())
				{
					object[] args;
					PropertyInfo propInfo = DataSeries.GetPropInfo(iterator.Current, _PropertyPath, out args);
					if (propInfo != null)
					{
						List<string> labelList = new List<string>();
						do
						{
							object obj = iterator.Current;
							if (obj != null)
							{
								object val = propInfo.GetValue (obj, args);
								if (val == null || val == DBNull.Value)
									labelList.Add (String.Empty);
								else
									labelList.Add (val.ToString ());
							}
						} while (iterator.MoveNext());
						_Labels = labelList.ToArray();
					}
				}
			}
		}
	}
}
