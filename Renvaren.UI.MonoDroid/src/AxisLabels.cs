/*
 * Holds the paint, padding and layout state for one axis's labels and draws them. Axis measuring
 * clears this state with Reset, then sets whether labels fit, how many staggered rows to use, a
 * character limit and rotation. The draw methods read those settings to truncate labels with
 * "...", stagger them or rotate them. DrawText can swap the text colour for contrast against a
 * given background.
 */
using Android.Graphics;
using Android.Views;
using System;
using System.Linq;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Represents labels placed at axis break.
	/// </summary>
	/// <remarks>Use <see cref="Axis.DataLabels"/> to get/set axis break labels properties.</remarks>
	public class AxisLabels
	{
		internal BaseChart _Chart;

		Paint _Paint;

		internal AxisLabels(BaseChart chart)
		{
			_Chart = chart;
			_Paint = new Paint(PaintFlags.AntiAlias)
			{
				Color = Color.Black,
				StrokeWidth = 1.0f,
				TextSize = 12.0f * chart.Context.Resources.DisplayMetrics.ScaledDensity,
			};
			_Paint.SetTypeface(FontFactory.Default);
			// Default text size and padding are multiplied by ScaledDensity, so they follow
			// display density and the user's font scale.
			_Padding = (int)(6.0f * chart.Context.Resources.DisplayMetrics.ScaledDensity);
		}

		internal void Dispose()
		{
			if (_Paint != null)
			{
				_Paint.Dispose();
				_Paint = null;
			}
		}

		bool _Visible = true;

		/// <summary>
		/// Cleared by measuring when labels do not fit; Visible combines it with the user's
		/// setting.
		/// </summary>
		internal bool _MayBeVisible = true;

		/// <summary>
		/// Gets or sets visibility of axis break labels.
		/// </summary>
		public bool Visible
		{
			get
			{
				return _Visible && _MayBeVisible;
			}
			set
			{
				_Visible = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		int _Padding;

		/// <summary>
		/// Gets or sets the padding between the axis and axis break labels in pixels.
		/// </summary>
		public int Padding
		{
			get
			{
				return _Padding;
			}
			set
			{
				_Padding = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Number of staggered rows, used as a modulus when drawing horizontal labels, so measuring
		/// must set it to 1 or 2 first.
		/// </summary>
		int _labelLines = -1;

		internal int LabelLines
		{
			get { return _labelLines; }
			set { _labelLines = value; }
		}

		int _maxLabelLen = int.MaxValue;

		internal int MaxLabelLen
		{
			// The effective limit is the smaller of the general cap and the one measuring imposed.
			get { return Math.Min(_maxLabelLen, _RestrictedLabelLen); }
			set { _maxLabelLen = value; }
		}

		int _RestrictedLabelLen = int.MaxValue;

		internal int RestrictedLabelLen
		{
			get { return _RestrictedLabelLen; }
			set
			{
				// Changing the limit clears the other layout flags through Reset.
				if (_RestrictedLabelLen != value)
				{
					Reset();
					_RestrictedLabelLen = value;
				}
			}
		}

		bool _RotateLabels;

		internal bool RotateLabels
		{
			get { return _RotateLabels; }
			set { _RotateLabels = value; }
		}

		/// <summary>
		/// Gets or sets text color of axis labels.
		/// </summary>
		public int TextColor
		{
			get
			{
				return (int)_Paint.Color;
			}
			set
			{
				_Paint.Color = new Color(value);
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		/// <summary>
		/// Gets or sets text size of axis labels.
		/// </summary>
		public float TextSize
		{
			get
			{
				return _Paint.TextSize;
			}
			set
			{
				_Paint.TextSize = value;
				if (_Chart != null)
					_Chart.SetDirty();
			}
		}

		internal float MeasureText(string text)
		{
			return _Paint.MeasureText(text);
		}

		internal void DrawText(Canvas canvas, string text, float x, float y, int bkgColor = 0)
		{
			int oldColor = 0;
			// Zero means no background is given. Dark text on a dark background is drawn white,
			// and light text on a light one black. Otherwise the colour stays, and oldColor is
			// zeroed so nothing is restored.
			if (bkgColor != 0)
			{
				oldColor = TextColor;
				int cw1 = GetColorWeight(oldColor);
				int cw2 = GetColorWeight(bkgColor);
				if (cw1 < 128 && cw2 < 128)
					_Paint.Color = Color.White;
				else if (cw1 >= 128 && cw2 >= 128)
					_Paint.Color = Color.Black;
				else
					oldColor = 0;
			}
			canvas.DrawText(text, x, y, _Paint);
			if (oldColor != 0)
				_Paint.Color = new Color(oldColor);
		}

		private static int GetColorWeight(int c)
		{
			// Mean of the three low bytes of an ARGB int (the blue, green and red channels), from
			// 0 to 255.
			return ((c & 0xFF) + ((c >> 8) & 0xFF) + ((c >> 16) & 0xFF)) / 3;
		}

		internal int GetMaxLength(string[] labels)
		{
			// Requires a non-empty array without null entries, since Max and Length would throw.
			int maxLabelLen = labels.Max(s => s.Length);
			return Math.Min(MaxLabelLen, maxLabelLen);
		}

		internal void Reset()
		{
			_MayBeVisible = true;
			_RestrictedLabelLen = int.MaxValue;
			_RotateLabels = false;
		}

		internal float CalculateMaxWidth(string[] labels)
		{
			int maxLen = MaxLabelLen;
			if (labels.Length == 0)
				return 0;
			return labels.Max(s =>
			{
				if (string.IsNullOrEmpty(s))
					return 0f;
				// Truncated labels are measured with "..." appended, as they are drawn.
				var lbl = s.Length > maxLen ? s.Substring(0, maxLen) + "..." : s;
				return MeasureText(lbl);
			});
		}

		internal void DrawHorizontalLabels(Canvas canvas, string[] labels, float xStart, float xStep, float y)
		{
			float textSize = TextSize;
			int maxLen = MaxLabelLen;

			if (_RotateLabels)
			{
				float maxW = CalculateMaxWidth(labels);
				canvas.Save();
				// In the frame turned -45 degrees, stepping xStep/√2 in both x and y moves exactly
				// xStep along the screen's x axis. Each label is right-aligned on its anchor, so
				// it ends at its tick.
				canvas.Translate(xStart + textSize / Renvaren.UI.MonoDroid.Axis._Sqrt2, y - maxW / Renvaren.UI.MonoDroid.Axis._Sqrt2);
				canvas.Rotate(-45);
				xStep /= Renvaren.UI.MonoDroid.Axis._Sqrt2;
				var x = 0.0f;
				y = 0.0f;
				foreach (var s in labels)
				{
					if (!string.IsNullOrEmpty(s))
					{
						var lbl = s.Length > maxLen ? s.Substring(0, maxLen) + "..." : s;
						float w = MeasureText(lbl);
						DrawText(canvas, lbl, x - w, y, 0);
					}
					x += xStep;
					y += xStep;
				}
				canvas.Restore();
			}
			else
			{
				float s = (textSize + _Padding);
				float x = xStart;
				{
					int i = 0;
					foreach (var str in labels)
					{
						if (!string.IsNullOrEmpty(str))
						{
							var lbl = str.Length > maxLen ? str.Substring(0, maxLen) + "..." : str;
							float w = MeasureText(lbl);
							// The counter advances only for drawn labels. With two rows, labels 0,
							// 2 and 4 sit on y, and 1 and 3 sit one row (text size plus padding)
							// higher.
							DrawText(canvas, lbl, x - w / 2, y - (i++ % _labelLines) * s, 0);
						}
						x += xStep;
					}
				}
			}
		}

		internal void DrawVerticalLabels(Canvas canvas, string[] labels, float x, float yStart, float yStep, bool rightAlign)
		{
			float textSize = TextSize;
			int maxLen = MaxLabelLen;

			var y = yStart;
			foreach (var s in labels)
			{
				if (!string.IsNullOrEmpty(s))
				{
					var lbl = s.Length > maxLen ? s.Substring(0, maxLen) + "..." : s;
					// Adding half the text size drops the baseline below the tick, so the text
					// sits roughly centred on it; right alignment ends the text padding pixels
					// before x.
					DrawText(canvas, lbl, rightAlign ? x - _Padding - MeasureText(lbl) : x, y + textSize / 2, 0);
				}
				y += yStep;
			}
		}
	}
}
