/*
 * Shows a month as a grid of six weeks by seven days on Android, with appointments from an
 * IAppointmentDataSource drawn as small views inside the day cells. MonthCalendar is the outer
 * view group. It owns one MonthView and forwards styling and date properties to it. It also turns
 * touches from a GestureDetector into date taps, appointment taps, vertical flings that switch
 * months, and long-press drags that move or create appointments. Switching month builds a fresh
 * MonthView, copies the old one's settings to it, and slides both views until the outgoing one is
 * disposed. Selection is held in both classes and kept in step through the SelectionChanged event
 * and the NotifySelection level it carries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Runtime;
using Drawing = Android.Graphics;
using Android.Views.Animations;
using Android.Database;
using Color = Android.Graphics.Color;
using Point = System.Drawing.Point;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Hosts the current MonthView and, during a month slide, the outgoing one too. While an
	/// appointment is being moved or created, it also hosts a floating drag view. Touches are
	/// ignored while a slide is running.
	/// </summary>
	public class MonthCalendar : ViewGroup, GestureDetector.IOnGestureListener
	{
		/// <summary>
		/// Draws one month as 42 day cells, row by row, starting at StartDate. Each cell can hold
		/// up to two EventView children, stacked at its bottom. Any further appointments in a cell
		/// are shown only as a "+N" count beside the day number.
		/// </summary>
		private class MonthView : ViewGroup
		{
			#region Fields (17) 

			/// <summary>
			/// Date of the top-left cell, always derived from _date through GetFirstVisibleDate.
			/// Slot i of _events and cell i of the grid both stand for _startDate plus i days.
			/// </summary>
			private DateTime _startDate;
			private DateTime _date;
			private Paint _paint;
			private Paint _moreItemsPaint;
			/// <summary>
			/// Pool of EventView instances. Views leave it in OnMeasure and go back to it on
			/// rebuild, on overflow or on disposal.
			/// </summary>
			private EventViewCache<EventView> _viewCache;

			/// <summary>
			/// One slot per cell, null when the day has no appointments. Each entry is either an
			/// EventAttributes that has no view yet, or the EventView that OnMeasure created for
			/// it. The entry's position in the list decides whether it gets a view.
			/// </summary>
			private List<Object>[] _events;
			private int _padding;
			/// <summary>
			/// Vertical offset from the top of a cell to the baseline of its day number, computed
			/// once from the font metrics.
			/// </summary>
			private int _textBaseline;
			/// <summary>
			/// The EventAttributes shared by every cell in which the selected appointment appears,
			/// or null when no visible appointment is selected.
			/// </summary>
			private EventAttributes _selectedItem;
			private IAppointmentDataSource _dataSource;
			private DateTime? _selectedDate;

			#endregion Fields 

			#region Constructors (2) 

			public MonthView(Context context)
				: base(context)
			{
				Initialize();
			}

			private void Initialize()
			{
				_date = DateTime.Today;
				// Until Date is assigned, the grid shows the month that contains today.
				_startDate = GetFirstVisibleDate(_date);
				SetBackgroundColor(Color.Transparent);

				// Default colours. The public setters on MonthCalendar overwrite them and repaint.
				SeparatorDarkColor = new Color(165, 165, 165);
				SeparatorLightColor = new Color(240, 240, 240);
				TextColor = Color.Black;
				TextShadowColor = Color.White;
				TextShadowOffset = new SizeF(0, 1);
				OtherTextColor = Color.Gray;
				OtherTextShadowColor = Color.White;
				OtherTextShadowOffset = new SizeF(0, 1);
				DisabledTextColor = Color.LightGray;
				DisabledTextShadowColor = Color.White;
				DisabledTextShadowOffset = new SizeF(0, 1);
				TodayTextColor = Color.White;
				TodayTextShadowColor = Color.DarkGray;
				TodayTextShadowOffset = new SizeF(0, -1);
				SelectedTextColor = Color.White;
				SelectedTextShadowColor = Color.DarkGray;
				SelectedTextShadowOffset = new SizeF(0, -1);
				TodayBackgroundColor = new Color(115, 137, 165);
				TodayBorderColor = new Color(54, 79, 114);
				SelectedBackgroundColor = new Color(0, 114, 226);
				SelectedBorderColor = Color.Blue;

				_padding = Platform.Scale(1);
				_paint = new Paint();
				_paint.AntiAlias = true;
				_paint.SubpixelText = true;
				_paint.SetTypeface(FontFactory.Default);
				_paint.TextSize = Platform.Scale(12f);
				Paint.FontMetrics metrics = _paint.GetFontMetrics();
				// Centres the glyph box inside one line of FontSpacing, then adds the padding.
				// Ascent is negative, so subtracting it moves down to the baseline. With
				// FontSpacing 16, Ascent -12, Descent 3 and padding 1: (16 - 3 - 12) / 2 + 12 + 1
				// = 13.5, truncated to 13.
				_textBaseline = (int)((_paint.FontSpacing - metrics.Descent + metrics.Ascent) / 2.0f - metrics.Ascent + _padding);

				// Copy of the day-number paint, at a smaller size and right-aligned, so the "+N"
				// text ends at the x passed to DrawText.
				_moreItemsPaint = new Paint(_paint);
				_moreItemsPaint.TextSize = Platform.Scale(10f);
				_moreItemsPaint.TextAlign = Paint.Align.Right;
				
				_viewCache = new EventViewCache<EventView>(Context);
				// Six rows of seven days, the same fixed grid that measuring, layout and drawing
				// all assume.
				_events = new List<object>[42];
			}

			#endregion Constructors 

			#region Properties (33) 

			public Color SeparatorDarkColor { get; set; }
			public Color SeparatorLightColor { get; set; }
			public Color TextColor { get; set; }
			public Color OtherTextColor { get; set; }
			public Color DisabledTextColor { get; set; }
			public Color TodayTextColor { get; set; }
			public Color SelectedTextColor { get; set; }
			public Color? TextShadowColor { get; set; }
			public Color? OtherTextShadowColor { get; set; }
			public Color? DisabledTextShadowColor { get; set; }
			public Color? TodayTextShadowColor { get; set; }
			public Color? SelectedTextShadowColor { get; set; }
			public SizeF TextShadowOffset { get; set; }
			public SizeF OtherTextShadowOffset { get; set; }
			public SizeF DisabledTextShadowOffset { get; set; }
			public SizeF TodayTextShadowOffset { get; set; }
			public SizeF SelectedTextShadowOffset { get; set; }
			public Color? TodayBackgroundColor { get; set; }
			public Color? TodayBorderColor { get; set; }
			public Color? SelectedBackgroundColor { get; set; }
			public Color? SelectedBorderColor { get; set; }
			public bool ShowSelected { get; set; }
			public bool ShowToday { get; set; }

			public IAppointmentDataSource DataSource
			{
				get { return _dataSource; }
				set
				{
					_dataSource = value;
					// The slots are rebuilt before invalidating, so the next layout pass creates
					// views for the new source's appointments.
					UpdateDataSourceEvents();
					Invalidate();
				}
			}

			public DateTime Date
			{
				get { return _date; }
				set
				{
					// Any change, even to another day of the same month, recomputes the first
					// visible date, rebuilds the slots from the data source and raises
					// DateChanged. Assigning the same value does nothing.
					if (_date != value)
					{
						_date = value;
						_startDate = GetFirstVisibleDate(_date);
						UpdateDataSourceEvents();
						Invalidate();
						if (DateChanged != null)
							DateChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler DateChanged;

			public DateTime StartDate
			{
				get { return _startDate; }
			}

			public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
			public event EventHandler SelectedDateChanged;
			public DateTime? SelectedDate
			{
				get { return _selectedDate; }
				set
				{
					// Only a different value repaints and raises SelectedDateChanged. The
					// highlight itself is drawn only when ShowSelected is true.
					if (_selectedDate != value)
					{
						_selectedDate = value;
						Invalidate();
						if (SelectedDateChanged != null)
							SelectedDateChanged(this, EventArgs.Empty);
					}
				}
			}


			public DateTime? MinimumDate { get; set; }
			public DateTime? MaximumDate { get; set; }
			public event EventHandler AnimationEnded;
			public object SelectedItem 
			{
				get { return _selectedItem != null ? _selectedItem.Appointment : null; }
				// Setting uses NotifySelection.No, so an assignment from outside never raises
				// SelectionChanged.
				set { SetSelectedItem(value, NotifySelection.No); }
			}

			public Drawable MarkDrawable { get; set; }

			#endregion Properties 

			#region Methods (13) 

			/// <summary>
			/// Hit-tests the children in this view's own coordinates. Returns the first EventView
			/// whose bounds contain the point, or null when none does. Left and top edges count as
			/// inside; right and bottom edges do not.
			/// </summary>
			public EventView GetEventViewAt(int x, int y)
			{
				for (int count = ChildCount, i = 0; i < count; i++)
				{
					EventView view = GetChildAt(i) as EventView;
					if (view != null && x >= view.Left && x < view.Right && y >= view.Top && y < view.Bottom)
						return view;
				}
				return null;
			}

			/// <summary>
			/// Scans the slots, marking the EventViews of the newly selected appointment and
			/// unmarking those of the previous one, then stores the matching EventAttributes. An
			/// appointment that is in no visible slot leaves _selectedItem null. With Public,
			/// SelectionChanged is raised only if the selection moved; Internal raises it every
			/// time, and No never does.
			/// </summary>
			private void SetSelectedItem(object item, NotifySelection notify)
			{
				EventAttributes oldItem = null;
				EventAttributes selectedItem = null;
				foreach (List<Object> row in _events)
				{
					if (row == null)
						continue;
					foreach (Object obj in row)
					{
						// A slot holds either raw attributes or a view wrapping them. Both are
						// reduced to an EventAttributes so appointments can be compared.
						EventAttributes attr = obj as EventAttributes;
						EventView view = obj as EventView;
						if (attr == null && view != null)
							attr = view.AppointmentAttributes;
						if (attr == null)
							continue;
						if (_selectedItem != null && attr.Appointment == _selectedItem.Appointment)
						{
							oldItem = attr;
							if (view != null)
								view.Selected = false;
						}
						if (attr.Appointment == item)
						{
							selectedItem = attr;
							if (view != null)
								view.Selected = true;
						}
					}
					// Stops scanning after the first day by which both the old and the new item
					// have been found.
					if (oldItem != null && selectedItem != null)
						break;
				}
				// Compares EventAttributes references. One instance is shared by every day an
				// appointment covers, so reselecting the same appointment counts as unchanged.
				bool changed = oldItem != selectedItem;
				_selectedItem = selectedItem;
				if ((changed && notify == NotifySelection.Public) || (notify == NotifySelection.Internal))
				{
					EventHandler<SelectionChangedEventArgs> handler = SelectionChanged;
					if (handler != null)
					{
						SelectionChangedEventArgs e = new SelectionChangedEventArgs {Notify = notify};
						handler(this, e);
					}
				}
			}

			/// <summary>
			/// Rebuilds all 42 slots from the data source. Every EventView goes back to the cache
			/// and every slot is cleared. Each appointment that overlaps the visible range is then
			/// added to every day it covers. The final layout request lets OnMeasure create views
			/// for them.
			/// </summary>
			internal void UpdateDataSourceEvents()
			{
				for (int i = 0; i < 42; i++)
				{
					List<object> eventsInDay = _events[i];
					if (eventsInDay != null)
					{
						foreach (var ev in eventsInDay)
						{
							EventView view = ev as EventView;
							if (view != null)
								_viewCache.AddToCache(view);
						}
					}
					_events[i] = null;
				}

				if (DataSource == null)
				{
					// With no data source every slot stays empty. The layout request still runs so
					// that OnMeasure sees the cleared slots.
					RequestLayout();
					return;
				}

				DateTime start = _startDate;
				DateTime end = start.AddDays(42);
				if (MinimumDate.HasValue)
				{
					if (start < MinimumDate.Value)
						start = MinimumDate.Value;
				}
				if (MaximumDate.HasValue)
				{
					// The query end is moved back to midnight after MaximumDate, so appointments
					// on the maximum day itself are still fetched.
					if (end > MaximumDate.Value)
						end = MaximumDate.Value.Date.AddDays(1);
				}

				IEnumerable<object> appointments = DataSource.GetAppointments(_startDate, end).Cast<object>();
				foreach (object appointment in appointments)
				{
					DateTime appointmentStart, appointmentEnd;
					DataSource.GetAppointmentDuration(appointment, out appointmentStart, out appointmentEnd);
					String title;
					var drawingAttributes = DataSource.GetAppointmentDrawingAttributes(appointment, out title);
					if (drawingAttributes == null)
						drawingAttributes = new AppointmentDrawingAttributes();

					// Every appointment is drawn with the same scaled text size, overriding
					// whatever the data source returned.
					drawingAttributes.TextSize = Platform.Scale(9f);
					EventAttributes attr = new EventAttributes 
					{
						Start = appointmentStart, 
						End = appointmentEnd, 
						DrawingAttributes = drawingAttributes,
						Title = title,
						Appointment = appointment,
					};
					// Slot indexes are whole days since _startDate, truncated toward zero, and the
					// end index is exclusive. With _startDate at midnight, an appointment from day
					// 3 10:00 to day 3 11:00 gives 3.41 → 3 and 3.46 → 3 + 1 = 4, so it fills slot
					// 3 only.
					int eventStartIndex = (int)(appointmentStart - _startDate).TotalDays;
					int eventEndIndex = (int)(appointmentEnd - _startDate).TotalDays + 1;
					// An end exactly at midnight does not reach into that day. From day 3 00:00 to
					// day 4 00:00 gives 3 and 4 + 1 = 5; the end is reduced to 4, so again only
					// slot 3 is filled.
					if (appointmentEnd.Hour == 0 && appointmentEnd.Minute == 0) //for time dependend events
						--eventEndIndex;
					// Clamping to 0..42 keeps appointments that start before or end after the grid
					// inside the array. One that lies wholly outside the grid gives an empty loop.
					if (eventStartIndex < 0)
						eventStartIndex = 0;
					if (eventEndIndex > 42)
						eventEndIndex = 42;
					for (int index = eventStartIndex; index < eventEndIndex; index++)
					{
						if (_events[index] == null)
							_events[index] = new List<object>();
						// The same EventAttributes instance goes into each covered day, and
						// SetSelectedItem relies on this.
						_events[index].Add(attr);
					}
				}
				RequestLayout();
			}

            /// <summary>
            /// Returns the views in every slot to the cache before disposing the cache itself, then
            /// drops the slots and the paints. Later calls find these fields null and skip them.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (_paint != null)
                    {
                        _paint.Dispose();
                        _paint = null;
                    }
                    if (_moreItemsPaint != null)
                    {
                        _moreItemsPaint.Dispose();
                        _moreItemsPaint = null;
                    }

                    if (_events != null)
                    {
                        foreach (var day in _events)
                        {
                            if (day != null)
                            {
                                foreach (var appointmentView in day)
                                {
                                    var view = appointmentView as EventView;
                                    if (view != null)
                                        _viewCache.AddToCache(view);
                                }
                            } 
                        }
                        _events = null;
                    }

                    if (_viewCache != null)
                    {
                        _viewCache.Dispose();
                        _viewCache = null;
                    }
                }

                base.Dispose(disposing);
            }

			/// <summary>
			/// Splits the given size into 7 by 6 cells and decides, for each cell, which entries
			/// are shown as views. Two events fit only when three text lines plus padding fit into
			/// the cell height; otherwise only one fits. One share of the height is kept for the
			/// day number. For example, with a cell 60 high, FontSpacing 16 and padding 1, 51 &lt;
			/// 60, so two events of 60 / 3 = 20 each.
			/// </summary>
			protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
			{
				int width = MeasureSpec.GetSize(widthMeasureSpec);
				int height = MeasureSpec.GetSize(heightMeasureSpec);
				int viewWidth = width / 7;
				int viewHeight = height / 6;
				const int maximumPerDay = 2;
				bool canComputeHeight = (_paint.FontSpacing + _padding) * 3 < viewHeight;
				int maxEvents = canComputeHeight ? maximumPerDay : 1;
				int eventHeight = viewHeight / (maxEvents + 1);
				int eventWidthSpec = MeasureSpec.MakeMeasureSpec(viewWidth - 2 * _padding, MeasureSpecMode.Exactly);
				int eventHeightSpec = MeasureSpec.MakeMeasureSpec(eventHeight, MeasureSpecMode.Exactly);

				for (int i = 0, index = 0; i < 6; i++)
				{
					for (int j = 0; j < 7; j++)
					{
						List<object> attributesRow = _events[index++];
						if (attributesRow == null)
							continue;
						for (int k = 0; k < attributesRow.Count; k++)
						{
							EventView view = attributesRow[k] as EventView;
							// The first maxEvents entries of a day need a view. One is taken from
							// the cache and made fully opaque again, because a drag dims its
							// source to 0.25. It is added without requesting another layout and
							// stored in place of its attributes.
							if (k < maxEvents && view == null)
							{
								view = _viewCache.GetCachedOrNew();
								view.Alpha = 1f;
								view.AppointmentAttributes = (EventAttributes)attributesRow[k];
								AddViewInLayout(view, -1, new ViewGroup.LayoutParams(viewWidth - 2 * _padding, eventHeight));
								attributesRow[k] = view;
							}
							else if (k >= maxEvents && view != null)
							{
								// Entries past the limit, for example after the view shrinks, are
								// turned back into attributes and their views go back to the
								// cache. These entries then count towards the "+N" label.
								attributesRow[k] = view.AppointmentAttributes;
								RemoveViewInLayout(view);
								_viewCache.AddToCache(view);
								view = null;
							}

							if (view != null)
							{
								view.Measure(eventWidthSpec, eventHeightSpec);
							}
						}
					}
				}

				// Takes the full size from each spec whatever its mode, so the view fills the
				// space its parent offers.
				SetMeasuredDimension(width, height);
			}

			/// <summary>
			/// Repeats OnMeasure's cell arithmetic, which must stay identical, and stacks each
			/// day's views upward from the bottom of the cell, one padding apart.
			/// </summary>
			protected override void OnLayout(bool changed, int l, int t, int r, int b)
			{
				int width = r - l;
				int height = b - t;

				int viewWidth = width / 7;
				int viewHeight = height / 6;
				const int maximumPerDay = 2;
				bool canComputeHeight = (_paint.FontSpacing + _padding) * 3 < viewHeight;
				int maxEvents = canComputeHeight ? maximumPerDay : 1;
				int eventHeight = viewHeight / (maxEvents + 1);
				Rectangle rect = new Rectangle(_padding, 0, viewWidth - 2 * _padding, viewHeight);

				for (int i = 0, index = 0; i < 6; i++)
				{
					// Each row restarts at the left padding. Stepping X by viewWidth keeps the
					// padding on both sides of every column.
					rect.X = _padding;
					for (int j = 0; j < 7; j++, rect.X += viewWidth)
					{
						List<object> attributesRow = _events[index++];
						if (attributesRow == null) 
							continue;
						for (int k = 0; k < attributesRow.Count; k++)
						{
							EventView view = attributesRow[k] as EventView;
							if (view == null)
								continue;
							// Entry k sits maxEvents - k slots above the bottom. For a cell from 0
							// to 60 with eventHeight 20, padding 1 and two events, k = 0 gets top
							// 60 - 42 = 18 and k = 1 gets top 39. The area above is left for the
							// day number.
							int top = rect.Bottom - (maxEvents - k) * (eventHeight + _padding);
							view.Layout(rect.Left, top, rect.Right, top + eventHeight);
						}
					}
					rect.Y += viewHeight;
				}
			}

			/// <summary>
			/// Paints the separator grid, then walks the 42 cells with a running date. For each day
			/// number it picks colour and shadow according to whether the day is in the current
			/// month, selected, today, or outside MinimumDate and MaximumDate. It then writes the
			/// count of that day's appointments that got no view.
			/// </summary>
			protected override void OnDraw(Canvas canvas)
			{
				// Shadow layers stay on a Paint until cleared, so both paints are cleared before
				// any line is drawn and again before each cell.
				_paint.ClearShadowLayer();
				_moreItemsPaint.ClearShadowLayer();

				int width = Width;
				int height = Height;
				int viewWidth = width / 7;
				int viewHeight = height / 6;

				// The light grid is drawn one pixel lower and one pixel to the left of the dark
				// grid, giving each separator a second, offset line. It is skipped when both
				// colours are equal.
				if (SeparatorLightColor.ToArgb() != SeparatorDarkColor.ToArgb())
				{
					float x = viewWidth - 0.5f;
					float y = viewHeight + 1.5f;
					_paint.Color = SeparatorLightColor;
					_paint.SetStyle(Paint.Style.Stroke);
					DrawGrid(canvas, x, y, width, height, viewWidth, viewHeight, _paint);
				}
				{
					float x = viewWidth + 0.5f;
					float y = viewHeight + 0.5f;
					_paint.Color = SeparatorDarkColor;
					DrawGrid(canvas, x, y, width, height, viewWidth, viewHeight, _paint);
				}

				DateTime firstDate = _startDate;
				DateTime today = DateTime.Now.Date;
				RectangleF bounds = new RectangleF(0, 0, viewWidth, viewHeight);
				for (int row = 0, index = 0; row < 6; row++)
				{
					bounds.X = 0;
					for (int column = 0; column < 7; column++, index++)
					{
						int[] states = new int[1];
						_paint.ClearShadowLayer();
						_moreItemsPaint.ClearShadowLayer();

						// Comparing months alone is enough, because 42 days can never reach the
						// same month in another year.
						if (firstDate.Month == _date.Month)
						{
							// When a day is both selected and today, the selected style wins for
							// both background and text.
							bool selected = ShowSelected && SelectedDate.HasValue && firstDate.Date == SelectedDate.Value.Date;
							if ((ShowToday && firstDate.Date == today.Date) || selected)
							{
								RectangleF bgBounds = bounds;
								bgBounds.Y += 0.5f;
								bgBounds.X += 0.5f;
								// The half-pixel shift lines the highlight up with the dark grid.
								// The edge columns are one pixel wider, and the first column also
								// moves left, so the highlight reaches toward the side edges of
								// the view.
								if (column == 0 || column == 6)
								{
									bgBounds.Width += 1;
									if (column == 0)
										bgBounds.X -= 1;
								}

								if (selected)
								{
									if (SelectedBackgroundColor.HasValue)
									{
										_paint.SetStyle(Paint.Style.Fill);
										_paint.Color = SelectedBackgroundColor.Value;
										canvas.DrawRect(bgBounds.Left, bgBounds.Top, bgBounds.Right, bgBounds.Bottom, _paint);
									}
									if (SelectedBorderColor.HasValue)
									{
										_paint.SetStyle(Paint.Style.Stroke);
										_paint.Color = SelectedBorderColor.Value;
										canvas.DrawRect(bgBounds.Left, bgBounds.Top, bgBounds.Right, bgBounds.Bottom, _paint);
									}
								}
								else
								{
									if (TodayBackgroundColor.HasValue)
									{
										_paint.SetStyle(Paint.Style.Fill);
										_paint.Color = TodayBackgroundColor.Value;
										canvas.DrawRect(bgBounds.Left, bgBounds.Top, bgBounds.Right, bgBounds.Bottom, _paint);
									}
									if (TodayBorderColor.HasValue)
									{
										_paint.SetStyle(Paint.Style.Stroke);
										_paint.Color = TodayBorderColor.Value;
										canvas.DrawRect(bgBounds.Left, bgBounds.Top, bgBounds.Right, bgBounds.Bottom, _paint);
									}
								}

								if (selected)
								{
									if (SelectedTextShadowColor.HasValue)
										_paint.SetShadowLayer(1.0f, SelectedTextShadowOffset.Width, SelectedTextShadowOffset.Height, SelectedTextShadowColor.Value);
								}
								else if (TodayTextShadowColor.HasValue)
								{
									_paint.SetShadowLayer(1.0f, TodayTextShadowOffset.Width, TodayTextShadowOffset.Height, TodayTextShadowColor.Value);
								}
								_paint.Color = selected ? SelectedTextColor : TodayTextColor;
								states[0] = Android.Resource.Attribute.StateSelected;
							}
							else
							{
								// Days in the current month that fall outside the allowed range
								// use the disabled colours.
								bool valid = IsValidDate(firstDate);
								if (valid)
								{
									if (TextShadowColor.HasValue)
										_paint.SetShadowLayer(1.0f, TextShadowOffset.Width, TextShadowOffset.Height, TextShadowColor.Value);
								}
								else if (DisabledTextShadowColor.HasValue)
								{
									_paint.SetShadowLayer(1.0f, DisabledTextShadowOffset.Width, DisabledTextShadowOffset.Height, DisabledTextShadowColor.Value);
								}
								_paint.Color = valid ? TextColor : DisabledTextColor;
								states[0] = Android.Resource.Attribute.StateActive;
							}
						}
						else
						{
							// Days of the adjacent months use the other-month colours, or the
							// disabled ones when outside the allowed range.
							bool valid = IsValidDate(firstDate);

							if (valid)
							{
								if (OtherTextShadowColor.HasValue)
									_paint.SetShadowLayer(1.0f, OtherTextShadowOffset.Width, OtherTextShadowOffset.Height, OtherTextShadowColor.Value);
							}
							else if (DisabledTextShadowColor.HasValue)
							{
								_paint.SetShadowLayer(1.0f, DisabledTextShadowOffset.Width, DisabledTextShadowOffset.Height, DisabledTextShadowColor.Value);
							}
							_paint.Color = valid ? OtherTextColor : DisabledTextColor;
						}

						// Drawing the borders above leaves the paint in Stroke style, so it is
						// reset before the text is drawn.
						_paint.SetStyle(Paint.Style.FillAndStroke);
						List<object> eventsInDay = _events[row * 7 + column];
						int moreAppointments = 0;
						if (eventsInDay != null)
						{
							// Entries still held as EventAttributes are the ones OnMeasure gave no
							// view, so they are exactly the hidden appointments counted in "+N".
							moreAppointments = eventsInDay.Count(o => o is EventAttributes);
							if (moreAppointments > 0)
							{
								_moreItemsPaint.Color = _paint.Color;
								// Drawn right-aligned, two paddings in from the cell's right edge,
								// on the day number's baseline and in the day number's colour.
								canvas.DrawText("+" + moreAppointments, bounds.Right - 2 * _padding, bounds.Y + _textBaseline, _moreItemsPaint); 
							}
						}
						canvas.DrawText(firstDate.Day.ToString(), bounds.X + _padding, bounds.Y + _textBaseline, _paint);

						bounds.X += viewWidth;
						firstDate = firstDate.AddDays(1);
					}
					bounds.Y += viewHeight;
				}
			}

			/// <summary>
			/// Draws six vertical lines, one between each pair of the seven columns, and five
			/// horizontal lines between the six rows, starting at the given offsets. The sixth
			/// horizontal step would land on the bottom edge, so it is skipped.
			/// </summary>
			private void DrawGrid(Canvas canvas, float x, float y, int w, int h, float wGap, float hGap, Paint paint)
			{
				for (int j = 0; j < 6; j++)
				{
					canvas.DrawLine(x, 0, x, h, paint);
					x += wGap;

					if (j < 5)
					{
						canvas.DrawLine(0, y, w, y, paint);
					}
					y += hGap;
				}
			}

			protected override void OnAnimationEnd()
			{
				base.OnAnimationEnd();
				var handler = AnimationEnded;
				// The handler is posted rather than called directly, so it runs after this
				// animation callback returns. MonthCalendar's handler removes and disposes the
				// view.
				if (handler != null)
					Post(() => handler(this, EventArgs.Empty));
			}

			/// <summary>
			/// Goes back a week from the first of the month, then forward to the culture's first
			/// day of the week. The grid therefore starts one to seven days before the 1st, and its
			/// first row always holds part of the previous month. If the 1st is a Wednesday and
			/// weeks start on Sunday, the 1st minus 7 is a Wednesday, and three steps reach the
			/// Sunday four days before the 1st. If the 1st is itself a Sunday, the whole first row
			/// belongs to the previous month.
			/// </summary>
			private static DateTime GetFirstVisibleDate(DateTime date)
			{
				DateTime firstDate = new DateTime(date.Year, date.Month, 1).AddDays(-7);
				while (firstDate.DayOfWeek != CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)
					firstDate = firstDate.AddDays(1);

				return firstDate;
			}

			/// <summary>
			/// Both limits are inclusive and either may be absent. The comparison includes the time
			/// of day.
			/// </summary>
			private bool IsValidDate(DateTime date)
			{
				return (!MinimumDate.HasValue || date >= MinimumDate.Value) && 
				(!MaximumDate.HasValue || date <= MaximumDate.Value);
			}

			#endregion Methods 
		}

		/// <summary>
		/// Carries the notification level from MonthView to MonthCalendar, which uses it to decide
		/// whether to raise its own SelectionChanged.
		/// </summary>
		private class SelectionChangedEventArgs : EventArgs
		{
			public NotifySelection Notify { get; set; }
		}

		#region Fields (30) 

		/// <summary>
		/// When the last edge-triggered month switch was scheduled or made. Used to allow at most
		/// one new schedule per second while dragging.
		/// </summary>
		private DateTime _changeDateTimestamp = DateTime.MinValue;
		private Android.Views.Animations.Animation _prevMonthInAnimation;
		private Android.Views.Animations.Animation _nextMonthInAnimation;
		private Android.Views.Animations.Animation _currentMonthOutPrevAnimation;
		private Android.Views.Animations.Animation _currentMonthOutNextAnimation;
		private MonthView _monthView;
		/// <summary>
		/// The outgoing month view while a month slide runs. While it is non-null, OnTouchEvent
		/// also hands touches to the base class.
		/// </summary>
		private MonthView _fromMonthView;
		/// <summary>
		/// Minimum vertical travel for a fling to switch months: twice the platform touch slop.
		/// </summary>
		private int _flingThreshold;
		private GestureDetector _gestureDetector;

		private object _selectedItem;
		/// <summary>
		/// Floating view that follows the finger while an appointment is moved or created. It stays
		/// a child until RemoveDragView.
		/// </summary>
		private EventView _dragView;
		private bool _dragging;
		/// <summary>
		/// Distance from the top of the drag view to the finger. It is subtracted from the touch y
		/// so the view keeps its grip point.
		/// </summary>
		private int _dragLocationOffsetY;
		/// <summary>
		/// True when the drag creates a new appointment rather than moving an existing one. Decides
		/// which event fires when the drag ends.
		/// </summary>
		private bool _dragCreateNew;
		/// <summary>
		/// Pending delayed action that switches month while the drag rests at the top or bottom
		/// edge; null when none is scheduled.
		/// </summary>
		private Action _changeDateTimer;
		/// <summary>
		/// Set on touch down and cleared by a scroll or a fling, so only a tap without movement
		/// counts as a click.
		/// </summary>
		private bool _click;

		private DateTime? _minimumDate;
		private DateTime? _maximumDate;

		#endregion Fields 

		#region Constructors (1) 

		public MonthCalendar(Context context)
			: base(context)
		{
			Initialize();
		}

		private void Initialize()
		{
			SetWillNotDraw(true);
			AlwaysDrawnWithCacheEnabled = true;
			// Two-colour gradient from top to bottom behind the grid.
			SetBackgroundDrawable(new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { unchecked((int)0xffe3e2e5), unchecked((int)0xffc8c8cd) }));

			// Style of the drag view when a long press on empty space starts creating an
			// appointment.
			CreateNewDrawingAttributes = new AppointmentDrawingAttributes 
			{
				BackgroundColor = new Color(255, 54, 0, 128), 
                BorderColor = new Color(118, 25, 0), 
                TextColor = new Color(118, 25, 0), 
                TextShadowColor = new Color(255, 154, 127), 
                TextSize = Platform.Scale(9f)
			};
			
			_gestureDetector = new GestureDetector(Context, this);
			// The first month view shows the month containing today until Date is set.
			_monthView = new MonthView(Context);
			_monthView.DrawingCacheEnabled = true;
			_monthView.DateChanged += OnDateChanged;
			_monthView.SelectionChanged += OnSelectionChanged;
			AddView(_monthView);
			ViewConfiguration vc = ViewConfiguration.Get(Context);
			_flingThreshold = 2 * vc.ScaledTouchSlop;

			// All four slides run for 300 ms along Y only, in units of the parent's height. The
			// incoming view starts one height away and slides in. The outgoing view is laid out
			// one height away in SwitchMonth and starts translated back by one height, so it
			// begins on screen and slides off. Going back, both views move down; going forward,
			// both move up.
			_prevMonthInAnimation = new TranslateAnimation(Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, -1.0f, Dimension.RelativeToParent, 0.0f);
			_prevMonthInAnimation.Duration = 300;
			_nextMonthInAnimation = new TranslateAnimation(Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 1.0f, Dimension.RelativeToParent, 0.0f);
			_nextMonthInAnimation.Duration = 300;
			_currentMonthOutPrevAnimation = new TranslateAnimation(Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, -1.0f, Dimension.RelativeToParent, 0.0f);
			_currentMonthOutPrevAnimation.Duration = 300;
			_currentMonthOutNextAnimation = new TranslateAnimation(Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 1.0f, Dimension.RelativeToParent, 0.0f);
			_currentMonthOutNextAnimation.Duration = 300;
		}

        /// <summary>
        /// Cancels any pending edge timer first. Then it detaches, removes and disposes both month
        /// views and the drag view, before the detector and the animations. The handlers are
        /// removed so that a disposed view cannot call back.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopChangeDateTimer();

                if (_fromMonthView != null)
                {
                    _fromMonthView.ClearAnimation();
                    RemoveView(_fromMonthView);
                    _fromMonthView.AnimationEnded -= OnAnimationEnded;
                    _fromMonthView.SelectionChanged -= OnSelectionChanged;
                    _fromMonthView.DateChanged -= OnDateChanged;
                    _fromMonthView.Dispose();
                    _fromMonthView = null;
                }

                if (_monthView != null)
                {
                    _monthView.ClearAnimation();
                    RemoveView(_monthView);
                    _monthView.AnimationEnded -= OnAnimationEnded;
                    _monthView.SelectionChanged -= OnSelectionChanged;
                    _monthView.DateChanged -= OnDateChanged;
                    _monthView.Dispose();
                    _monthView = null;
                }

                RemoveDragView();

                if (_gestureDetector != null)
                {
                    _gestureDetector.Dispose();
                    _gestureDetector = null;
                }
                if (_prevMonthInAnimation != null)
                {
                    _prevMonthInAnimation.Dispose();
                    _prevMonthInAnimation = null;
                }
                if (_nextMonthInAnimation != null)
                {
                    _nextMonthInAnimation.Dispose();
                    _nextMonthInAnimation = null;
                }
                if (_currentMonthOutPrevAnimation != null)
                {
                    _currentMonthOutPrevAnimation.Dispose();
                    _currentMonthOutPrevAnimation = null;
                }
                if (_currentMonthOutNextAnimation != null)
                {
                    _currentMonthOutNextAnimation.Dispose();
                    _currentMonthOutNextAnimation = null;
                }
            }


            base.Dispose(disposing);
        }

		#endregion Constructors 

		#region Properties (31) 

		/// <summary>
		/// Every styling property below is stored on the current month view and repaints it.
		/// SwitchMonth copies these values to each new month view.
		/// </summary>
		public Color SeparatorDarkColor
		{
			get { return _monthView.SeparatorDarkColor; }
			set { _monthView.SeparatorDarkColor = value; _monthView.Invalidate(); }
		}

		public Color SeparatorLightColor
		{
			get { return _monthView.SeparatorLightColor; }
			set { _monthView.SeparatorLightColor = value; _monthView.Invalidate(); }
		}

		public Color TextColor
		{
			get { return _monthView.TextColor; }
			set { _monthView.TextColor = value; _monthView.Invalidate(); }
		}

		public Color OtherTextColor
		{
			get { return _monthView.OtherTextColor; }
			set { _monthView.OtherTextColor = value; _monthView.Invalidate(); }
		}

		public Color DisabledTextColor
		{
			get { return _monthView.DisabledTextColor; }
			set { _monthView.DisabledTextColor = value; _monthView.Invalidate(); }
		}

		public Color TodayTextColor
		{
			get { return _monthView.TodayTextColor; }
			set { _monthView.TodayTextColor = value; _monthView.Invalidate(); }
		}

		public Color SelectedTextColor
		{
			get { return _monthView.SelectedTextColor; }
			set { _monthView.SelectedTextColor = value; _monthView.Invalidate(); }
		}

		public Color? TextShadowColor
		{
			get { return _monthView.TextShadowColor; }
			set { _monthView.TextShadowColor = value; _monthView.Invalidate(); }
		}

		public Color? OtherTextShadowColor
		{
			get { return _monthView.OtherTextShadowColor; }
			set { _monthView.OtherTextShadowColor = value; _monthView.Invalidate(); }
		}

		public Color? DisabledTextShadowColor
		{
			get { return _monthView.DisabledTextShadowColor; }
			set { _monthView.DisabledTextShadowColor = value; _monthView.Invalidate(); }
		}

		public Color? TodayTextShadowColor
		{
			get { return _monthView.TodayTextShadowColor; }
			set { _monthView.TodayTextShadowColor = value; _monthView.Invalidate(); }
		}

		public Color? SelectedTextShadowColor
		{
			get { return _monthView.SelectedTextShadowColor; }
			set { _monthView.SelectedTextShadowColor = value; _monthView.Invalidate(); }
		}

		public SizeF TextShadowOffset
		{
			get { return _monthView.TextShadowOffset; }
			set { _monthView.TextShadowOffset = value; _monthView.Invalidate(); }
		}

		public SizeF OtherTextShadowOffset
		{
			get { return _monthView.OtherTextShadowOffset; }
			set { _monthView.OtherTextShadowOffset = value; _monthView.Invalidate(); }
		}

		public SizeF DisabledTextShadowOffset
		{
			get { return _monthView.DisabledTextShadowOffset; }
			set { _monthView.DisabledTextShadowOffset = value; _monthView.Invalidate(); }
		}

		public SizeF TodayTextShadowOffset
		{
			get { return _monthView.TodayTextShadowOffset; }
			set { _monthView.TodayTextShadowOffset = value; _monthView.Invalidate(); }
		}

		public SizeF SelectedTextShadowOffset
		{
			get { return _monthView.SelectedTextShadowOffset; }
			set { _monthView.SelectedTextShadowOffset = value; _monthView.Invalidate(); }
		}

		public Color? TodayBackgroundColor
		{
			get { return _monthView.TodayBackgroundColor; }
			set { _monthView.TodayBackgroundColor = value; _monthView.Invalidate(); }
		}

		public Color? TodayBorderColor
		{
			get { return _monthView.TodayBorderColor; }
			set { _monthView.TodayBorderColor = value; _monthView.Invalidate(); }
		}

		public Color? SelectedBackgroundColor
		{
			get { return _monthView.SelectedBackgroundColor; }
			set { _monthView.SelectedBackgroundColor = value; _monthView.Invalidate(); }
		}

		public Color? SelectedBorderColor
		{
			get { return _monthView.SelectedBorderColor; }
			set { _monthView.SelectedBorderColor = value; _monthView.Invalidate(); }
		}

		/// <summary>
		/// Not forwarded to the month view. HandleLongPress reads it each time a create-new drag
		/// begins.
		/// </summary>
		public AppointmentDrawingAttributes CreateNewDrawingAttributes { get; set; }

		/// <summary>
		/// Unlike the colour setters, ShowSelected and ShowToday do not repaint; the change shows
		/// on the next draw.
		/// </summary>
		public bool ShowSelected
		{
			get { return _monthView.ShowSelected; }
			set { _monthView.ShowSelected = value; }
		}
		public bool ShowToday
		{
			get { return _monthView.ShowToday; }
			set { _monthView.ShowToday = value; }
		}

		public IAppointmentDataSource DataSource
		{
			get { return _monthView.DataSource; }
			set 
			{ 
				// A drag view left over from an earlier create or move is removed, unless a drag
				// is still in progress.
				if (!_dragging)
					RemoveDragView();
				_monthView.DataSource = value;
			}
		}


		public DateTime Date
		{
			get { return _monthView.Date; }
			set { _monthView.Date = value; }
		}
		public event EventHandler DateChanged;
		public event EventHandler SelectionChanged;
		public event EventHandler DateClicked;
		public event EventHandler<CreateNewArgs> CreateNew;
		public event EventHandler<BeginDragEventArgs> BeginDrag;
		public event EventHandler<DragEndedEventArgs> DragEnded;
		public event EventHandler AppointmentClicked;
		public class AppointmentClickedEventArgs : EventArgs
		{
			public object Appointment { get; set; }
		}

		public DateTime? SelectedDate
		{
			get { return _monthView.SelectedDate; }
			set { _monthView.SelectedDate = value; }
		}

		public DateTime? MinimumDate
		{
			get { return _minimumDate; }
			set
			{
				// Kept both here, for the tap, long-press and month checks, and on the month view,
				// which uses it to grey out days. Only a repaint follows; the slots are not
				// rebuilt.
				_minimumDate = value;
				_monthView.MinimumDate = value;
				_monthView.Invalidate();
			}
		}

		public DateTime? MaximumDate
		{
			get { return _maximumDate; }
			set
			{
				_maximumDate = value;
				_monthView.MaximumDate = value;
				_monthView.Invalidate();
			}
		}
		public object SelectedItem
		{
			get { return _selectedItem; }
			// Setting from outside never raises SelectionChanged.
			set { SetSelectedItem(value, NotifySelection.No); }
		}

		public Drawable MarkDrawable
		{
			get { return _monthView.MarkDrawable; }
			set { _monthView.MarkDrawable = value; }
		}

		#endregion Properties 

		#region Methods (21) 

		/// <summary>
		/// Reloads appointments after the data has changed. It clears a finished drag view,
		/// rebuilds the month view's slots and repaints.
		/// </summary>
		public void UpdateDataSourceEvents()
		{
			if (!_dragging)
				RemoveDragView();
			_monthView.UpdateDataSourceEvents();
			_monthView.Invalidate();
		}

		/// <summary>
		/// Checks a date against whole months. The bounds become the first day of MinimumDate's
		/// month and the last day of MaximumDate's month, at midnight. With MinimumDate on the
		/// 15th, any date from the 1st of that month onward passes.
		/// </summary>
		public bool IsValidMonth(DateTime date)
		{
			if (MinimumDate.HasValue)
			{
				DateTime minDate = MinimumDate.Value;
				DateTime dateLimit = new DateTime(minDate.Year, minDate.Month, 1);
				if (date < dateLimit)
					return false;
			}

			if (MaximumDate.HasValue)
			{
				DateTime maxDate = MaximumDate.Value;
				DateTime dateLimit = new DateTime(maxDate.Year, maxDate.Month, DateTime.DaysInMonth(maxDate.Year, maxDate.Month));
				if (date > dateLimit)
					return false;
			}
			return true;
		}

		/// <summary>
		/// The same inclusive range test as MonthView.IsValidDate, applied here to tapped and
		/// long-pressed days.
		/// </summary>
		private bool IsValidDate(DateTime date)
		{
			return (!MinimumDate.HasValue || date >= MinimumDate.Value) &&
			(!MaximumDate.HasValue || date <= MaximumDate.Value);
		}

		/// <summary>
		/// Takes whatever size the month view measures. The base fallback runs only once the month
		/// view has been disposed.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (_monthView != null)
			{
				_monthView.Measure(widthMeasureSpec, heightMeasureSpec);
				SetMeasuredDimension(_monthView.MeasuredWidth, _monthView.MeasuredHeight);
				return;
			}
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		/// <summary>
		/// After a resize, keeps an existing drag view in the same column and at the same relative
		/// height, then snaps it again. With an old width of 700 and a new width of 350, x 230 lies
		/// in old column 230 / 100 = 2 and moves to 2 * 50 = 100. A y of 120, with the height going
		/// from 600 to 300, becomes 60.
		/// </summary>
		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);
			if (_dragView != null)
			{
				Rectangle rect = GetViewRect(_dragView);
				rect.Width = w / 7;
				if (oldw != 0 && w != 0)
					rect.X = rect.X / (oldw / 7) * rect.Width;
				if (oldh != 0 && h != 0)
					rect.Y = rect.Y * h / oldh;
				_dragView.Layout(rect.Left, rect.Top, rect.Right, rect.Bottom);
				DateTime date = _dragView.AppointmentAttributes.Start;
				LayoutNewAppointment(rect.Left, rect.Top, date, LayoutNewAnimation.No);
			}
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			// Only the current month view is placed here. The drag view and the outgoing view keep
			// the positions set elsewhere.
			_monthView.Layout(0, 0, r - l, b - t);
		}

		/// <summary>
		/// While a month slide runs, touches go to the base class and gestures are not tracked.
		/// Otherwise every event feeds the GestureDetector. During a drag, the move, up and cancel
		/// actions also drive HandleLongPress, since the detector reports only the long press
		/// itself.
		/// </summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			if (_fromMonthView == null)
			{
				_gestureDetector.OnTouchEvent(e);
				if (_dragging)
				{
					MotionEventActions action = e.ActionMasked;
					int x = (int)e.GetX() + ScrollX;
					int y = (int)e.GetY() + ScrollY;
					switch (action)
					{
						case MotionEventActions.Move:
							HandleLongPress(x, y, LongPressState.Changed);
							break;
						case MotionEventActions.Up:
							HandleLongPress(x, y, LongPressState.Ended);
							break;
						case MotionEventActions.Cancel:
							HandleLongPress(x, y, LongPressState.Cancelled);
							break;
					}
				}
				// Returning true keeps the rest of the gesture coming to this view.
				return true;
			}
			return base.OnTouchEvent(e);
		}

		public bool OnDown(MotionEvent e)
		{
			_click = true;
			return true;
		}

		public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			_click = false;
			// Only a mostly vertical swipe of at least the threshold counts. A downward velocity
			// means the previous month.
			int deltaX = System.Math.Abs((int)e2.GetX() - (int)e1.GetX());
			int deltaY = System.Math.Abs((int)e2.GetY() - (int)e1.GetY());
			if (deltaY < _flingThreshold || deltaY < deltaX)
				return false;
			SwitchMonth(velocityY > 0);
			return true;
		}

		public void OnLongPress(MotionEvent e)
		{
			// Long presses on days outside MinimumDate and MaximumDate are ignored.
			int x = (int)e.GetX();
			int y = (int)e.GetY();
			DateTime date = PointToDate(x, y);
			if (IsValidDate(date))
			{
				HandleLongPress(x, y, LongPressState.Began);
			}
		}

		public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
			_click = false;
			return true;
		}

		public void OnShowPress(MotionEvent e)
		{
		}

		/// <summary>
		/// A tap on an appointment view selects it and raises AppointmentClicked, and handling ends
		/// there when that event has a handler. Otherwise the tap selects the day: the item
		/// selection is cleared, SelectedDate is set and DateClicked is raised. A tap on a day of
		/// the adjacent month also slides to that month.
		/// </summary>
		public bool OnSingleTapUp(MotionEvent e)
		{
			if (_click)
			{
				_click = false;
				int x = (int)e.GetX();
				int y = (int)e.GetY();
				DateTime date = PointToDate(x, y);

				if (IsValidDate(date))
				{
					// GetEventViewAt works in the month view's coordinates, so the scroll offset
					// and the month view's position are applied first.
					x += ScrollX - _monthView.Left;
					y += ScrollY - _monthView.Top;
					EventView view = _monthView.GetEventViewAt(x, y);
					if (view != null)
					{
						SetSelectedItem(view.AppointmentAttributes.Appointment, NotifySelection.Public);
						EventHandler handler = AppointmentClicked;
						if (handler != null)
						{
							handler(this, EventArgs.Empty);
							return true;
						}
					}
					SetSelectedItem(null, NotifySelection.Internal);
					SelectedDate = date;
					var ev = DateClicked;
					if (ev != null)
						ev(this, EventArgs.Empty);
					// Earlier days lie in the previous month, so date < Date picks the direction.
					if (date.Month != Date.Month)
						SwitchMonth(date < Date);
				}
			}
			return true;
		}
		#endregion

		#region Members Private

		/// <summary>
		/// Runs the drag as a state machine. Began starts a create-new drag on empty space or a
		/// move drag on an appointment view. Changed follows the finger, snaps the drag view to
		/// cells and switches months near the top or bottom edge. Ended reports the result through
		/// CreateNew or DragEnded, and Cancelled drops the drag view. Every state except Changed
		/// stops the edge timer.
		/// </summary>
		void HandleLongPress(int x, int y, LongPressState state)
		{
			if (state != LongPressState.Changed)
				StopChangeDateTimer();
			Rectangle bounds = new Rectangle(0, 0, Width, Height);
			if (state == LongPressState.Began)
			{
				// A new drag first clears the item selection without raising the public event.
				SetSelectedItem(null, NotifySelection.Internal);

				_dragging = false;
				_dragCreateNew = false;
				EventView view = _monthView.GetEventViewAt(x + ScrollX - _monthView.Left, y + ScrollY - _monthView.Top);
				// A press on empty space, or on the drag view left from an earlier create, starts
				// creating. This needs a CreateNew handler.
				if (view == null || view == _dragView)
				{
					if (CreateNew != null)
					{
						var animation = LayoutNewAnimation.Move;
						// A new drag view gets the size a MonthView gives one event: one column
						// wide and eventHeight high. The finger is placed at its vertical middle.
						if (_dragView == null)
						{
							using (var paint = new Paint()){
							paint.TextSize = Platform.Scale(12f);
							int viewWidth = bounds.Width / 7;
							int viewHeight = bounds.Height / 6;
							bool canComputeHeight = (paint.FontSpacing + Platform.Scale(1)) * 3 < viewHeight;
							int maxEvents = canComputeHeight ? 2 : 1;
							int eventHeight = viewHeight / (maxEvents + 1);
							_dragView = new EventView(Context);
							_dragView.Measure(MeasureSpec.MakeMeasureSpec(viewWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(eventHeight, MeasureSpecMode.Exactly));
							_dragView.Layout(0, 0, viewWidth, eventHeight);
							_dragLocationOffsetY = eventHeight / 2;
							animation = LayoutNewAnimation.Pop;
							}
						}
						else if (!bounds.IntersectsWith(GetViewRect(_dragView)))
						{
							// An existing drag view that lies off screen pops as it reappears;
							// otherwise it simply moves.
							animation = LayoutNewAnimation.Pop;
						}

						// Converts the finger position to the drag view's top before choosing the
						// day.
						y -= _dragLocationOffsetY;
						DateTime date = PointToDate(x, y);
						_dragView.AppointmentAttributes = new EventAttributes 
						{
								DrawingAttributes = CreateNewDrawingAttributes,
								Title = date.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern),
						};

						if (IndexOfChild(_dragView) < 0)
							AddView(_dragView);

						_dragging = true;
						_dragCreateNew = true;
						LayoutNewAppointment(x, y, date, animation);
					}
				}
				else
				{
					// Moving an existing appointment needs a BeginDrag handler that does not set
					// Cancel.
					EventHandler<BeginDragEventArgs> handler = BeginDrag;
					if (handler != null)
					{
						BeginDragEventArgs e = new BeginDragEventArgs { Item = view.AppointmentAttributes.Appointment };
						handler(this, e);
						if (!e.Cancel)
						{
							if (_dragView == null)
							{
								_dragView = new EventView(Context);
							}
							// The drag view copies the pressed view's size and position and a
							// clone of its attributes, so changes during the drag leave the
							// original alone.
							Rectangle r = GetViewRect(view);
							_dragView.Measure(MeasureSpec.MakeMeasureSpec(r.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(r.Height, MeasureSpecMode.Exactly));
							_dragView.Layout(r.Left, r.Top, r.Right, r.Bottom);
							_dragView.AppointmentAttributes = view.AppointmentAttributes.Clone();
							if (IndexOfChild(_dragView) < 0)
								AddView(_dragView);
							int top = _dragView.Top;
							// Keeps the finger's offset from the view's top so the view does not
							// jump under the finger.
							_dragLocationOffsetY = y - top;
							x = _dragView.Left;
							y = top;
							LayoutNewAppointment(x, y, PointToDate(x, y), LayoutNewAnimation.Pop);

							_dragging = true;
							// The original stays in place but dimmed. OnMeasure resets the alpha
							// when views are next taken from the cache.
							view.Alpha = 0.25f;

						}
					}
				}
				if (_dragging)
				{
					// Stops parent views, such as scroll containers, from taking the moves that
					// follow.
					RequestDisallowInterceptTouchEvent(true);
				}
			}
			else if (state == LongPressState.Changed)
			{
				if (_dragView != null)
				{
					// The top and bottom twelfths of the view are edge zones. With a height of
					// 600, each zone is 50 pixels.
					int threshold = bounds.Height / 12;
					if (y < bounds.Top + threshold || y > bounds.Bottom - threshold)
					{
						DateTime timestamp = DateTime.Now;
						// At most one new timer is started per second; within that second the
						// running one is left alone.
						if ((timestamp - _changeDateTimestamp).TotalSeconds > 1.0)
						{
							StopChangeDateTimer();
							_changeDateTimestamp = timestamp;
							// The lambda captures this call's y, which is reduced by
							// _dragLocationOffsetY further down. It does not see later finger
							// positions; leaving the zone cancels it instead.
							_changeDateTimer = () =>
							{
								bool changeMonth = false;
								// Going back is allowed while MinimumDate is before the first of
								// the shown month; going forward is allowed while MaximumDate is
								// after the first of the next month.
								if (y < bounds.Top + threshold)
								{
									changeMonth = MinimumDate == null ? true :
										MinimumDate.Value < new DateTime(Date.Year, Date.Month, 1, 0, 0, 0, 0, Date.Kind);
								}
								else if (y > bounds.Bottom - threshold)
								{
									changeMonth = MaximumDate == null ? true :
										MaximumDate.Value > new DateTime(Date.Year, Date.Month, 1, 0, 0, 0, 0, Date.Kind).AddMonths(1);
								}
								if (changeMonth)
								{
									_changeDateTimestamp = DateTime.Now;
									SwitchMonth(y < bounds.Top + threshold);
									// SwitchMonth adds the new month view as the last child, which
									// would cover the drag view.
									BringChildToFront(_dragView);
									// While it is still scheduled, the action reposts itself every
									// second, so holding the drag at the edge keeps turning
									// months.
									if (_changeDateTimer != null)
										Post(() => PostDelayed(_changeDateTimer, 1000));
								}
							};
							PostDelayed(_changeDateTimer, 1000);
						}
					}
					else
					{
						// Leaving the edge zone cancels any pending switch.
						StopChangeDateTimer();
					}

					y -= _dragLocationOffsetY;
					LayoutNewAppointment(x, y, PointToDate(x, y), LayoutNewAnimation.Change);
				}
			}
			else if (state == LongPressState.Ended)
			{
				// _dragging is cleared first so that the UpdateDataSourceEvents call below can
				// remove the drag view.
				_dragging = false;
				if (_dragView != null)
				{
					if (_dragCreateNew)
					{
						EventHandler<CreateNewArgs> handler = CreateNew;
						if (handler != null)
						{
							// The new appointment's day is the one under the drag view's top. A
							// cancelled request removes the drag view. Otherwise the view stays on
							// screen until UpdateDataSourceEvents or a new DataSource removes it.
							y -= _dragLocationOffsetY;
							DateTime d = PointToDate(x, y);
							CreateNewArgs e = new CreateNewArgs { Date = d };
							handler(this, e);
							if (e.Cancel)
							{
								RemoveDragView();
								return;
							}
						}
					}
					else
					{
						EventHandler<DragEndedEventArgs> handler = DragEnded;
						if (handler != null)
						{
							// Shifts start and end by whole days, from the original day to the day
							// under the finger, keeping the times of day and the length. An
							// appointment starting on day 3 at 10:00 and dropped on day 5 gets an
							// offset of minus two days, so it starts on day 5 at 10:00.
							DateTime current = PointToDate(x, y).Date;
							TimeSpan oldDate = _dragView.AppointmentAttributes.Start.Date - current;
							DateTime start = _dragView.AppointmentAttributes.Start - oldDate;
							DateTime end = _dragView.AppointmentAttributes.End - oldDate;
							DragEndedEventArgs args = new DragEndedEventArgs 
							{
								Item = _dragView.AppointmentAttributes.Appointment,
								Start = start,
								End = end,
							};
							handler(this, args);
							// Reloading removes the drag view and rebuilds the slots, so they
							// reflect whatever the DragEnded handler changed in the data source.
							UpdateDataSourceEvents();
						}
					}
				}
			}
			else if (state == LongPressState.Cancelled)
			{
				_dragging = false;
				RemoveDragView();
			}
		}

		/// <summary>
		/// Snaps the drag view to a column and keeps it inside the view and within one row. It then
		/// lays the view out there, with an optional pop, and for create-new drags puts the day in
		/// its title.
		/// </summary>
		private void LayoutNewAppointment(int x, int y, DateTime date, LayoutNewAnimation animation)
		{
			Rectangle bounds = new Rectangle(0, 0, Width, Height);
			int viewWidth = bounds.Width / 7;
			int viewHeight = bounds.Height / 6;
			Rectangle dragRect = GetViewRect(_dragView);

			// The right edge of the last whole column; with a width of 705 and columns of 100 it
			// is 700. An x whose view would reach it is pinned so the view ends there. Any other x
			// is rounded down to the start of its column.
			int maxLocationX = bounds.Right - bounds.Right % viewWidth;
			if (x < bounds.Left)
				x = bounds.Left;
			else if (x + dragRect.Width >= maxLocationX)
				x = maxLocationX - dragRect.Width;
			else
				x -= x % viewWidth;

			bool columnChanged = x != dragRect.Left;

			if (y < bounds.Top)
				y = bounds.Top;
			else if (y + dragRect.Height > bounds.Bottom)
				y = bounds.Bottom - dragRect.Height;
			else
			{
				// Keeps the view within the row that holds the finger. With rows 100 high, an
				// offset of 10 and y 185, the finger at 195 is in the row starting at 100. A view
				// 20 high would end at 205, past that row, so y becomes 180.
				int minLocationY = (y + _dragLocationOffsetY) / viewHeight * viewHeight;
				if (y < minLocationY)
					y = minLocationY;
				if (y + dragRect.Height > minLocationY + viewHeight)
					y = minLocationY + viewHeight - dragRect.Height;
				// A vertical move of at least the view's own height also counts as a change.
				columnChanged |= Math.Abs(y - dragRect.Top) >= dragRect.Height;
			}

			dragRect.Location = new Point(x, y);

			// Both branches lay the view out at the snapped rectangle. Only Pop adds a brief scale
			// up to 110% and back, about the view's centre, in two 100 ms steps.
			if (animation == LayoutNewAnimation.Move ||
				(animation == LayoutNewAnimation.Change && columnChanged))
			{
				_dragView.Layout(dragRect.Left, dragRect.Top, dragRect.Right, dragRect.Bottom);
			}
			else
			{
				_dragView.Layout(dragRect.Left, dragRect.Top, dragRect.Right, dragRect.Bottom);

				if (animation == LayoutNewAnimation.Pop)
				{
					var incrementAnimation = new ScaleAnimation(1, 1.1f, 1, 1.1f, dragRect.Width / 2f, dragRect.Height / 2f);
					incrementAnimation.Duration = 100;
					var decrementAnimation = new ScaleAnimation(1.1f, 1, 1.1f, 1, dragRect.Width / 2f, dragRect.Height / 2f);
					decrementAnimation.Duration = 100;
					decrementAnimation.StartTime = 100;
					using (var animationSet = new AnimationSet(true))
					{
						animationSet.AddAnimation(incrementAnimation);
						animationSet.AddAnimation(decrementAnimation);
						_dragView.StartAnimation(animationSet);
					}
				}
			}
			// Only a create-new drag view follows the day under it. A moved appointment keeps its
			// cloned times until the drag ends.
			if (_dragCreateNew)
			{
				_dragView.AppointmentAttributes.Start = date;
				_dragView.AppointmentAttributes.Title = date.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
				_dragView.Invalidate();
			}
		}

		/// <summary>
		/// Removes the drag view from the layout and disposes it; does nothing when there is none.
		/// </summary>
		private void RemoveDragView()
		{
			if (_dragView != null)
			{
				RemoveView(_dragView);
				_dragView.Dispose();
				_dragView = null;
			}
		}

		/// <summary>
		/// Removes pending posts of the edge action from the view's queue and clears the field.
		/// </summary>
		private void StopChangeDateTimer()
		{
			if (_changeDateTimer != null)
				RemoveCallbacks(_changeDateTimer);
			_changeDateTimer = null;
		}

		/// <summary>
		/// Bounds in the parent's coordinates as a Rectangle, so Right is Left plus Width and
		/// Bottom is Top plus Height.
		/// </summary>
		private static Rectangle GetViewRect(View view)
		{
			return new Rectangle(view.Left, view.Top, view.Width, view.Height);
		}

		/// <summary>
		/// Maps a point in this view to the day of its cell. Column is clamped to 6 and row to 5,
		/// so points on the leftover strip at the right or bottom still land in the last cell. With
		/// a size of 700 by 600, (250, 130) is column 2, row 1, which is 9 days after StartDate.
		/// </summary>
		private DateTime PointToDate(int x, int y)
		{
			int viewWidth = Width / 7;
			int viewHeight = Height / 6;
			int count = Math.Min(6, x / viewWidth) + Math.Min(5, y / viewHeight) * 7;
			return _monthView.StartDate.AddDays(count);
		}

		/// <summary>
		/// Re-raises the current month view's DateChanged with the calendar as sender. SwitchMonth
		/// also calls it directly.
		/// </summary>
		private void OnDateChanged(object sender, EventArgs e)
		{
			EventHandler handler = DateChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Copies the month view's selection here. The outer setter writes it back with
		/// NotifySelection.No, so the two views do not loop.
		/// </summary>
		private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			SetSelectedItem(((MonthView)sender).SelectedItem, e.Notify);
		}

		/// <summary>
		/// Stores the item and passes it down to the month view without notification. The public
		/// SelectionChanged is raised only for a Public change; an Internal change keeps both
		/// selections in step silently.
		/// </summary>
		private void SetSelectedItem(object item, NotifySelection notify)
		{
			bool changed = _selectedItem != item;
			_selectedItem = item;
			_monthView.SelectedItem = item;
			if (changed && notify == NotifySelection.Public)
			{
				EventHandler handler = SelectionChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Both views of a slide subscribe. Each one only detaches when its animation ends, except
		/// that the outgoing view is also removed and disposed, which lets touches reach the
		/// gesture detector again.
		/// </summary>
		private void OnAnimationEnded(object sender, EventArgs e)
		{
			MonthView view = sender as MonthView;
			if (view != null)
			{
				view.ClearAnimation();
				view.AnimationEnded -= OnAnimationEnded;
				if (view == _fromMonthView)
				{
					RemoveView(_fromMonthView);
					_fromMonthView.Dispose();
					_fromMonthView = null;
				}
			}
		}

		/// <summary>
		/// Moves one month back or forward, within IsValidMonth, by replacing the month view with a
		/// new one and sliding both. The old view keeps its data but loses its DateChanged and
		/// SelectionChanged subscriptions, so only the new view talks to the calendar.
		/// </summary>
		private void SwitchMonth(bool toPrevMonth)
		{
			DateTime date = _monthView.Date.AddMonths(toPrevMonth ? -1 : 1);
			if (!IsValidMonth(date))
				return;

			_fromMonthView = _monthView;
			_fromMonthView.DateChanged -= OnDateChanged;
			_fromMonthView.SelectionChanged -= OnSelectionChanged;
			_fromMonthView.ClearAnimation();
			_fromMonthView.AnimationEnded += OnAnimationEnded;

			// DataSource is assigned before Date, so the Date setter's rebuild uses the new
			// month's start. MinimumDate and MaximumDate are copied after Date, so they take no
			// part in that rebuild.
			_monthView = new MonthView(Context)
				{
					MarkDrawable = _fromMonthView.MarkDrawable,
					DrawingCacheEnabled = true,
					ShowToday = _fromMonthView.ShowToday,
					ShowSelected = _fromMonthView.ShowSelected,
					SelectedDate = _fromMonthView.SelectedDate,
					DataSource = _fromMonthView.DataSource, 
					Date = date,
					MinimumDate = _fromMonthView.MinimumDate, 
					MaximumDate = _fromMonthView.MaximumDate, 
					SeparatorDarkColor = _fromMonthView.SeparatorDarkColor,
					SeparatorLightColor = _fromMonthView.SeparatorLightColor,
					TextColor = _fromMonthView.TextColor,
					TextShadowColor = _fromMonthView.TextShadowColor,
					TextShadowOffset = _fromMonthView.TextShadowOffset,
					OtherTextColor = _fromMonthView.OtherTextColor,
					OtherTextShadowColor = _fromMonthView.OtherTextShadowColor,
					OtherTextShadowOffset = _fromMonthView.OtherTextShadowOffset,
					DisabledTextColor = _fromMonthView.DisabledTextColor,
					DisabledTextShadowColor = _fromMonthView.DisabledTextShadowColor,
					DisabledTextShadowOffset = _fromMonthView.DisabledTextShadowOffset,
					TodayTextColor = _fromMonthView.TodayTextColor,
					TodayTextShadowColor = _fromMonthView.TodayTextShadowColor,
					TodayTextShadowOffset = _fromMonthView.TodayTextShadowOffset,
					SelectedTextColor = _fromMonthView.SelectedTextColor,
					SelectedTextShadowColor = _fromMonthView.SelectedTextShadowColor,
					SelectedTextShadowOffset = _fromMonthView.SelectedTextShadowOffset,
					TodayBackgroundColor = _fromMonthView.TodayBackgroundColor,
					TodayBorderColor = _fromMonthView.TodayBorderColor,
					SelectedBackgroundColor = _fromMonthView.SelectedBackgroundColor,
					SelectedBorderColor = _fromMonthView.SelectedBorderColor,
				};
			// Subscribing only after the initializer means the DateChanged raised by the Date
			// setter reached no one, hence the explicit OnDateChanged at the end.
			_monthView.DateChanged += OnDateChanged;
			_monthView.SelectionChanged += OnSelectionChanged;
			_monthView.AnimationEnded += OnAnimationEnded;
			// Added last so it draws above the outgoing view. AddViewInLayout requests no layout,
			// so the view is measured and laid out here directly.
			AddViewInLayout(_monthView, ChildCount, new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent), true);

			int width = Width;
			int height = Height;
			_monthView.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
			_monthView.Layout(0, 0, width, height);

			// The outgoing view is placed one height below when going back and one height above
			// when going forward. Its slide starts translated by minus that distance, so it first
			// appears where it was.
			_fromMonthView.Layout(0, toPrevMonth ? height : -height, width, toPrevMonth ? 2 * height : 0);

			_monthView.StartAnimation(toPrevMonth ? _prevMonthInAnimation : _nextMonthInAnimation);
			_fromMonthView.StartAnimation(toPrevMonth ? _currentMonthOutPrevAnimation : _currentMonthOutNextAnimation);

			OnDateChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// How far a selection change is reported. No raises nothing. Internal lets MonthView raise
		/// its event so MonthCalendar can sync without raising its public event. Public raises
		/// both, but only when the selection actually changed.
		/// </summary>
		private enum NotifySelection
		{
			No,
			Internal,
			Public,
		}
		

		#endregion
	}
}
