/*
 * Shows a web page beneath a native header view and a native tab-bar footer, both child views that
 * are repositioned on scroll to stay in view. To keep them off the content, body padding is set
 * through JavaScript, with native heights divided by the current zoom scale. Scale updates come
 * from the web view client until a JavaScript bridge is created, then from the bridge or, with
 * HandleScaleChanges, from a page resize callback. Padding scripts run only after the bridge
 * reports the document loaded. Drags past the touch slop are taken over unless a scrollable
 * element lies under the finger.
 */
using System;
using System.Drawing;
using System.IO;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Renvaren.UI.MonoDroid.Forms.Tools;
using static Renvaren.UI.MonoDroid.DocumentView;
using Point = System.Drawing.Point;

namespace Renvaren.UI.MonoDroid
{
	public class WebViewImpl : WebViewEx, IWebView2, IViewEx
	{
	    /// <summary>
	    /// -1 means no Down has been recorded, which makes the Move branch do nothing.
	    /// </summary>
	    private int _activePointerId = -1;
	    private View _headerView;
		private JSBridge _jsBridge;
		private WebViewClientEx _webViewClient;
		private WebChromeClient _webChromeClient;
        /// <summary>
        /// Last zoom scale, used to turn native pixel heights into page padding.
        /// </summary>
        float _scale;
        TabBar _footerView;
		private bool _visible = true;
		private readonly int _touchSlop;
		/// <summary>
		/// Set by the bridge's DocumentLoaded and cleared by Load; both padding setters do nothing
		/// while it is false.
		/// </summary>
		private bool _loaded;
	    private Point _lastMotionPos;
	    /// <summary>
	    /// True from a Down until the first move past the slop, so the scrollable-child lookup runs
	    /// at most once per gesture.
	    /// </summary>
	    private bool _checkScrollableChild;
	    
        /// <summary>
        /// Last padding values sent to the page, used to skip resending the same script.
        /// </summary>
        private int _topPadding;
		private int _bottomPadding;

		public WebViewImpl (Context context)
			: base (context)
		{
            _scale = Scale;
            // Before API 19 the resize-callback route is used for scale changes.
            // CreateJavascriptBridge reads this value once, so changing it afterwards does not
            // rewire an existing bridge.
            HandleScaleChanges = (int)Android.OS.Build.VERSION.SdkInt < 19;

		    Visibility = ViewStates.Visible;
            
            // set web view settings
			Settings.JavaScriptEnabled = true;

			// setup client and event handlers
			_webViewClient = new WebViewClientEx ();
			_webViewClient.ScaleChanged += OnScaleChanged;
			SetWebViewClient (_webViewClient);

			SetWebChromeClient (_webChromeClient = new WebChromeClientEx ());

			ViewConfiguration configuration = ViewConfiguration.Get (context);
			// Smallest movement in pixels that counts as a drag on this device.
			_touchSlop = configuration.ScaledTouchSlop;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected WebViewImpl (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				RemoveHeaderView ();
				Destroy ();

				// Bridge handlers are removed and its WebView reference cleared before the bridge
				// itself is disposed further down.
				if (_jsBridge != null)
				{
					_jsBridge.WebView = null;
					_jsBridge.ScaleChanged -= OnScaleChanged;
					_jsBridge.DocumentLoaded -= OnDocumentLoaded;
				}

				if (_webViewClient != null) {
					_webViewClient.ScaleChanged -= OnScaleChanged;
					_webViewClient.Dispose ();
					_webViewClient = null;
				}
				if (_webChromeClient != null) {
					_webChromeClient.Dispose ();
					_webChromeClient = null;
				}
				if (_jsBridge != null) {
					_jsBridge.Dispose ();
					_jsBridge = null;
				}
				if (_footerView != null) {
					_footerView.ItemSelected -= OnFooterViewItemSelected;
					RemoveView (_footerView);
					_footerView.Dispose ();
					_footerView = null;
				}
			}
			base.Dispose (disposing);
		}

