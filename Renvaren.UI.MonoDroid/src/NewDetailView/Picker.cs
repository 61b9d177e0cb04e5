/*
 * Draws a wheel-style picker with five rows, the middle row bold between two selector lines, and
 * lets the user change the selection by dragging, flinging, tapping a row, holding on a row, or
 * typing the start of an item's text. Rows come from an IPickerDataSource and are cached in a
 * five-slot window around the selected index. Scrolling moves a private offset rather than the
 * view's own scroll position, and each time the offset passes half a row the window shifts by one
 * and the selection changes. Touch input drives two Scrollers, one for flings and timed steps and
 * one for easing back onto a row, and ComputeScroll advances them frame by frame through ScrollBy.
 * Layout has to run before scrolling works, because OnSizeChanged sets the row pitch and rest
 * offset that ScrollBy, OnDraw and the touch code depend on.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Lang;
using Android.Views.Animations;
using Android.Runtime;
using Color = Android.Graphics.Color;
using Math = System.Math;
using Android.Graphics.Drawables;
using Key = Android.Views.Keycode;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class Picker : View
	{
		#region Static vars 
		/// <summary>
		/// The platform's maximum fling velocity is divided by this, so flings top out at an eighth
		/// of the usual speed.
		/// </summary>
		private const int MaxFlingVelocityAjustment = 8;
		/// <summary>
		/// Number of rows drawn and cached in _indices.
		/// </summary>
		private const int ItemCount = 5;
		/// <summary>
		/// Slot of _indices holding the selected row, the middle of the five.
		/// </summary>
		private const int MiddleItemIndex = 2;
		/// <summary>
		/// Milliseconds the adjust scroller takes to ease the rows back onto a row boundary.
		/// </summary>
		private const int AdjustmentDuration = 800;
		/// <summary>
		/// Milliseconds for each animated step started by ChangeValueBy.
		/// </summary>
		private const int SnapScrollDuration = 300;
		private const float FadingEdgeStrength = 0.9f;
		#endregion

		#region Private vars
		private IPickerDataSource _dataSource;
		private int _selectedIndex;
		private bool _wrap;
		private int _touchSlop;
		private int _minimumFlingVelocity;
		private int _maximumFlingVelocity;
		private int _textSize;
		private int _textHeight;
		private int _textBaseline;
		/// <summary>
		/// Height of one row's content; starts at the text size and is recomputed by OnMeasure
		/// unless the height is exact.
		/// </summary>
		private int _itemHeight;
		/// <summary>
		/// Vertical pitch between rows, _itemHeight plus _gapHeight, set in OnSizeChanged; row
		/// hit-testing and every scroll step use it.
		/// </summary>
		private int _elementHeight;
		private int _gapHeight;
		private int _maxImageHeight;
		private int _imgBorder;
		private Paint _paintNormal;
		private Paint _paintBold;
		private Paint _selectorPaint;
		private int _backgroundColor;
		private int _foregroundColor;
		private Rect _imgSrcRect;			// Tmp var
		private Rect _imgDstRect;       // Tmp var
		private Scroller _flingScroller;
		private Scroller _adjustScroller;
		private VelocityTracker _velocityTracker;
		/// <summary>
		/// Idle, dragging or flinging; a Down during a fling switches straight to dragging.
		/// </summary>
		private ScrollState _scrollState;
		/// <summary>
		/// The previous event's Y gives per-move drag deltas, while the Down's Y and time decide
		/// when a drag starts and whether a release is a tap.
		/// </summary>
		private float _lastDownOrMoveEventY;
		private float _lastDownEventY;
		private long _lastDownEventTime;
		/// <summary>
		/// Zero means the active scroller has produced no frame yet, so ComputeScroll takes StartY
		/// as the previous position; it is reset to 0 before each new scroller run.
		/// </summary>
		private int _previousScrollerY;
		/// <summary>
		/// Rest position of the row offset; stays int.MinValue until the first OnSizeChanged sets
		/// it to 0.
		/// </summary>
		private int _initialScrollOffset = int.MinValue;
		/// <summary>
		/// Current offset of the top row, kept within half a row of _initialScrollOffset by
		/// ScrollBy; positive means rows have moved down toward earlier items.
		/// </summary>
		private int _currentScrollOffset;
		private ChangeValueByFromLongPress _changeValueByFromLongPress;
		/// <summary>
		/// Five cached rows centred on the selection, holding each row's data index, label and
		/// image so OnDraw does not query the data source.
		/// </summary>
		private PickerCacheValue[] _indices = new PickerCacheValue[Picker.ItemCount];

		/// <summary>
		/// When false, OnKeyDown declines every key.
		/// </summary>
		public bool CanHandleKeyboardInput { get; set; }

		/// <summary>
		/// Type-ahead buffer built by OnKeyDown; cleared when more than a second passes between
		/// keys.
		/// </summary>
		private string _searchText = null;
		private DateTime _lastsearchDate;
		#endregion

		#region Public events
		public event EventHandler<SelectedIndexChangedEventArgs> SelectedIndexChanged;
		public event EventHandler ValueClicked;
		#endregion

		#region Constructor
		public Picker(Context context) : base(context)
		{
			SetBackgroundColor(Design.AppColors.FormItemBackground);
            SetScrollContainer(true);
			VerticalFadingEdgeEnabled = true;

			var configuration = ViewConfiguration.Get(context);
			_touchSlop = configuration.ScaledTouchSlop;
			_minimumFlingVelocity = configuration.ScaledMinimumFlingVelocity;
			_maximumFlingVelocity = configuration.ScaledMaximumFlingVelocity / Picker.MaxFlingVelocityAjustment;

			_textSize = Platform.Scale(16);
            // Placeholder until OnMeasure computes the real row height.
            _itemHeight = _textSize;
			_maxImageHeight = Platform.Scale(150);
			_imgBorder = Platform.Scale(2);

			_paintNormal = new Paint();
			_paintNormal.AntiAlias = true;
			_paintNormal.TextAlign = Android.Graphics.Paint.Align.Center;
			_paintNormal.TextSize = _textSize;
			_paintNormal.SetTypeface(FontFactory.Default);
			_paintNormal.SetStyle(Paint.Style.FillAndStroke);

			_paintBold = new Paint();
			_paintBold.AntiAlias = true;
			_paintBold.TextAlign = Android.Graphics.Paint.Align.Center;
			_paintBold.TextSize = _textSize;
			_paintBold.SetTypeface(FontFactory.DefaultBold);
			_paintBold.SetStyle(Paint.Style.FillAndStroke);
			SetForegroundColor((int)Design.AppColors.FormItemForeground);

			Paint.FontMetrics fontMetrics = _paintNormal.GetFontMetrics();
			// Covers the font's full top-to-bottom extent, rounded up.
			_textHeight = (int)Math.Ceiling(fontMetrics.Bottom - fontMetrics.Top);
			// Offset from the top of the text box to a baseline that centres the ascent-to-descent
			// span, with ascent negative. For example top -20, bottom 5, ascent -18 and descent 4
			// give height 25 and baseline (25-4-18)/2+18 = 19 after truncation.
			_textBaseline =(int)((_textHeight - fontMetrics.Descent + fontMetrics.Ascent) / 2.0f - fontMetrics.Ascent);

			_selectorPaint = new Paint();
			_selectorPaint.StrokeWidth = 1;
            _selectorPaint.Color = Design.AppColors.FormItemLink;

			_flingScroller = new Scroller(context, null);
			// The decelerating interpolator makes snapping back onto a row ease out; the fling
			// scroller has no custom interpolator.
			_adjustScroller = new Scroller(context, new DecelerateInterpolator(2.5f));

			_imgSrcRect = new Rect();
			_imgDstRect = new Rect();
		}

        protected Picker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
		#endregion

		#region IDisposable Members
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_changeValueByFromLongPress != null)
				{
					// The queued runnable is removed before it is disposed so it is not left
					// posted.
					this.RemoveCallbacks(_changeValueByFromLongPress);
					this._changeValueByFromLongPress.Dispose();
					this._changeValueByFromLongPress = null;
				}

				if (_paintNormal != null)
				{
					_paintNormal.Dispose();
					_paintNormal = null;
				}
				if (_paintBold != null)
				{
					_paintBold.Dispose();
					_paintBold = null;
				}
				if (_selectorPaint != null)
				{
					_selectorPaint.Dispose();
					_selectorPaint = null;
				}

				if (_flingScroller != null)
				{
					_flingScroller.Dispose();
					_flingScroller = null;
				}

				if (_adjustScroller != null)
				{
					_adjustScroller.Dispose();
					_adjustScroller = null;
				}

				if (_velocityTracker != null)
				{
					// Velocity trackers come from a shared pool and are returned with Recycle
					// rather than disposed.
					_velocityTracker.Recycle();
					_velocityTracker = null;
				}

				if (_imgSrcRect != null)
				{
					_imgSrcRect.Dispose();
					_imgSrcRect = null;
				}
				if (_imgDstRect != null)
				{
					_imgDstRect.Dispose();
					_imgDstRect = null;
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Public properties
		public IPickerDataSource DataSource
		{
			get
			{
				return _dataSource;
			}
			set
			{
				_dataSource = value;
				// A new data source rebuilds the cached rows around the current selection.
				Reload();
			}
		}

		public int SelectedIndex
		{
			get
			{
				return _selectedIndex;
			}
			set
			{
				if (_selectedIndex != value)
				{
					// Programmatic changes raise no SelectedIndexChanged; Reload then rebuilds the
					// five rows around the new index, and the scroll offset is left as it is.
					SetSelectedIndex(value, false);
					Reload();
				}
			}
		}

		public bool Wrap
		{
			get
			{
				// Wrapping only takes effect with a data source of at least five items, so lists
				// shorter than the visible rows are not repeated around the wheel.
				return _wrap && DataSource != null && DataSource.GetCount(this) >= _indices.Length;
			}
			set
			{
				if (_wrap != value)
				{
					_wrap = value;
					Reload();
				}
			}
		}

		public override int Baseline
        {
			get
			{
				// Baseline of the middle row's text: two row pitches below the rest offset, plus
				// the text's vertical centring inside the row and its own baseline.
				return _initialScrollOffset + _elementHeight * MiddleItemIndex + ((_itemHeight - _textHeight) / 2) + _textBaseline;
			}
		}

		public int SelectorTop
		{
			get
			{
				// Top edge of the middle row when the view is five row pitches tall; OnDraw draws
				// the upper selector line at this height.
				return (this.Height - _elementHeight) / 2;
			}
		}

		public int SelectorBottom
		{
			get
			{
				return (this.Height + _elementHeight) / 2;
			}
		}

		public Paint NormalPaint
		{
			get
			{
				return _paintNormal;
			}
		}

		public Paint BoldPaint
		{
			get
			{
				return _paintBold;
			}
		}

		public int TextSize
		{
			get
			{
				return _textSize;
			}
			set
			{
				if (_textSize != value)
				{
					_textSize = value;
					// Both paints share the size, and the metrics below are recomputed the same
					// way as in the constructor before relayout.
					_paintNormal.TextSize = value;
					_paintBold.TextSize = value;

					Paint.FontMetrics fontMetrics = _paintNormal.GetFontMetrics();
					_textHeight = (int)Math.Ceiling(fontMetrics.Bottom - fontMetrics.Top);
					_textBaseline = (int)((_textHeight - fontMetrics.Descent + fontMetrics.Ascent) / 2.0f - fontMetrics.Ascent);

					RequestLayout();
				}
			}
		}

		public Paint.Align TextAlignment
		{
			get
			{
				return _paintNormal.TextAlign;
			}
			set
			{
				if (_paintNormal.TextAlign != value)
				{
					_paintNormal.TextAlign = value;
					_paintBold.TextAlign = value;
					Invalidate();
				}
			}
		}

		public ComboBoxImageAlignment ImageStyle { get; set; }

		public void SetForegroundColor(int color)
		{
			if (color != _foregroundColor)
			{
				_foregroundColor = color;

				var fc = new Color(color);
				if (_paintNormal != null)
					_paintNormal.Color = fc;
				if (_paintBold != null)
					_paintBold.Color = fc;
			}
		}

		public void SetSelectorColor(int color)
		{
			if (_selectorPaint!=null)
				_selectorPaint.Color = new	Color(color);
		}

		public void Reload()
		{
			InitializeIndices();
			Invalidate();
		}
		#endregion
		#region Overrides
		public override bool OnKeyDown(Key keyCode, KeyEvent e)
		{
			// Returning false passes the key on when keyboard input is off or there is nothing to
			// search.
			if (!this.CanHandleKeyboardInput)
				return false;

			if (DataSource == null)
				return false;

			// Enter ends input by dropping focus; every other key is consumed below, even one that
			// produces no character.
			if (e.KeyCode == Key.Enter)
				this.ClearFocus();
			else
			{
				//if the date is bigger than 1 second create a new string to find
				DateTime now = System.DateTime.UtcNow;
				if (!string.IsNullOrEmpty(_searchText))
				{
					// Keys more than a second apart start a new search: typing "b" then "r"
					// quickly searches "br", but a pause before "r" searches "r".
					if ((now - _lastsearchDate).TotalMilliseconds > 1000)
						_searchText = string.Empty;
				} 

				char c = (char)e.UnicodeChar;
				// Keys without a Unicode character add nothing but still refresh the timer below.
				if (c != 0)
				{
					_searchText += c.ToString();
					if (!string.IsNullOrEmpty(_searchText))
					{
						for (int i = 0; i < DataSource.GetCount(this); i++)
						{
							string name = DataSource.GetText(this,i);
							if (!string.IsNullOrEmpty(name) && name.StartsWith(_searchText, StringComparison.OrdinalIgnoreCase))
                            {
								// Scrolls by the signed distance from the current selection to the
								// first item whose text starts with the buffer, ignoring case; the
								// selection changes as the animation passes each row.
								this.ChangeValueBy(i - this.SelectedIndex);
                                break;
							}
						}
					}
				} 
				_lastsearchDate = now;
			}
			return true;
		}

		public override void SetBackgroundColor(Color color)
		{
			// Kept for SolidColor, which the fading edges use.
			_backgroundColor = (int)(color);
			base.SetBackgroundColor(color);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int widthSize = MeasureSpec.GetSize(widthMeasureSpec);
			MeasureSpecMode modeHeight = MeasureSpec.GetMode(heightMeasureSpec);
			int heightSize = MeasureSpec.GetSize(heightMeasureSpec);

			// AtMost and Unspecified heights are adjusted. For Exactly, the given size is used and
			// _itemHeight keeps its previous value.
			if (modeHeight != MeasureSpecMode.Exactly)
			{
				var itemHeight = _textHeight;
				var ds = DataSource;
				// With images shown, the first item that has a non-null image sets the row height;
				// if no item has one, the row stays one text height tall.
				if (ImageStyle != ComboBoxImageAlignment.TextOnly && ds != null)
				{
					//the first available image determines the item height
					for (int i = 0; i < ds.GetCount(this); i++)
					{
						var img = ds.GetImage(this,i, _foregroundColor);
						if (img != null)
						{
							int wDst = widthSize - PaddingLeft - PaddingRight;
							// The image is fitted within half the content width and
							// _maxImageHeight, then padded by the border on each side.
							var size = PickerHelper.AdjustImageSize(img.Width, img.Height, wDst / 2 , _maxImageHeight);
							size.Width += 2 * _imgBorder;
							size.Height += 2 * _imgBorder;
							switch (ImageStyle)
							{
								case ComboBoxImageAlignment.Top:
								case ComboBoxImageAlignment.Bottom:
									itemHeight += size.Height;
									break;
								case ComboBoxImageAlignment.Left:
								case ComboBoxImageAlignment.Right:
									itemHeight = Math.Max(itemHeight, size.Height);
									break;
								case ComboBoxImageAlignment.ImageOnly:
									itemHeight = size.Height;
									break;

							}
							break;
						}
					}
				}
				else
				{
					// Text-only rows, and any rows when there is no data source, are twice the
					// text height.
					itemHeight *= 2;
				}
				_itemHeight = itemHeight;

				// The height is five rows, limited by the given size under AtMost; a 22-pixel text
				// height in text-only mode gives 44-pixel rows and a 220-pixel view. Width is
				// taken from the spec whatever its mode.
				heightSize = modeHeight == MeasureSpecMode.AtMost ? Math.Min(heightSize, Picker.ItemCount * itemHeight) : Picker.ItemCount * itemHeight;
            }

            SetMeasuredDimension(widthSize, heightSize);
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);

			InitializeIndices();

			int totalElementsHeight = Picker.ItemCount * _itemHeight;
			float totalGapsHeight = h - totalElementsHeight;
			float gapCount = Picker.ItemCount;

			// Spare height is spread as one gap per row, rounded; for example h 250 with 44-pixel
			// rows leaves 30 pixels, so each gap is 6 and the pitch 50.
			_gapHeight = (int)(totalGapsHeight / gapCount + 0.5f);
			_elementHeight = _itemHeight + _gapHeight;
			// Resetting to rest here discards any partial scroll.
			_initialScrollOffset = 0;
			_currentScrollOffset = _initialScrollOffset;
			
			// Fading covers the space above and below the middle row.
			SetFadingEdgeLength((h - _itemHeight) / 2);
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!Enabled)
				return false;

			// The tracker lives from Down until it is recycled on Up or Cancel.
			InitVelocityTrackerIfNotExists();
			_velocityTracker.AddMovement(e);

			switch (e.ActionMasked)
			{
				case MotionEventActions.Down:
					{
						RemoveAllCallbacks();
						_lastDownOrMoveEventY = _lastDownEventY = e.GetY();
						_lastDownEventTime = e.EventTime;
						// A touch during a fling stops it and goes straight to dragging so the
						// wheel can be caught, and the parent is told not to intercept later
						// moves.
						if (!_flingScroller.IsFinished)
						{
							_flingScroller.ForceFinished(true);
							_adjustScroller.ForceFinished(true);
							_scrollState = ScrollState.TouchScroll;

							var parent = this.Parent;
							if (parent != null)
								parent.RequestDisallowInterceptTouchEvent(true);
						}
						else if (!_adjustScroller.IsFinished)
						{
							// A touch during a snap-back stops both scrollers without entering
							// drag mode.
							_flingScroller.ForceFinished(true);
							_adjustScroller.ForceFinished(true);
						}
						else
						{
							// Row under the finger relative to the middle: with a 50-pixel pitch a
							// touch at y 180 gives 3 - 2 = 1, the row below the selection. Holding
							// on a non-middle row starts repeated steps in that direction after
							// the long-press timeout.
							int deltaIndex = ((int)(_lastDownEventY) / _elementHeight) - MiddleItemIndex;
							if (deltaIndex != 0)
								PostChangeValueByFromLongPress(deltaIndex, ViewConfiguration.LongPressTimeout);
						}
					}
					break;
				case MotionEventActions.Move:
					{
						float y = e.GetY();
						if (_scrollState != ScrollState.TouchScroll)
						{
                            // Until dragging starts, movement is measured from the Down point.
                            int deltaMoveY = (int)(y - _lastDownEventY);
                            int nextScrollOffset = _currentScrollOffset + deltaMoveY;
							// Without wrapping, a downward drag at the first item or an upward
							// drag at the last does not start when it would push the rows past
							// their rest position.
							bool shouldStart = Wrap || deltaMoveY <= 0 || _indices[MiddleItemIndex].Index > 0 || nextScrollOffset <= _initialScrollOffset;
							if (shouldStart)
							{
								int lastElementIndex = DataSource != null ? DataSource.GetCount(this) - 1 : 0;
								shouldStart = Wrap || deltaMoveY >= 0 || _indices[MiddleItemIndex].Index < lastElementIndex || nextScrollOffset >= _initialScrollOffset;
							}

							// Dragging starts only beyond the touch slop and cancels pending
							// long-press steps. Later deltas come from the previous event, so the
							// slop distance itself is not scrolled.
							if (shouldStart && Math.Abs(deltaMoveY) > _touchSlop)
							{
								RemoveAllCallbacks();
								_scrollState = ScrollState.TouchScroll;

								var parent = this.Parent;
								if (parent != null)
									parent.RequestDisallowInterceptTouchEvent(true);
							}
						}
						else
						{
							int deltaY = (int)(y - _lastDownOrMoveEventY);
							ScrollBy(0, deltaY);
							Invalidate();
						}
						_lastDownOrMoveEventY = y;
					}
					break;
				case MotionEventActions.Up:
					{
						RemoveChangeValueByFromLongPress();

						// Velocity in pixels per second, capped at the reduced maximum.
						_velocityTracker.ComputeCurrentVelocity(1000, _maximumFlingVelocity);
						int velocity = (int)_velocityTracker.YVelocity;
						if (Math.Abs(velocity) > _minimumFlingVelocity)
						{
							Fling(velocity);
							_scrollState = ScrollState.Fling;
						}
						else
						{
							int upY = (int)e.GetY();
							int dragDistance = (int)Math.Abs(upY - _lastDownEventY);
							long timeElapsed = e.EventTime - _lastDownEventTime;
							// A short, nearly stationary touch counts as a tap. With a
							// ValueClicked handler, running scrolls are settled, the tapped row
							// becomes current at once without animation, and the event is raised;
							// without one, the picker animates to the tapped row.
							if (dragDistance <= _touchSlop && timeElapsed < ViewConfiguration.TapTimeout)
							{
								EventHandler onValueClickedCopy = this.ValueClicked;
								int deltaIndex = (upY / _elementHeight) - MiddleItemIndex;
								if (onValueClickedCopy != null)
								{
									bool flingScrollerFinished = MoveToFinalScrollerPosition(_flingScroller);
									if (!flingScrollerFinished)
										this.MoveToFinalScrollerPosition(_adjustScroller);

									_previousScrollerY = 0;
									if (deltaIndex != 0)
									{
										// A negative scroll moves later rows up, so tapping the
										// row below the middle (deltaIndex 1) selects the next
										// item.
										ScrollBy(0, -deltaIndex * _elementHeight);
										Invalidate();
									}
									onValueClickedCopy(this, EventArgs.Empty);
								}
								else if (deltaIndex != 0)
									ChangeValueBy(deltaIndex);
							}
							else
							{
								// A slow release after dragging snaps the rows to the nearest row
								// boundary.
								EnsureAdjusted();
							}
							_scrollState = ScrollState.Idle;
						}

						RecycleVelocityTracker();
					}
					break;
				case MotionEventActions.Cancel:
					{
						RemoveAllCallbacks();
						RecycleVelocityTracker();
						EnsureAdjusted();
						_scrollState = ScrollState.Idle;
					}
					break;
			}
			return true;
		}

		public override bool DispatchTouchEvent(MotionEvent e)
		{
			switch (e.ActionMasked)
			{
				case MotionEventActions.Cancel:
				case MotionEventActions.Up:
					// Stopped here as well so a held row stops stepping even when OnTouchEvent
					// returns early for a disabled view.
					RemoveAllCallbacks();
					break;
			}
			return base.DispatchTouchEvent(e);
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			// Stops long-press stepping once the view leaves the window.
			RemoveAllCallbacks();
		}

		public override void ComputeScroll()
		{
			// The fling scroller, which ChangeValueBy also uses, takes priority; the adjust
			// scroller is advanced only after it has finished.
			Scroller scroller = _flingScroller;
			if (scroller == null || scroller.IsFinished)
			{
				scroller = _adjustScroller;
				if (scroller == null || scroller.IsFinished)
					return;
			}
			scroller.ComputeScrollOffset();
			int currentScrollerY = scroller.CurrY;
			if (_previousScrollerY == 0)
				_previousScrollerY = scroller.StartY;
			// Only the change since the last frame is applied, because ScrollBy adds to the
			// offset.
			ScrollBy(0, currentScrollerY - _previousScrollerY);
			_previousScrollerY = currentScrollerY;
			// When a fling-scroller run ends, OnScrollerFinished starts the snap-back; until then
			// each frame requests another.
			if (scroller.IsFinished) 
			{
                OnScrollerFinished(scroller);
			}
			else
                Invalidate();
		}

		/// <summary>
		/// Offset, range and extent feed the framework's scrollbar and fading-edge drawing; the
		/// range is item count times row pitch.
		/// </summary>
		protected override int ComputeVerticalScrollOffset()
		{
			return _currentScrollOffset;
		}

		protected override int ComputeVerticalScrollRange()
		{
			return (DataSource != null ? DataSource.GetCount(this) : 0) * _elementHeight;
		}

		protected override int ComputeVerticalScrollExtent()
		{
			return Height;
		}

		/// <summary>
		/// Moves the rows by y pixels without changing the view's own scroll position; only
		/// _currentScrollOffset and the cached rows change, and x is ignored.
		/// </summary>
		public override void ScrollBy(int x, int y)
		{
			bool wrap = Wrap;
			int halfElementHeight = _elementHeight / 2;

			_currentScrollOffset += y;

			// Without wrapping, pulling down at the first item or up at the last only resets to
			// rest, so the list stops at its ends.
			if (!wrap && y > 0 && _indices[MiddleItemIndex].Index <= 0 && _currentScrollOffset > _initialScrollOffset)
            {
                _currentScrollOffset = _initialScrollOffset;
				return;
			}

			int lastElementIndex = DataSource != null ? DataSource.GetCount(this) - 1 : 0;

			if (!wrap && y < 0 && _indices[MiddleItemIndex].Index >= lastElementIndex && _currentScrollOffset < _initialScrollOffset)
            {
				_currentScrollOffset = _initialScrollOffset;
                return;
            }

			// Each time the offset passes half a row downward, the window shifts to earlier items,
			// the selection follows, and the offset drops by one pitch. With pitch 50, offset 0
			// and y 60, the offset becomes 60, one shift occurs and 10 remains.
			for (; _currentScrollOffset - _initialScrollOffset > halfElementHeight; _currentScrollOffset -= _elementHeight)
			{
				DecrementIndices();
				SetSelectedIndex(_indices[MiddleItemIndex].Index, notifyChange: true);
				// Once a shift reaches the first item, the remaining downward offset is dropped.
				if (!wrap && _indices[MiddleItemIndex].Index <= 0 && _currentScrollOffset > _initialScrollOffset)
				{
					_currentScrollOffset = _initialScrollOffset;
					break;
				}
			}

			// Mirror of the loop above for upward movement: shift toward later items and clamp at
			// the last one.
			while (_currentScrollOffset - _initialScrollOffset < -halfElementHeight)
			{
				_currentScrollOffset += _elementHeight;
				IncrementIndices();
				SetSelectedIndex(_indices[MiddleItemIndex].Index, notifyChange: true);
				if (!wrap && _indices[MiddleItemIndex].Index >= lastElementIndex && _currentScrollOffset < _initialScrollOffset)
					_currentScrollOffset = _initialScrollOffset;
			}
		}

		protected override float TopFadingEdgeStrength
		{
			get { return Picker.FadingEdgeStrength; }
		}

		protected override float BottomFadingEdgeStrength
		{
			get { return Picker.FadingEdgeStrength; }
		}

		/// <summary>
		/// Rows are drawn one pitch apart from the current offset, the middle slot in bold, then
		/// the two selector lines one pitch apart around the middle row position.
		/// </summary>
		protected override void OnDraw(Canvas canvas)
		{
			if (_paintNormal != null && _paintBold!=null && _selectorPaint != null && _indices != null)
			{
				int xDst = PaddingLeft;
				int wDst = Width - xDst - PaddingRight;
				float x = xDst;
				float y = _currentScrollOffset;
				int height = Height;
				ComboBoxImageAlignment imgAlign = ImageStyle;
				for (int i = 0; i < _indices.Length; ++i)
				{
					var paint = i == MiddleItemIndex ? _paintBold : _paintNormal;
					var item = _indices[i];
					PickerHelper.DrawItem(canvas, x, y, wDst, _itemHeight, item.Label, _textHeight, _textBaseline,
						item.Image, imgAlign, _maxImageHeight, _imgBorder, paint, _imgSrcRect, _imgDstRect);
					y += _elementHeight;
				}

				y = (height - _elementHeight) / 2 + 0.5f;
				canvas.DrawLine(x, y, wDst, y, _selectorPaint);

				y += _elementHeight;
				canvas.DrawLine(x, y, wDst, y, _selectorPaint);
			}
		}


        /// <summary>
        /// Reporting the background as a solid color lets Android draw the fading edges with its
        /// solid-color optimisation.
        /// </summary>
        public override int SolidColor => _backgroundColor;

        #endregion

        #region Private functions
		private void InitVelocityTrackerIfNotExists()
		{
			if (_velocityTracker == null)
				_velocityTracker = VelocityTracker.Obtain();
		}

		private void RecycleVelocityTracker()
		{
			if (_velocityTracker != null)
			{
				_velocityTracker.Recycle();
				_velocityTracker = null;
			}
		}

        private void Fling(int velocityY)
        {
            _previousScrollerY = 0;
			// A downward fling scrolls from 0 toward larger Y, while an upward one starts at
			// int.MaxValue so CurrY has room to fall. ComputeScroll applies only frame-to-frame
			// differences, so the start value itself is never scrolled.
			if (velocityY > 0)
				_flingScroller.Fling(0, 0, 0, velocityY, 0, 0, 0, int.MaxValue);
			else
				_flingScroller.Fling(0, int.MaxValue, 0, velocityY, 0, 0, 0, int.MaxValue);
			Invalidate();
		}
        /// <summary>
        /// Starts an eased scroll back to a row boundary and returns whether any scroll was needed.
        /// </summary>
        private bool EnsureAdjusted()
        {
            int deltaY = _initialScrollOffset - _currentScrollOffset;
            if (deltaY != 0)
            {
                _previousScrollerY = 0;
                if (Math.Abs(deltaY) > _elementHeight / 2)
                {
                    // A distance over half a row snaps to the neighbouring row instead: with pitch
                    // 50 and offset 30, deltaY -30 becomes 20.
                    deltaY += (deltaY > 0) ? -_elementHeight : _elementHeight;
                }
                _adjustScroller.StartScroll(0, 0, 0, deltaY, AdjustmentDuration);
                Invalidate();
                return true;
            }
            return false;
        }

        private void OnScrollerFinished(Scroller scroller)
        {
            // Only the end of a fling-scroller run starts a snap-back and returns to idle; the end
            // of a snap-back needs nothing more.
            if (scroller == _flingScroller)
            {
                EnsureAdjusted();
                _scrollState = ScrollState.Idle;
            }
        }

        /// <summary>
        /// Wraps or clamps the index into the data range, where clamping with no data source gives
        /// 0, then raises SelectedIndexChanged with old and new values when notifyChange is set.
        /// </summary>
        private void SetSelectedIndex(int index, bool notifyChange)
        {
            if (_selectedIndex != index)
            {
                if (Wrap)
                    index = GetWrappedIndex(index);
                else
                {
                    index = Math.Max(index, 0);
                    index = Math.Min(index, DataSource != null ? DataSource.GetCount(this) - 1 : 0);
                }

				int previousValue = _selectedIndex;
				_selectedIndex = index;
                if (notifyChange)
                {
                    var copy = SelectedIndexChanged;
					if (copy != null)
					{
						var e = new SelectedIndexChangedEventArgs();
						e.OldIndex = previousValue;
						e.NewIndex = _selectedIndex;
						copy(this, e);
					}
				}
            }
        }

        /// <summary>
        /// Stops the scroller at once and applies its remaining distance plus a correction onto a
        /// row boundary in a single ScrollBy; returns true only when that call is made.
        /// </summary>
        private bool MoveToFinalScrollerPosition(Scroller scroller)
        {
            scroller.ForceFinished(true);
            int deltaY = scroller.FinalY - scroller.CurrY;
            // C# % keeps the sign, so a landing position of -20 with pitch 50 gives atPos -20 and
            // a correction of 20.
            int atPos = (_currentScrollOffset + deltaY) % _elementHeight;
            int newDeltaForSnap = _initialScrollOffset - atPos;
            if (newDeltaForSnap != 0)
            {
                if (Math.Abs(newDeltaForSnap) > _elementHeight / 2)
                {
                    if (newDeltaForSnap > 0)
                        newDeltaForSnap -= _elementHeight;
                    else
                        newDeltaForSnap += _elementHeight;
                }
                deltaY += newDeltaForSnap;
                ScrollBy(0, deltaY);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Settles any running scroll, then animates by amount rows on the fling scroller; positive
        /// amounts move to later items, so 2 rows at pitch 50 scroll by -100, changing the
        /// selection as each row passes.
        /// </summary>
        private void ChangeValueBy(int amount)
        {
            bool flingScrollerFinished = MoveToFinalScrollerPosition(_flingScroller);
            if (!flingScrollerFinished)
                this.MoveToFinalScrollerPosition(_adjustScroller);
            
            _previousScrollerY = 0;

            if (amount != 0)
            {
                _flingScroller.StartScroll(0, 0, 0, -amount * _elementHeight, Picker.SnapScrollDuration);
                Invalidate();
            }
        }

        /// <summary>
        /// Fills the five slots with the selection and two neighbours on each side. With selection
        /// 0 of 10 items, wrapping gives 8, 9, 0, 1, 2, and without wrapping it gives -2, -1, 0, 1,
        /// 2, with those out-of-range indices passed to the data source as they are.
        /// </summary>
        private void InitializeIndices()
        {
            int selectedDataIndex = this.SelectedIndex;

            for (int i = 0; i < _indices.Length; ++i)
            {
                int dataIndex = selectedDataIndex + (i - MiddleItemIndex);

                if (Wrap)
                    dataIndex = GetWrappedIndex(dataIndex);

				_indices[i].Index = dataIndex;
                _indices[i].Label = GetLabel(dataIndex);
                _indices[i].Image = GetImage(dataIndex);
            }
        }

        /// <summary>
        /// Shifts the window one row toward later items: every slot moves up one, and the last slot
        /// gets the item after the previous last, wrapping to 0 past the end.
        /// </summary>
        private void IncrementIndices()
        {
			int count = _indices.Length;
			int dataCount;
			int newIndex;

			for (int i = 0; i < count - 1; ++i)
				_indices[i] = _indices[i + 1];

			dataCount = this.DataSource != null ? DataSource.GetCount(this) - 1 : 0;
			// After the shift, slot count - MiddleItemIndex (3 with five slots) holds the previous
			// last row.
			newIndex = _indices[count - MiddleItemIndex].Index + 1;
			if (Wrap && newIndex > dataCount)
				newIndex = 0;

			_indices[count - 1].Index = newIndex;
			_indices[count - 1].Label = GetLabel(newIndex);
			_indices[count - 1].Image = GetImage(newIndex);
        }

        /// <summary>
        /// Mirror of IncrementIndices: slots move down one, and the first slot gets the item before
        /// the previous first, wrapping to the last item below 0.
        /// </summary>
        private void DecrementIndices()
        {
			int newIndex;

			for (int i = _indices.Length - 1; i > 0; --i)
				_indices[i] = _indices[i - 1];

			// After the shift, slot 1 holds the previous first row.
			newIndex = _indices[1].Index - 1;
			if (Wrap && newIndex < 0)
				newIndex = DataSource != null ? DataSource.GetCount(this) - 1 : 0;

			_indices[0].Index = newIndex;
			_indices[0].Label = GetLabel(newIndex);
			_indices[0].Image = GetImage(newIndex);
		}

        /// <summary>
        /// Maps an index into the data range: with 10 items, 12 becomes 2 and -3 becomes 7. Callers
        /// use it only while Wrap is true, which requires at least five items.
        /// </summary>
        private int GetWrappedIndex(int index)
        {
			var ds=DataSource;
			if (ds!=null)
			{
				int count = ds.GetCount(this); 
				if (index >= count)
					index = index % count;
				else
					if (index < 0)
						index = count - (-(index) % count);
			}
			return index;
        }

        /// <summary>
        /// Null when there is no data source, and likewise for images below.
        /// </summary>
        private string GetLabel(int index)
        {
            string result = null;
			if(DataSource != null)
			{
				result = DataSource.GetText(this, index);
			}
			return result;
        }

        private Bitmap GetImage(int index)
        {
			Bitmap result = null;
			if (DataSource != null)
			{
				result = DataSource.GetImage(this,index, _foregroundColor);
			}
            return result;
        }


		private void RemoveAllCallbacks()
		{
			if (_changeValueByFromLongPress != null)
				RemoveCallbacks(_changeValueByFromLongPress);
		}

		/// <summary>
		/// A single runnable is reused; any pending post is removed before it is posted again with
		/// the new amount.
		/// </summary>
		private void PostChangeValueByFromLongPress(int amount, int delay)
		{
            if (_changeValueByFromLongPress == null)
                _changeValueByFromLongPress = new ChangeValueByFromLongPress(this);
            else
                RemoveCallbacks(_changeValueByFromLongPress);

	        _changeValueByFromLongPress.Amount = amount;
			PostDelayed(_changeValueByFromLongPress, delay);
        }
        private void RemoveChangeValueByFromLongPress()
        {
            if (_changeValueByFromLongPress != null)
                RemoveCallbacks(_changeValueByFromLongPress);
        }
        #endregion
		#region Nested class
		private enum ScrollState
		{
			Idle,
			TouchScroll,
			Fling
		}

		/// <summary>
		/// Repeats ChangeValueBy while a row is held: the first run comes after the long-press
		/// timeout, then it posts itself again every 300 ms until its callbacks are removed on
		/// Down, Up, Cancel, drag start or detach.
		/// </summary>
		private class ChangeValueByFromLongPress : Java.Lang.Object, Java.Lang.IRunnable
		{
			private const int LongPressUpdateInterval = 300;
			private Picker _host;
			public ChangeValueByFromLongPress(Picker host)
			{
				_host = host;
			}

			protected override void Dispose(bool disposing)
			{
				_host = null;
				base.Dispose(disposing);
			}

			public int Amount { get; set; }

			public void Run()
			{
				_host.ChangeValueBy(Amount);
				_host.PostDelayed(this, LongPressUpdateInterval);
			}
		}
		#endregion


	}
}
