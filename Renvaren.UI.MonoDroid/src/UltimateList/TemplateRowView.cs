/*
 * Row view for template rows that draws its cells through an inner RowContentView and supports
 * swiping left to reveal action buttons. The buttons live in a ButtonsView placed just past the
 * row's right edge. The row scrolls horizontally to expose them: moves drive ScrollBy while
 * dragging, and on release a Scroller animates to fully open or closed. ComputeScroll steps that
 * animation and removes the buttons once closed. Touches that do not drag become button-cell, cell
 * or row clicks. Rows with more than three buttons show a More button that opens a dropdown list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Color = Android.Graphics.Color;
using PointF = System.Drawing.PointF;
using RenvarenButtons = Renvaren.UI.MonoDroid.UltimateList.TemplateRowView.ButtonsView.ButtonClickedEventArgs.Button;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class TemplateRowView : RowView
	{
		private RowContentView _contentView;
		private ButtonsView _buttons;
		/// <summary>
		/// Dropdown and list for the More button, created on first use and kept until
		/// RemoveMoreButtons.
		/// </summary>
		private PickerDropdown _moreButtons;
		private UltimateList _moreButtonsList;
		/// <summary>
		/// Minimum horizontal travel in pixels before a move can start a slide, taken from the
		/// platform view configuration.
		/// </summary>
		private int _touchSlop;
		private Android.Widget.Scroller _scroller;
		private Android.Views.VelocityTracker _velocityTracker;
		/// <summary>
		/// X of the last down or accepted move; slide distances are measured from it.
		/// </summary>
		private float _lastDownOrMoveX;
		/// <summary>
		/// Cell under the finger at the last down, with its frame; used to track pressed state and
		/// to report clicks on release.
		/// </summary>
		private Cell _touchedCell;
		private RectangleF _touchedCellFrame;

		/// <summary>
		/// Shared default More button, used when the template defines none. Its Title is set from
		/// the localized string each time a row is constructed.
		/// </summary>
		private static RowButton MoreButton = new RowButton()
		{
			Name = "More",
			Title = null, 
			TitleColor = (int)Color.White,
			FontSize = Platform.Scale(14f), 
			BackgroundColor = (int)Color.LightGray
		};

		/// <summary>
		/// Longest settle animation in milliseconds; shorter distances take proportionally less
		/// time.
		/// </summary>
		private static int SlideDuraton = 300;

		public TemplateRowView(Android.Content.Context context)
			: base(context)
		{
			SetWillNotDraw(false);

			MoreButton.Title = Renvaren.UI.Platform.GetLocalizedString("Buttons.More");
			ViewConfiguration configuration = ViewConfiguration.Get(context);
			_touchSlop = configuration.ScaledTouchSlop;
			// The decelerating interpolator slows the settle animation toward its end.
			_scroller = new Android.Widget.Scroller(context, new DecelerateInterpolator(2.5f));

			_contentView = new RowContentView(context);
			_contentView.DataPropertyChanged += OnDataPropertyChanged;
			// The content fills the row and is added without requesting a layout pass.
			AddViewInLayout(_contentView, -1, new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent));
		}

		protected TemplateRowView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Handlers are detached and the buttons, More dropdown, velocity tracker and scroller are
		/// released before the content view.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_touchedCell = null;
				RemoveButtons();
				RemoveMoreButtons();
				RecycleVelocityTracker();
				if (_scroller != null)
				{
					_scroller.Dispose();
					_scroller = null;
				}
				if (_contentView != null)
				{
					_contentView.DataPropertyChanged -= OnDataPropertyChanged;
					RemoveViewInLayout(_contentView);
					_contentView.Dispose();
					_contentView = null;
				}
			}
			base.Dispose(disposing);
		}

		public static TemplateRowView Create(Android.Content.Context context)
		{
			return new TemplateRowView(context);
		}

		public ScrollOrientation ScrollOrientation { get; set; }

		#region Properties

		public RowTemplate Template
		{
			get
			{
				if (_contentView == null)
					return null;
				return _contentView.Template;
			}
			set
			{
				// A new template drops the revealed buttons and any pressed cell, since they
				// belonged to the old template.
				Slided = false;
				RemoveButtons();
				if (_touchedCell != null)
					_touchedCell = null;
				if (_contentView != null)
				{
					_contentView.Template = value;
				}
				if (value != null)
				{
					SetBackgroundColor(value.BackgroundColor);
				}
			}
		}
		public System.Collections.Generic.IList<ListViewCell> DynamicCellStyles
		{
			get
			{
				if (_contentView == null)
					return null;
				return _contentView.DynamicCellStyles;
			}
			set
			{
				if (_contentView != null)
				{
					_contentView.DynamicCellStyles = value;
				}
			}
		}
		public DataSourceItem Data
		{
			get
			{
				if (_contentView == null)
					return null;
				return _contentView.Data;
			}
			set
			{
				if (_contentView != null)
				{
					_contentView.Data = value;
				}
			}
		}
		public RowView.RowBorder Border { get; set; }
		public bool Tracking { get; private set; }
		public bool Dragging { get; private set; }
		public bool Slided { get; private set; }

		private bool HasButtons
		{
			get
			{
				return Template != null && Template.HasButtons;
			}
		}
		#endregion

		#region Events
		public event System.EventHandler RowClick;
		public event System.EventHandler<ListButtonEventArgs> ButtonClick;
		public event System.EventHandler<CellClickEventArgs> CellClick;
		public event System.EventHandler<SlideStartingEventArgs> SlideStarting;
		public event System.EventHandler DataPropertyChanged;

		/// <summary>
		/// Raised before a slide begins; setting Cancel keeps the row from dragging.
		/// </summary>
		public class SlideStartingEventArgs : CancelEventArgs
		{
			public bool Dragging { get; set; }
		}
		#endregion

		/// <summary>
		/// The content view covers this view, so the color is applied to both.
		/// </summary>
		public override void SetBackgroundColor(Android.Graphics.Color color)
		{
			base.SetBackgroundColor(color);
			if (_contentView != null)
			{
				_contentView.SetBackgroundColor(color);
			}
		}
		/// <summary>
		/// Cells are drawn by the inner view, so it is invalidated as well.
		/// </summary>
		public override void Invalidate()
		{
			base.Invalidate();
			if (_contentView != null)
			{
				_contentView.Invalidate();
			}
		}

		/// <summary>
		/// Resets the row to closed and unscrolled and discards the buttons and More dropdown, so a
		/// row that is attached again starts closed.
		/// </summary>
		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			Slided = false;
			ScrollTo(0, 0);
			RemoveButtons();
			RemoveMoreButtons();
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (_contentView != null)
			{
				_contentView.Measure(widthMeasureSpec, heightMeasureSpec);
			}
			if (_buttons != null)
			{
				// The buttons may be as wide as the row; within that, ButtonsView picks its own
				// width.
				int width = MeasureSpec.MakeMeasureSpec(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpecMode.AtMost);
				_buttons.Measure(width, heightMeasureSpec);
			}
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (_contentView != null)
			{
				Rectangle rect = new Rectangle(0, 0, r - l, b - t);
				if (_contentView.Template != null)
				{
					// With a template, the content is one pixel shorter, and also one pixel
					// narrower in horizontal scrolling, leaving that strip of the row uncovered.
					rect.Height -= 1;
					if (this.ScrollOrientation == ScrollOrientation.Horizontal)
					{
						rect.Width -= 1;
					}
				}
				_contentView.Layout(rect.Left, rect.Top, rect.Right, rect.Bottom);
				if (_buttons != null)
				{
					LayoutButtons();
				}
			}
		}

		public override void Draw(Canvas canvas)
		{
			base.Draw(canvas);
			if (_contentView != null && _contentView.Template != null)
			{
				// The border is drawn after the children, so it lies over the content.
				DrawBorder(canvas, Border, _contentView.Template.BorderColor);
			}
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			// Only the down event changes state here. A touch on a ButtonCell marks it pressed,
			// sets Tracking and stops the parent from intercepting. Rows with buttons also start
			// velocity tracking and record the down X.
			MotionEventActions action = ev.Action & Android.Views.MotionEventActions.Mask;
			switch (action)
			{
				case Android.Views.MotionEventActions.Down:
					_touchedCell = GetCellAtPos(new PointF(ev.GetX(), ev.GetY()), out _touchedCellFrame);
					ButtonCell bc = _touchedCell as ButtonCell;
					if (bc != null)
					{
						bc.Pressed = true;
						if (_contentView != null)
						{
							_contentView.PostInvalidate();
						}
					}
					Tracking = bc != null;
					if (Tracking)
					{
						IViewParent p = this.Parent;
						if (p != null)
						{
							p.RequestDisallowInterceptTouchEvent(true);
						}
					}
					if (HasButtons)
					{
						if (_velocityTracker == null)
						{
							_velocityTracker = Android.Views.VelocityTracker.Obtain();
						}
						_velocityTracker.AddMovement(ev);
						_lastDownOrMoveX = ev.GetX();
					}
					break;
			}
			// While Tracking or Dragging is true, the gesture is taken from the children and sent
			// to OnTouchEvent.
			return Tracking || Dragging;
		}
		public override bool OnTouchEvent(MotionEvent ev)
		{
			MotionEventActions action = ev.Action & Android.Views.MotionEventActions.Mask;
			switch (action)
			{
				case Android.Views.MotionEventActions.Down:
					// Claiming the down event keeps the following moves and the up coming to this
					// view.
					return true;
				case Android.Views.MotionEventActions.Move:
					{
						ButtonCell bc = _touchedCell as ButtonCell;
						if (HasButtons)
						{
							if (_velocityTracker == null)
							{
								_velocityTracker = Android.Views.VelocityTracker.Obtain();
							}
							_velocityTracker.AddMovement(ev);
							float x = ev.GetX();
							float dx = x - _lastDownOrMoveX;
							if (Dragging)
							{
								// Clamps the scroll so it never goes right of zero, e.g. ScrollX
								// 10 and dx 25 sets dx to 10 and ScrollX ends at 0.
								if (ScrollX - dx < 0)
									dx = ScrollX;
								ScrollBy(-(int)dx, 0);
								_lastDownOrMoveX = x;
							}
							else
								if (Slided || dx < 0)
								{
									// A slide can start only on a leftward move, or in either
									// direction once the row is open. The anchor X is not updated
									// until the slop is passed, so dx accumulates from the down
									// position.
									if (Math.Abs(dx) > _touchSlop)
									{
										// With no SlideStarting subscriber, no slide ever starts.
										var slideStarted = SlideStarting;
										if (slideStarted != null)
										{
											// Velocity is in pixels per second, and the move must
											// be faster horizontally than vertically.
											_velocityTracker.ComputeCurrentVelocity(1000);
											float xv = _velocityTracker.XVelocity;
											bool mayDrag = Math.Abs(xv) > Math.Abs(_velocityTracker.YVelocity) && (Slided || xv < 0);
											// In a horizontally scrolling list, a swipe over the
											// left half of the row does not start a slide.
											if (mayDrag && this.ScrollOrientation == ScrollOrientation.Horizontal)
											{
												//scroll horizontal if touch ended in the middle of the screen
												mayDrag = x >= Width / 2f;
											}
											//starting the slide
											if (mayDrag)
											{
												SlideStartingEventArgs ee = new SlideStartingEventArgs() { Dragging = mayDrag };
												slideStarted(this, ee);
												mayDrag = !ee.Cancel; //nobody canceled the slide
											}
											if (mayDrag)
											{
												if (_buttons == null)
												{
													_buttons = new ButtonsView(Context);
													_buttons.ButtonClicked += OnButtonClicked;
													AddView(_buttons, 0);
													// Template.Buttons[0] takes the rightmost slot and
													// later buttons fill leftward. With more than three
													// buttons, the left slot becomes the More button,
													// e.g. five buttons show More, buttons[1] and
													// buttons[0].
													RowButton[] buttons = Template.Buttons;
													switch (buttons.Length)
													{
														case 1:
															_buttons.SetButtons(null, null, buttons[0]);
															break;
														case 2:
															_buttons.SetButtons(null, buttons[1], buttons[0]);
															break;
														case 3:
															_buttons.SetButtons(buttons[2], buttons[1], buttons[0]);
															break;
														default:
															if (buttons.Length > 3)
															{
																_buttons.SetButtons(Template.MoreButton ?? MoreButton, buttons[1], buttons[0]);
															}
															break;
													}
													LayoutButtons();
												}
												// Once a slide starts, any pressed cell is released
												// so lifting the finger is not taken as a click.
												if (_touchedCell != null)
												{
													if (bc != null)
													{
														bc.Pressed = false;
														if (_contentView != null)
														{
															_contentView.PostInvalidate();
														}
													}
													_touchedCell = null;
												}
												IViewParent p = this.Parent;
												if (p != null)
												{
													p.RequestDisallowInterceptTouchEvent(true);
												}
											}
											// A refused or cancelled slide leaves Dragging false,
											// but the anchor still moves to x.
											Dragging = mayDrag;
											_lastDownOrMoveX = x;
										}
									}
								}
						}
						else
							if (bc != null)
							{
								// Rows without buttons only track whether the finger is still over
								// the pressed ButtonCell, redrawing when that changes.
								var p = new PointF(ev.GetX(), ev.GetY());
								bool isPressed = bc.Pressed;
								bool shouldBePressed = _touchedCellFrame.Contains(p);
								if (isPressed != shouldBePressed)
								{
									bc.Pressed = shouldBePressed;
									if (_contentView != null)
									{
										_contentView.PostInvalidate();
									}
								}
							}
							else
							{
								// Moves with nothing to track go to the base view.
								break;
							}
					}
					return true;
				case Android.Views.MotionEventActions.Up:
					{
						var p = new PointF(ev.GetX(), ev.GetY());
						// A finished drag consumes the release, so no click is reported.
						bool handled = Dragging;
						if (_touchedCell != null)
						{
							ButtonCell bc = _touchedCell as ButtonCell;
							if (bc != null)
							{
								bc.Pressed = false;
								if (_contentView != null)
								{
									_contentView.PostInvalidate();
								}
								if (_touchedCellFrame.Contains(p))
								{
									var buttonClick = ButtonClick;
									if (buttonClick != null)
									{
										// Fires only if the finger is released inside the cell's
										// frame; Row is set to -1.
										ListButtonEventArgs args = new ListButtonEventArgs() { Name = bc.Name, Row = -1 };
										buttonClick(this, args);
									}
								}
								// A touch that began on a ButtonCell never becomes a cell or row
								// click, even when released outside it.
								handled = true;
							}
							if (!handled)
							{
								var cellClick = CellClick;
								if (cellClick != null && Template != null)
								{
									CellClickEventArgsEx args = new CellClickEventArgsEx() { Cell = Template.Cells.IndexOf(_touchedCell), Row = -1, Binding = _touchedCell.CellSource.Data, Data = Data != null ? Data.Data : null, CellData = _touchedCell.GetCellClickData(p, _touchedCellFrame, Data) };
									cellClick(this, args);
									// A handler can set CancelRowSelect to keep the click from
									// becoming a row click or closing the row.
									handled = args.CancelRowSelect;
								}
							}
						}
						if (!handled)
						{
							if (_buttons == null)
							{
								var rowClick = RowClick;
								RectangleF frame = new RectangleF(0, 0, Width, Height);
								if (rowClick != null && frame.Contains(p))
								{
									rowClick(this, EventArgs.Empty);
								}
							}
							else
							{
								// A tap on a row with buttons closes it instead of clicking it.
								Unslide();
							}
						}
						_touchedCell = null;
						Tracking = false;
						if (Dragging && _buttons != null && _buttons.Count > 0)
						{
							// Without a tracker the velocity defaults to -1, which counts as
							// leftward and opens the row.
							float xv = -1;
							if (_velocityTracker != null)
							{
								_velocityTracker.ComputeCurrentVelocity(1000);
								xv = _velocityTracker.XVelocity;
							}
							int dxScroll = 0;
							int x = ScrollX;
							int buttonsWidth = _buttons.ButtonsWidth;
							if (xv < 0)
							{
								dxScroll = buttonsWidth - x;
								Slided = true;
							}
							else
							{
								dxScroll = -x;
								Slided = false;
							}
							// Duration scales with the remaining distance, e.g. with buttons 160
							// wide and ScrollX 40, opening moves 120 in 225 ms and closing moves
							// -40 in 75 ms.
							int delta = Math.Min(SlideDuraton, SlideDuraton * Math.Abs(dxScroll) / buttonsWidth);
							_scroller.StartScroll(x, 0, dxScroll, 0, delta);
							this.PostInvalidate();
							Dragging = false;
						}
						RecycleVelocityTracker();
						return true;
					}
				case Android.Views.MotionEventActions.Cancel:
					{
						ButtonCell bc = _touchedCell as ButtonCell;

						if (bc != null)
						{
							bc.Pressed = false;
							this.PostInvalidate();
						}
						_touchedCell = null;
						Tracking = false;
						if (Dragging)
						{
							Unslide();
						}
						Dragging = false;
						RecycleVelocityTracker();
					}
					return true;
			}

			return base.OnTouchEvent(ev);
		}
		public override void ComputeScroll()
		{
			// Steps the settle animation one frame and requests the next until the Scroller
			// finishes.
			if (_scroller.IsFinished)
				return;

			_scroller.ComputeScrollOffset();
			ScrollBy(_scroller.CurrX - ScrollX, 0);

			if (_scroller.IsFinished)
			{
				// A closed row drops its buttons when the animation ends; an open row keeps them.
				if (Slided == false)
				{
					RemoveButtons();
				}
				return;
			}

			PostInvalidate();
		}

		protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged(l, t, oldl, oldt);
			// The buttons follow the scroll so they come into view as the row moves left.
			if (_buttons != null)
			{
				LayoutButtons();
			}
		}
		public override void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
		{
			// Whenever parents are told not to intercept, the velocity history is discarded.
			if (disallowIntercept)
			{
				RecycleVelocityTracker();
			}
			base.RequestDisallowInterceptTouchEvent(disallowIntercept);
		}
		/// <summary>
		/// Maps a ButtonsView slot back to Template.Buttons. The enum values Right=0, Middle=1 and
		/// Left=2 equal the array indices for up to three buttons, and a single button maps to
		/// buttons[0]. With more than three, Left opens the More dropdown and returns without
		/// unsliding; the row closes when the dropdown is dismissed or one of its rows is picked.
		/// </summary>
		private void OnButtonClicked(object sender, ButtonsView.ButtonClickedEventArgs e)
		{
			var evt = ButtonClick;
			if (evt != null)
			{
				RowButton[] buttons = Template.Buttons;
				int bcount = buttons.Length;
				string title = null;
				if (bcount == 1)
				{
					title = buttons[0].Name;
				}
				else
					if (bcount <= 3)
					{
						title = buttons[(int)e.PressedButton].Name;
					}
					else
						if (bcount > 3)
						{
							if (e.PressedButton == ButtonsView.ButtonClickedEventArgs.Button.Left)
							{
								// The list is built once, with a normal template at index 0 and a
								// selected template at index 1; on later use it is detached from
								// its previous parent first.
								if (_moreButtonsList == null)
								{
									//initialize more button dropdown
									_moreButtonsList = new UltimateList(Context);
									_moreButtonsList.RowClick += OnMoreButtonsListRowClick;
									int moreButtonsListWidth = Platform.Scale(300);
									int moreButtonsListRowHeight = Platform.Scale(44);
									int moreButtonsListMargin = Platform.Scale(5);
									_moreButtonsList.AddTemplatePrescaled("Normal", LayoutParams.MatchParent, moreButtonsListWidth, moreButtonsListRowHeight, (int)Design.AppColors.ListBackground);
									ListCellStyle normalListCellStyle = new ListCellStyle()
									{
										ForeColor = (int)Design.AppColors.ListForeground,
										FontSize = Platform.Scale(16),
										VerticalAlignment = ContentAlignment.Center
									};
									_moreButtonsList.AddCellPrescaled(0, ListCellKind.Text, null, false, null, new int[] { moreButtonsListMargin, 0, moreButtonsListWidth - 2 * moreButtonsListMargin, moreButtonsListRowHeight }, ListCellAnchor.Left | ListCellAnchor.Right, normalListCellStyle);
									_moreButtonsList.AddTemplatePrescaled("Selected", 0, moreButtonsListWidth, moreButtonsListRowHeight, (int)Design.AppColors.ListSelBackground);
									_moreButtonsList.RowTemplates[1].Cells[0].Style.ForeColor = (int)Design.AppColors.ListSelForeground;
									_moreButtonsList.TemplateIndex = 0;
									_moreButtonsList.SelectedTemplateIndex = 1;
								}
								else
									if (_moreButtonsList.Parent is ViewGroup)
									{
										((ViewGroup)_moreButtonsList.Parent).RemoveView(_moreButtonsList);
									}
								// Lists buttons[1] onward, so list row i stands for buttons[i +
								// 1]; e.g. five buttons give four rows.
								string[] items = new string[buttons.Length - 1];
								for (int i = 1; i < buttons.Length; i++)
								{
									//first button is separated
									items[i - 1] = buttons[i].Title;
								}
								_moreButtonsList.DataSource = items;
								if (_moreButtons == null)
								{
									_moreButtons = new PickerDropdown(Context, _moreButtonsList);
									_moreButtons.DismissingEvent += OnMoreButtonsDismissingEvent;
								}
								// The dropdown is anchored to the buttons view.
								_moreButtons.Show(_buttons);
								return;
							}
							else
							{
								title = buttons[(int)e.PressedButton].Name;
							}
						}
				ListButtonEventArgs args = new ListButtonEventArgs() { Name = title, Row = -1 };
				evt(this, args);
				Unslide();
			}
		}
		private void OnMoreButtonsDismissingEvent(object sender, CancelEventArgs e)
		{
			Unslide();
		}
		private void OnMoreButtonsListRowClick(object sender, System.EventArgs e)
		{
			int selectedIndex = _moreButtonsList.SelectedIndex;
			if (selectedIndex >= 0)	//first button is separated so we have to skip the first index
			{
				var evt = ButtonClick;
				if (evt != null)
				{
					// List row 0 maps to buttons[1] and row 3 to buttons[4].
					ListButtonEventArgs args = new ListButtonEventArgs() { Name = Template.Buttons[selectedIndex + 1].Name, Row = -1 };
					evt(this, args);
				}
			}
			Unslide();
			_moreButtons.Dismiss();
		}
		private void OnDataPropertyChanged(object sender, EventArgs e)
		{
			var d = DataPropertyChanged;
			if (d != null)
			{
				d(this, EventArgs.Empty);
			}
		}

		#region Public methods
		/// <summary>
		/// Animates back to zero in 100 ms. The buttons are removed by ComputeScroll when it
		/// finishes, because Slided is already false. A row that is not open is left as is.
		/// </summary>
		public void Unslide()
		{
			if (Slided)
			{
				int x = ScrollX;
				if (x != 0)
				{
					_scroller.StartScroll(x, 0, -x, 0, 100);
					PostInvalidate();
				}
				Slided = false;
			}
		}
		public void ShowEditorView()
		{
			if (_contentView != null)
			{
				_contentView.ShowEditorView();
			}
		}
		public void RedrawContent()
		{
			if (_contentView != null)
			{
				_contentView.PostInvalidate();
			}
		}
		/// <summary>
		/// Size of the inner content, one pixel smaller than the row where OnLayout reserves a
		/// strip.
		/// </summary>
		public Size ContentSize
		{
			get
			{
				if (_contentView != null)
				{
					return new Size(_contentView.Width, _contentView.Height);
				}
				return Size.Empty;
			}
		}

		#endregion

		#region Helper methods

		private Cell GetCellAtPos(PointF pos, out RectangleF cellFrame)
		{
			cellFrame = RectangleF.Empty;
			if (_contentView != null && _contentView.Template != null)
			{
				// Searches from the last cell down, so where frames overlap the cell drawn last,
				// on top, wins.
				for (int i = _contentView.Template.Cells.Count - 1; i >= 0; --i)
				{
					var cell = _contentView.Template.Cells[i];
					var frame = _contentView.Template.GetCellFrame(cell, _contentView.Width, _contentView.Height);
					if (frame.Contains(pos))
					{
						cellFrame = frame;
						return cell;
					}
				}
			}
			return null;
		}

		private void LayoutButtons()
		{
			int w = _buttons.MeasuredWidth;
			int x = this.Width;
			int scrollx = this.ScrollX;
			// The buttons sit past the right edge in scrolled coordinates and grow into view as
			// ScrollX rises. For example, with Width 320 and measured width 160, ScrollX 60 gives
			// 320 to 380 and ScrollX 200 gives 360 to 520.
			_buttons.Layout(x + Math.Max(0, scrollx - w), 0, x + scrollx, _buttons.MeasuredHeight);
		}

		private void RemoveButtons()
		{
			if (_buttons != null)
			{
				_buttons.ButtonClicked -= OnButtonClicked;
				RemoveView(_buttons);
				_buttons.Dispose();
				_buttons = null;
			}
		}
		private void RemoveMoreButtons()
		{
			if (_moreButtonsList != null)
			{
				_moreButtonsList.RowClick -= OnMoreButtonsListRowClick;
				_moreButtonsList.Dispose();
				_moreButtonsList = null;
			}
			if (_moreButtons != null)
			{
				_moreButtons.DismissingEvent -= OnMoreButtonsDismissingEvent;
				_moreButtons.Dismiss();
				_moreButtons.Dispose();
				_moreButtons = null;
			}
		}

		private void RecycleVelocityTracker()
		{
			if (_velocityTracker != null)
			{
				_velocityTracker.Recycle();
				_velocityTracker = null;
			}
		}
		#endregion

		/// <summary>
		/// Strip of up to three tappable TextView buttons shown beside the row. Slots are filled
		/// right to left, and each tap reports which slot was pressed.
		/// </summary>
		internal class ButtonsView : ViewGroup
		{
			private TextView _left;
			private TextView _middle;
			private TextView _right;

			/// <summary>
			/// Number of filled slots, from 0 to 3.
			/// </summary>
			private int _count;

			public event EventHandler<ButtonClickedEventArgs> ButtonClicked;

			public class ButtonClickedEventArgs : System.EventArgs
			{
				public enum Button { Right, Middle, Left };

				public Button PressedButton
				{
					get;
					set;
				}
			}

			private int ButtonWidth
			{
				get;
				set;
			}

			public int ButtonsWidth
			{
				get
				{
					// At least two button widths, so a single button is twice as wide, e.g. 80 per
					// button gives 160 for one or two buttons and 240 for three.
					return Math.Max(_count, 2) * ButtonWidth;
				}
			}

			public int Count
			{
				get
				{
					return _count;
				}
			}

			public ButtonsView(Android.Content.Context context)
				: base(context)
			{
				ButtonWidth = Platform.Scale(80);
			}

			protected ButtonsView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					RemoveButtons();
				}
				base.Dispose(disposing);
			}

			private void RemoveButtons()
			{
				if (_left != null)
				{
					_left.Click -= OnButtonClick;
					this.RemoveView(_left);
					_left.Dispose();
					_left = null;
				}
				if (_middle != null)
				{
					_middle.Click -= OnButtonClick;
					this.RemoveView(_middle);
					_middle.Dispose();
					_middle = null;
				}
				if (_right != null)
				{
					_right.Click -= OnButtonClick;
					this.RemoveView(_right);
					_right.Dispose();
					_right = null;
				}
				_count = 0;
			}
			public void SetButtons(RowButton left, RowButton middle, RowButton right)
			{
				// Old buttons are removed and the count restarted first; a null definition leaves
				// its slot empty.
				RemoveButtons();
				_left = CreateButton(left);
				if (_left != null)
					_count++;
				_middle = CreateButton(middle);
				if (_middle != null)
					_count++;
				_right = CreateButton(right);
				if (_right != null)
					_count++;
			}
			private TextView CreateButton(RowButton buttonDef)
			{
				TextView buttonView = null;
				if (buttonDef != null)
				{
					buttonView = new TextView(Context);
					buttonView.Gravity = GravityFlags.Center;
					buttonView.Clickable = true;
					buttonView.SetSingleLine(false);
					// The text falls back from Title to Name to an empty string, and the font size
					// is in pixels.
					buttonView.Text = buttonDef.Title ?? buttonDef.Name ?? string.Empty;
					buttonView.SetTextColor(new Color(buttonDef.TitleColor));
					buttonView.SetTextSize(Android.Util.ComplexUnitType.Px, buttonDef.FontSize);
					buttonView.SetBackgroundColor(new Color(buttonDef.BackgroundColor));
					buttonView.Click += OnButtonClick;
					AddView(buttonView);
				}
				return buttonView;
			}

			protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
			{
				// A single button is measured at two widths, matching ButtonsWidth.
				int buttonWidth = (_count > 1 ? 1 : 2) * ButtonWidth;
				int buttonWidthSpec = MeasureSpec.MakeMeasureSpec(buttonWidth, Android.Views.MeasureSpecMode.Exactly);
				int totalButtonsWidth = 0;
				if (_left != null)
				{
					_left.Measure(buttonWidthSpec, heightMeasureSpec);
					totalButtonsWidth += buttonWidth;
				}
				if (_middle != null)
				{
					_middle.Measure(buttonWidthSpec, heightMeasureSpec);
					totalButtonsWidth += buttonWidth;
				}
				if (_right != null)
				{
					_right.Measure(buttonWidthSpec, heightMeasureSpec);
					totalButtonsWidth += buttonWidth;
				}
				MeasureSpecMode wmode = MeasureSpec.GetMode(widthMeasureSpec);
				int width = MeasureSpec.GetSize(widthMeasureSpec);
				// The view reports the buttons' total width when unconstrained or when that total
				// fits under the limit; otherwise the given size stays.
				if (wmode == MeasureSpecMode.Unspecified || (wmode == MeasureSpecMode.AtMost && totalButtonsWidth < width))
				{
					widthMeasureSpec = MeasureSpec.MakeMeasureSpec(totalButtonsWidth, wmode);
				}
				base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			}
			protected override void OnLayout(bool changed, int l, int t, int r, int b)
			{
				int buttonWidthPattern = ButtonWidth;
				int buttonsTotalWidth = Math.Max(_count, 2) * buttonWidthPattern;
				int width = r - l;
				// When squeezed below the full width, buttons keep their pattern width but their
				// left edges step by width / count, so they overlap, e.g. two buttons of 80 in a
				// width of 60 start at 0 and 30. A single button is laid out at double width.
				int buttonWidth = width < buttonsTotalWidth && (_count > 0) ? width / _count : buttonWidthPattern;
				int x = 0;
				int height = b - t;
				if (_count == 1)
				{
					buttonWidthPattern = buttonWidthPattern + buttonWidthPattern;
				}
				if (_left != null)
				{
					_left.Layout(x, 0, x + buttonWidthPattern, height);
					x += buttonWidth;
				}
				if (_middle != null)
				{
					_middle.Layout(x, 0, x + buttonWidthPattern, height);
					x += buttonWidth;
				}
				if (_right != null)
				{
					_right.Layout(x, 0, x + buttonWidthPattern, height);
				}
			}
			private void OnButtonClick(object sender, EventArgs e)
			{
				var evt = ButtonClicked;
				if (evt != null)
				{
					// Clicks from any other sender are ignored.
					if (sender == _left || sender == _middle || sender == _right)
					{
						ButtonClickedEventArgs args = new ButtonClickedEventArgs()
						{
							PressedButton = sender == _left ? RenvarenButtons.Left : (sender == _middle ? RenvarenButtons.Middle : RenvarenButtons.Right)
						};
						evt(this, args);
					}
				}
			}
		}
	}
}