		private void RemoveHeaderView()
		{
			if (_headerView != null)
			{
				RemoveView(_headerView);
				_headerView.Dispose();
				_headerView = null;
			}
		}

	    protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int height = MeasureSpec.GetSize(heightMeasureSpec);

			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

			// If the header would fill the whole height, it is measured again with the largest
			// size a MeasureSpec can hold, so it can report its full natural height.
			if (_headerView != null && _headerView.MeasuredHeight >= height)
            {
                int heightMeasureSpec2 = MeasureSpec.MakeMeasureSpec ((1 << 30) - 1, MeasureSpecMode.AtMost);
                _headerView.Measure (widthMeasureSpec, heightMeasureSpec2);
            }
		}

	    protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
	    {
	        base.OnScrollChanged(l, t, oldl, oldt);

	        int scrollX = ScrollX;
	        // Keeps the header at the visible left edge while leaving it at top 0, so it scrolls
	        // away vertically with the content.
	        if (_headerView != null && _headerView.Left != scrollX)
	        {
	            _headerView.Layout(scrollX, 0, scrollX + _headerView.MeasuredWidth, _headerView.MeasuredHeight);
	        }

            if (_footerView != null)
            {
                int top = ScrollY, height = Height;
                // Pins the footer to the bottom of the visible area; for example, ScrollY 500,
                // Height 800 and a 60 px footer place it from 1240 to 1300.
                _footerView.Layout(scrollX, top + height - _footerView.MeasuredHeight, scrollX + _footerView.MeasuredWidth, top + height);
            }
	    }

	    protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
		    base.OnLayout(changed, l, t, r, b);

		    int width = r - l;
			int headerViewHeight = 0, footerViewHeight = 0;
			int scrollX = ScrollX;
			if (_headerView != null)
			{
                headerViewHeight = _headerView.MeasuredHeight;
                _headerView.Layout(scrollX, 0, scrollX+width, headerViewHeight);
            }

            if (_footerView != null)
            {
                int top = ScrollY, height = Height;
                footerViewHeight = _footerView.MeasuredHeight;
                _footerView.Layout(scrollX, top + height - footerViewHeight, scrollX + _footerView.MeasuredWidth, top + height);
            }

