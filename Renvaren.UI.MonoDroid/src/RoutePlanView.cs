/*
 * Hosts a map, a web view and a small overview strip, and lays them out in one of two arrangements
 * chosen from the view's width. In tablet mode the map and web view sit side by side. Otherwise
 * the map fills the screen, and the web view either slides up under the strip or is hidden,
 * leaving the strip at the bottom. Collapse state, editor height and tablet mode are stored in
 * fields and only applied in OnLayout, so changes take effect through RequestLayout. Flings and
 * taps on the strip call back into the parent to toggle collapse.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using LorvoBex = Renvaren.UI;

namespace Renvaren.UI.MonoDroid
{
	public class RoutePlanView : ViewGroupEx, IRoutePlanView
	{
		public IForm Form { get { return this.form; } }

		public RoutePlanView(Context context, BaseForm form)
			: base(context)
		{
			this.form = form;

			this.mapView = new MapView(LorvoBex.MapProvider.Default, context)
			{
				Form = form,
				Name = "RoutePlanMap",
				Label = string.Empty,
			};

			// The cast requires the form to return a WebViewImpl for IWebView; any other type
			// throws InvalidCastException here.
			this.iFrameView = (WebViewImpl)form.CreateView(typeof(IWebView), "MyRoute", string.Empty);
			this.iFrameView.SetPadding(0, 0, 0, 0);

			this.overview = new Overview(this)
			{
				Visibility = ViewStates.Gone,
			};

			this.AddView(this.mapView);
			this.AddView(this.iFrameView);
			this.AddView(this.overview);
			// BringToFront moves a child to the end of the draw order. Calling it on the strip and
			// then on the web view puts the web view on top, the strip above the map, and the map
			// at the bottom.
			this.overview.BringToFront();
			this.iFrameView.BringToFront();
			// Re-raises the map's caption/filter change as this view's own event; the handler is
			// detached in Dispose.
			this.mapView.CaptionFilterGroupChanged += OnCaptionFilterGroupChanged;
		}

		/// <summary>
		/// Constructor used when the runtime wraps an existing Java object; fields stay null, which
		/// the null checks in Dispose allow for.
		/// </summary>
		protected RoutePlanView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.overview != null)
				{
					this.RemoveView(this.overview);
					this.overview.Dispose();
					this.overview = null;
				}

				if(this.mapView != null)
				{
					// Detached before the map is disposed, so the map no longer holds a delegate
					// pointing at this view.
					this.mapView.CaptionFilterGroupChanged -= OnCaptionFilterGroupChanged;
					this.RemoveView(this.mapView);
					this.mapView.Dispose();
					this.mapView = null;
				}

				if(this.iFrameView != null)
				{
					this.RemoveView(this.iFrameView);
					this.iFrameView.Dispose();
					this.iFrameView = null;
				}
			}

			base.Dispose(disposing);
		}

		public IMapView MapView { get { return this.mapView; } }
		public IWebView2 IFrameView { get { return this.iFrameView; } }
		public string OverviewText
		{
			get { return this.overview.Text; }
			set { this.overview.Text = value; }
		}

		/// <summary>
		/// Collapses the web view and leaves edit mode; SetEditMode(false) restores any saved
		/// header and requests the layout.
		/// </summary>
		public void Reset()
		{
			this.iFrameCollapsed = true;
			this.SetEditMode(false, 0);
		}

		/// <summary>
		/// Entering edit mode detaches the web view's header and keeps it, stores the editor height
		/// that OnLayout uses to cap the web view, and expands it. Leaving edit mode reattaches the
		/// saved header.
		/// </summary>
		public void SetEditMode(bool editMode, int editorHeight)
		{
			if(editMode)
			{
				if(this.iFrameView.HeaderView != null)
				{
					this.iFrameHeaderView = this.iFrameView.HeaderView;
					this.iFrameView.HeaderView = null;
				}

				this.editorHeight = editorHeight;
				this.iFrameCollapsed = false;
				// A web view that was never laid out has no frame, so it is placed at the
				// bottom-right corner at its measured size as a starting point.
				if(this.iFrameView.Height <= 0)
				{
					int w = this.Width, h = this.Height;
					this.iFrameView.Layout(w - this.iFrameView.MeasuredWidth, h - this.iFrameView.MeasuredHeight, w, h);  // for initial IFrame collapse animation
				}
			}
			else
			{
				if(this.iFrameHeaderView != null)
				{
					this.iFrameView.HeaderView = this.iFrameHeaderView;
					this.iFrameView.RequestLayout();
				}
				this.editorHeight = 0;
			}
			this.RefreshIFramePos();
		}

		/// <summary>
		/// Derived from the stored height, so SetEditMode(true, 0) still reports false.
		/// </summary>
		public bool EditMode { get { return this.editorHeight > 0; } }
		public bool IFrameCollapsed
		{
			get
			{
				return this.iFrameCollapsed;
			}
			set
			{
				if(value != this.iFrameCollapsed)
				{
					this.iFrameCollapsed = value;
					// In tablet mode the value is only stored; the side-by-side layout ignores it.
					if(!this.isTabletMode)
						this.RefreshIFramePos();
				}
			}
		}

		public bool IsTabletMode { get { return this.isTabletMode; } }
		public event EventHandler TabletModeChanged;
		void OnTabletModeChanged() { var h = this.TabletModeChanged; if(h != null) h(this, EventArgs.Empty); }

		public string Caption { get { return this.mapView == null ? null : this.mapView.Caption; } }
		public event EventHandler CaptionFilterGroupChanged;
		public FilterGroup FilterGroup { get { return this.mapView == null ? null : this.mapView.FilterGroup; } }

		public void RaiseFilterChanged()
		{
			if(this.mapView != null)
				this.mapView.RaiseFilterChanged();
		}

		void OnCaptionFilterGroupChanged(object sender, EventArgs e)
		{
			var h = this.CaptionFilterGroupChanged; if(h != null) h(this, EventArgs.Empty);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// Children get exact sizes taken from the specs before the base class measures this
			// view.
			this.MeasureSubviews(View.MeasureSpec.GetSize(widthMeasureSpec), View.MeasureSpec.GetSize(heightMeasureSpec));
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		void MeasureSubviews(int w, int h)
		{
			if(this.isTabletMode)
			{
				// For w = 1000 the map gets floor(1000 * 0.55) = 550 and the web view gets the
				// remaining 450.
				int mapW = (int)Math.Floor(w * RelativeMapWidth);
				this.mapView.Measure(View.MeasureSpec.MakeMeasureSpec(mapW, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(h, MeasureSpecMode.Exactly));
				this.iFrameView.Measure(View.MeasureSpec.MakeMeasureSpec(w - mapW, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(h, MeasureSpecMode.Exactly));
			}
			else
			{
				// The map and web view share the height left above the strip; the strip gets
				// exactly OverviewHeight.
				int mapH = h - OverviewHeight;
				this.mapView.Measure(View.MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(mapH, MeasureSpecMode.Exactly));
				this.iFrameView.Measure(View.MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(mapH, MeasureSpecMode.Exactly));
				this.overview.Measure(View.MeasureSpec.MakeMeasureSpec(w, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(OverviewHeight, MeasureSpecMode.Exactly));
			}
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int w = r - l, h = b - t;
			l = 0;
			if(this.isTabletMode)
			{
				this.overview.Visibility = ViewStates.Gone;
				this.iFrameView.Visibility = ViewStates.Visible;
				// The assignment inside the call makes l the map's right edge, where the web view
				// starts.
				this.mapView.Layout(0, 0, l = this.mapView.MeasuredWidth, h);
				this.iFrameView.Layout(l, 0, w, h);
			}
			else
			{
				this.overview.Collapsed = this.iFrameCollapsed;
				this.overview.Visibility = ViewStates.Visible;
				// When expanded, the map is shifted up by the strip height.
				int y = this.iFrameCollapsed ? 0 : -OverviewHeight;
				this.mapView.Layout(0, y, this.mapView.MeasuredWidth, y + this.mapView.MeasuredHeight);

				if(this.iFrameCollapsed)
				{
					this.overview.Layout(0, h - this.overview.MeasuredHeight, this.overview.MeasuredWidth, h);
					this.iFrameView.Visibility = ViewStates.Gone;
					return;
				}

				int iFrameH = h - OverviewHeight;
				if(this.editorHeight > 0)
				{
					// If h = 1000 and OverviewHeight is 96, iFrameH starts at 904. With
					// editorHeight 300 and Scale 2, editingH = 600 < 904, so iFrameH becomes 600.
					// That gives y = 400, the web view starts at 400, and the strip occupies 304
					// to 400.
					int editingH = (int)(this.editorHeight * this.iFrameView.Scale);
					if(editingH < iFrameH)
						iFrameH = editingH;
				}

				y = h - iFrameH;
				// The web view keeps its measured height, so when capped by the editor it extends
				// past the bottom edge and only its top iFrameH pixels are visible.
				this.iFrameView.Layout(0, y, this.iFrameView.MeasuredWidth, y + this.iFrameView.MeasuredHeight);
				this.overview.Layout(0, y - OverviewHeight, w, y);
				this.iFrameView.Visibility = ViewStates.Visible;
			}
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);
			// Tablet mode applies when the web view's 45% share of the width exceeds
			// Platform.Scale(360).
			bool tabletMode = w * (1 - RelativeMapWidth) > Platform.Scale(360);
			// The layouted flag forces the first size change through, even though isTabletMode
			// starts false.
			if(tabletMode != this.isTabletMode || !this.layouted)
			{
				this.isTabletMode = tabletMode;
				this.layouted = true;
				this.RefreshIFramePos();
				// Re-measures at once with the new mode, so the next OnLayout uses sizes that
				// match it. The event is posted to run after the current pass rather than during
				// it.
				this.MeasureSubviews(w, h);
				this.Post(OnTabletModeChanged);
			}
		}

		void OnSwipe(int direction)
		{
			// direction is a vertical pixel delta, negative for an upward move. An upward fling
			// expands, a downward fling collapses, and 0 from a tap toggles from either state.
			if((this.iFrameCollapsed && direction <= 0) || (!this.iFrameCollapsed && direction >= 0))
			{
				this.iFrameCollapsed = !this.iFrameCollapsed;
				this.RefreshIFramePos();
			}
		}

		void RefreshIFramePos()
		{
			// actual positioning is done in OnLayout
			this.RequestLayout(); // invokes OnLayout
		}

		#region data members

		MapView mapView;
		WebViewImpl iFrameView;
		IView iFrameHeaderView;
		Overview overview;
		bool isTabletMode;
		bool layouted;
		int editorHeight;
		BaseForm form;

		private const double RelativeMapWidth = 0.55f;

		bool iFrameCollapsed = true;
		static readonly int OverviewHeight = Platform.Scale(48);

		#endregion

		/// <summary>
		/// The strip is a text view that draws an arrow icon in its right padding and turns flings
		/// and taps into collapse toggles.
		/// </summary>
		class Overview : TextView, Android.Views.GestureDetector.IOnGestureListener
		{
			RoutePlanView rpView;
			GestureDetector gestureDetector;
			int flingThreshold;
			bool collapsed;
			Paint paint;

			Bitmap Icon
			{
				get { return BaseForm.ImageProvider.GetImage("Controls", this.collapsed ? "arrow_up.png" : "arrow_down.png", this.collapsed ? 0 : -1); }
			}

			public bool Collapsed
			{
				get { return this.collapsed; }
				set
				{
					if(value != this.collapsed)
					{
						this.collapsed = value;
						// Collapsed shows dark text on white. Expanded uses a half-transparent
						// black background and hides the text.
						this.SetBackgroundColor(this.collapsed ? Color.White : halfTransparentColor);
						this.SetTextColor(this.collapsed ? Color.DarkGray : Color.Transparent);
						this.Invalidate();
					}
				}
			}

			static readonly int padding = Platform.Scale(5);
			static readonly Color halfTransparentColor = Color.Argb(128, 0, 0, 0);
			const int fontSize = 14;

			public Overview(RoutePlanView rpView)
				: base(rpView.Context)
			{
				this.SetTextColor(Color.DarkGray);
				this.rpView = rpView;
				this.paint = new Paint();
				this.gestureDetector = new GestureDetector(this.Context, this);
				ViewConfiguration vc = ViewConfiguration.Get(this.Context);
				// Flings shorter than twice the touch slop are ignored.
				this.flingThreshold = 2 * vc.ScaledTouchSlop;

				// The right padding reserves room for the icon plus margins, so the text never
				// runs under the arrow drawn in Draw.
				this.SetPadding(padding, padding, this.Icon.Width + 2 * padding, padding);
				this.SetTextSize(ComplexUnitType.Px, Platform.Scale(fontSize));
				// The collapsed field starts false, so this assignment runs the setter and applies
				// the initial colors.
				this.Collapsed = true;
			}

			protected override void Dispose(bool disposing)
			{
				if(disposing)
				{
					if(this.paint != null)
					{
						this.paint.Dispose();
						this.paint = null;
					}

					if(this.gestureDetector != null)
					{
						this.gestureDetector.Dispose();
						this.gestureDetector = null;
					}
				}

				base.Dispose(disposing);
			}

			public override void Draw(Canvas canvas)
			{
				base.Draw(canvas);

				// The paint is null after disposal, and then the icon is skipped.
				if(this.paint != null)
				{
					Bitmap icon = this.Icon;
					int left = this.Width - padding - icon.Width;
					canvas.DrawBitmap(icon, left, (this.Height - icon.Height) / 2, this.paint);
				}
			}

			public override bool OnTouchEvent(MotionEvent e)
			{
				if(this.gestureDetector != null)
					this.gestureDetector.OnTouchEvent(e);
				// Returning true claims the whole touch sequence, so the detector receives every
				// move and up event it needs to recognise a fling.
				return true;
			}

			public bool OnDown(MotionEvent e)
			{
				return false;
			}

			public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
			{
				// A positive dy means the finger moved down.
				int dy = (int)e2.GetY() - (int)e1.GetY();
				if(Math.Abs(dy) < this.flingThreshold)
					return false;
				this.rpView.OnSwipe(dy);
				return true;
			}

			public void OnLongPress(MotionEvent e)
			{
			}

			public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
			{
				return false;
			}

			public void OnShowPress(MotionEvent e)
			{
			}

			public bool OnSingleTapUp(MotionEvent e)
			{
				// Passing 0 meets both conditions in OnSwipe, so a tap toggles the collapse state.
				this.rpView.OnSwipe(0);
				return true;
			}
		}
	}
}