			// Heights are turned into page pixels and rounded up; for example, a 121 px header at
			// scale 2 gives 61 px of top padding.
			if (_jsBridge != null && _jsBridge.IsDocumentLoaded)
			{
                SetTopPadding((int)Math.Ceiling(headerViewHeight / _scale));
                SetBottomPadding((int)Math.Ceiling(footerViewHeight / _scale));
			}
		}

	    /// <summary>
	    /// A Down records the start point and pointer. A Move past the slop on either axis
	    /// intercepts unless a scrollable child lies under the touch, looked up in content
	    /// coordinates.
	    /// </summary>
	    public override bool OnInterceptTouchEvent(MotionEvent ev)
	    {
	        bool result = base.OnInterceptTouchEvent(ev);
	        if (!result)
	        {
	            switch (ev.ActionMasked)
	            {
	                case MotionEventActions.Down:
	                {
	                    _lastMotionPos = new Point((int) ev.GetX(), (int) ev.GetY());
	                    _activePointerId = ev.GetPointerId(0);

	                    _checkScrollableChild = true;
                        break;
	                }

	                case MotionEventActions.Move:
	                {
                        int pointerId = _activePointerId;
	                    if (pointerId != -1)
	                    {
	                        int pointerIndex = ev.FindPointerIndex(pointerId);
	                        if (pointerIndex != -1)
	                        {
	                            int x = (int)ev.GetX(pointerIndex);
	                            int xDiff = Math.Abs(x - _lastMotionPos.X);

	                            int y = (int)ev.GetY(pointerIndex);
	                            int yDiff = Math.Abs(y - _lastMotionPos.Y);

	                            if (xDiff > _touchSlop || yDiff > _touchSlop)
	                            {
	                                if (!_checkScrollableChild || !ScrollView.FindScrollableChild(this, x + ScrollX, y + ScrollY))
	                                {
	                                    result = true;

	                                    // A copy of the move, turned into a Down, goes to this
	                                    // view's own touch handling so its drag starts from the
	                                    // current point.
	                                    using (MotionEvent tmpEvent = MotionEvent.Obtain(ev))
	                                    {
	                                        tmpEvent.Action = MotionEventActions.Down;
	                                        OnTouchEvent(tmpEvent);
	                                        tmpEvent.Recycle();
	                                    }

	                                    IViewParent parent = Parent;
	                                    // Stops ancestors from intercepting the rest of the
	                                    // gesture.
	                                    parent?.RequestDisallowInterceptTouchEvent(true);
	                                }
	                                // After the first over-slop move the lookup is not repeated,
	                                // so a later over-slop move intercepts even if the first one
	                                // did not.
	                                _checkScrollableChild = false;
	                            }
	                        }
	                    }
	                    break;
	                }
	            }
	        }
	        return result;
		}

	    private void OnDocumentLoaded (object sender, EventArgs args)
	    {
            // Cached paddings are reset so the next layout resends any non-zero padding to the new
            // document.
            _topPadding = 0;
            _bottomPadding = 0;
            _loaded = true;

            // The layout pass runs OnLayout, which pushes header and footer padding once the
            // bridge reports the document loaded.
            RequestLayout();

	        if (HandleScaleChanges)
	        {
	            // Sends page resize events to the __WebView_OnWindowResize callback registered in
	            // CreateJavascriptBridge, which leads to UpdatePadding.
	            _jsBridge.InvokeScript("window.onresize = function(){MobileCRM.bridge.command('__WebView_OnWindowResize',null);}", null);
	        }
	    }

	    void OnScaleChanged(object sender, WebViewClientEx.WebViewScaleChangedArgs e)
        {
	        UpdatePadding(e.NewScale);
		}

	    void OnHtmlWindowResize(string data, Action<string> s, Action<string> f)
        {
	        UpdatePadding(Scale);
		}

	    /// <summary>
	    /// Recomputes padding only on a real scale change, from the views' measured heights; for
	    /// example, a 90 px footer at scale 1.5 becomes 60 px.
	    /// </summary>
	    private void UpdatePadding(float scale)
	    {
	        if (_scale != scale)
	        {
                _scale = scale;
                if (_headerView != null)
                    SetTopPadding ((int)Math.Ceiling(_headerView.MeasuredHeight / scale));
                if (_footerView != null)
                    SetBottomPadding ((int)Math.Ceiling(_footerView.MeasuredHeight / scale));
            }
	    }

        void SetTopPadding(int padding)
        {
            if (_loaded && padding != _topPadding)
            {
                _topPadding = padding;

                string script = @"document.getElementsByTagName('body')[0].style.paddingTop='" + padding + "px'";
                // EvaluateJavascript needs API 19 (KitKat); older versions run the script through
                // a javascript: URL.
                if ((int) Android.OS.Build.VERSION.SdkInt >= (int) Android.OS.BuildVersionCodes.Kitkat)
                {
                    // eval script
                    EvaluateJavascript(script, null);
                }
                else
                {
                    LoadUrl("javascript:" + script);
		    	}
			}
		}

        void SetBottomPadding(int padding)
        {
            if (_loaded && padding != _bottomPadding)
            {
                _bottomPadding = padding;

                string script = @"document.getElementsByTagName('body')[0].style.paddingBottom='" + padding + "px'";
                if ((int) Android.OS.Build.VERSION.SdkInt >= (int) Android.OS.BuildVersionCodes.Kitkat)
                {
                    // eval script
                    EvaluateJavascript(script, null);
                }
                else
                {
                    LoadUrl("javascript:" + script);
                }
            }
        }

        void OnFooterViewItemSelected(object sender, EventArgs e)
        {
            // Reports the tab bar's selected index; the sender must be the TabBar.
            ToolbarClicked?.Invoke(this, new WebViewToolbarClickEventArgs {Index = ((TabBar)sender).SelectedIndex});
		}

		public void Load (string fileName, string mimeType, Stream input)
		{
            // Padding updates stop until the new document reports loaded. FixFileUrl adjusts
            // fileName before it is loaded.
            _loaded = false;

            FixFileUrl (ref fileName);
            LoadUrl(fileName);
		}

	    /// <summary>
	    /// Creates the bridge on the first call and returns the same instance afterwards. The scale
	    /// source depends on HandleScaleChanges at that moment, and page script sees the bridge as
	    /// CrmBridge.
	    /// </summary>
	    public IJavascriptBridge CreateJavascriptBridge()
        {
            if (_jsBridge == null)
            {
                _jsBridge = new JSBridge(Form) { WebView = this };
                if (HandleScaleChanges)
                    _jsBridge.RegisterCallback ("__WebView_OnWindowResize", OnHtmlWindowResize);
                else
                    _jsBridge.ScaleChanged += OnScaleChanged;
                AddJavascriptInterface(_jsBridge, "CrmBridge");

                _jsBridge.DocumentLoaded += OnDocumentLoaded;
                
                // no need for this anymore
                if (_webViewClient != null)
                {
                    _webViewClient.ScaleChanged -= OnScaleChanged;
                    _webViewClient.Dispose();
                    _webViewClient = null;
                }
            }
            return _jsBridge;
        }

		#region IWebView

        public IView HeaderView
		{
            get => (IView)_headerView;
            set
            {
                // The previous header is only removed from the view tree; Dispose disposes
                // whichever header is current at that time.
                if (_headerView != null)
                    RemoveView(_headerView);
                _headerView = (View)value;
                if (_headerView != null)
                {
                    // Index 0 puts the header first among the children, and AddViewInLayout skips
                    // the layout request that AddView would make.
                    using (var lp = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent))
                        AddViewInLayout(_headerView, 0, lp);
                }
			}
		}

		public void Clear ()
		{
		}

		public int AddToolbarItem (string name, string label)
		{
			if (_footerView == null) {
				_footerView = new TabBar (Context);
				// White with alpha 178 of 255, so the page shows through the footer.
				_footerView.SetBackgroundColor(new Android.Graphics.Color(255, 255, 255, 178));

				_footerView.ForeColor = Design.AppColors.TabSelForeground;
				_footerView.ItemSelected += OnFooterViewItemSelected;

			    AddView (_footerView, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
			}

			var tab = _footerView.AddTab (label, name);
			// Returns the tab's position in the bar, for use with ShowToolbarItem.
			return _footerView.Items.IndexOf (tab);
		}

		public void ShowToolbarItem (int index, bool visible)
		{
			// Needs AddToolbarItem to have run first, since ClearToolbarItems sets the footer to
			// null. Visibility here maps to the tab's Enabled state.
			_footerView.Items[index].Enabled = visible;
		}

		public void ClearToolbarItems ()
		{
			if (_footerView != null) {
				_footerView.ItemSelected -= OnFooterViewItemSelected;
				RemoveView (_footerView);
				_footerView.Dispose ();
				_footerView = null;
			}
		}

		public event EventHandler<WebViewToolbarClickEventArgs> ToolbarClicked;

        public string Name { get; set; }

        public string Label { get; set; }

		#endregion

		#region IView
		public bool IsVisible
		{
			get => _visible;
            set
			{
				// Only tracks a flag and raises VisibilityChanged on a real change; the Android
				// Visibility is not touched here.
				if (_visible != value)
				{
					_visible = value;

				    VisibilityChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler VisibilityChanged;

		#endregion
		public IForm Form { get; set; }

	    public bool HandleScaleChanges { get; set; }
    }
}
