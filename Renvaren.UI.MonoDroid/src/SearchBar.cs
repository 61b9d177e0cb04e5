/*
 * A single-line, rounded search field that raises Changed with a ChangeType when the text changes,
 * focus is gained, the editor action fires or a barcode is scanned. Each Draw refreshes a button
 * image at the right edge and records where it was drawn: a clear image while there is text, or a
 * barcode image when UseBarcodeButton is set and barcode navigation is inactive. OnTouchEvent
 * checks touch-ups against that rectangle to clear the text or start a scan. The scanner is
 * fetched on first use, and its result fills the text and activates barcode navigation.
 */
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Graphics.Drawables;
using Android.Util;
using System;


namespace Renvaren.UI.MonoDroid
{
	public class SearchBar : ClearableEditText
	{
		/// <summary>
		/// Fetched on the first barcode tap and subscribed to ScanCompleted once; it stays null if
		/// Platform.GetService returns none.
		/// </summary>
		protected IBarcodeScanner m_scanner;

		public event EventHandler<SearchBarChangedEventArgs> Changed;

		public SearchBar(Android.Content.Context context, Android.Views.InputMethods.ImeAction imeAction = Android.Views.InputMethods.ImeAction.Done)
			: base(context)
		{
			this.Id = 1;
			this.SetTextSize(ComplexUnitType.Px, Platform.Scale(14));
			this.Focusable = true;
			this.FocusableInTouchMode = true;

			int radius = Platform.Scale(3);
	
			// The eight radii are the x and y radius of each corner, all 3 scaled units.
			using (ShapeDrawable shape = new ShapeDrawable(new RoundRectShape(new float [] {radius, radius, radius, radius, radius, radius, radius, radius}, null, null)))
			{
				shape.Paint.Color = Design.AppColors.SearchBackground;
				SetBackgroundDrawable(shape);
			}

			SetTextColor(Design.AppColors.SearchSelForeground);
			SetHintTextColor(Design.AppColors.SearchForeground);
			this.SetTypeface(FontFactory.Default, Android.Graphics.TypefaceStyle.Normal);
            
			this.RemoveCursorDrawable();

			int rightmargin = Platform.Scale(12);

			SetPadding(rightmargin, 0, rightmargin, 0);

			var imgProv = BaseForm.ImageProvider;
			if (imgProv != null)
			{
				var image = imgProv.GetImage("Controls", "SearchBarIcon", (int)Design.AppColors.SearchForeground);
				if (image != null)
				{
					using (BitmapDrawable searchIconDrawable = new BitmapDrawable(image))
					{
						// SetCompoundDrawables uses the drawable's existing bounds, so they are
						// set to the bitmap size first.
						searchIconDrawable.SetBounds(0,0, image.Width, image.Height);
                        SetCompoundDrawables(searchIconDrawable, null, null, null);
					}
				}
			}

			this.SetSingleLine();

			this.TextChanged += OnTextChanged;
			this.ImeOptions = imeAction;		

			this.EditorAction += this.OnEditorAction;
		}

		protected SearchBar(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The handlers are removed before Text is cleared, so clearing raises no Changed event.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.TextChanged -= OnTextChanged;
				this.EditorAction -= this.OnEditorAction;
				this.Text = "";
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lets any SearchBar act as the input-connection proxy for this one.
		/// </summary>
		public override bool CheckInputConnectionProxy(View view)
		{
			if (view is SearchBar)
				return true;

			return base.CheckInputConnectionProxy(view);
		}

		/// <summary>
		/// Gaining focus reports EditingStarted; losing it only hides the soft keyboard if it is
		/// active for this view, and EditingEnded comes from the editor action instead.
		/// </summary>
		protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
			if (gainFocus)
			{
				OnSearchBarChanged(ChangeType.EditingStarted);
			}
			else
			{
				Android.Views.InputMethods.InputMethodManager imm = (Android.Views.InputMethods.InputMethodManager)base.Context.GetSystemService(Android.Content.Context.InputMethodService);
				if (imm.InvokeIsActive(this))
				{
					imm.HideSoftInputFromWindow(this.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
				}
			}
		}

		void OnTextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			OnSearchBarChanged(ChangeType.TextChanged);
		}

		void OnEditorAction(object sender, Android.Widget.TextView.EditorActionEventArgs args)
		{
			// Fires for the configured IME action, or for any key event whose action is Down or
			// whose key is Enter.
			if (args.ActionId == this.ImeOptions ||
				(args.Event != null && (args.Event.Action == KeyEventActions.Down || args.Event.KeyCode == Android.Views.Keycode.Enter)))
			{
				View view = sender as View;
				if (view != null)
				{
					view.ClearFocus();
					var imm = (Android.Views.InputMethods.InputMethodManager)base.Context.GetSystemService(Android.Content.Context.InputMethodService);
					imm.HideSoftInputFromWindow(view.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
				}

				OnSearchBarChanged(ChangeType.EditingEnded);
			}
		}

		void OnSearchBarChanged(ChangeType type)
		{
			if (Changed != null)
				Changed(this, new SearchBarChangedEventArgs(type));
		}

		/// <summary>
		/// Set by Draw in view coordinates; it keeps its last value when no bitmap is drawn, so
		/// OnTouchEvent also switches on ButtonImageState.
		/// </summary>
		protected Rect ButtonImageRectangle
		{
			get;
			set;
		}

		protected Bitmap ButtonImageBitmap
		{
			get;
			set;
		}

		protected ButtonImageStateEnum ButtonImageState
		{
			get;
			set;
		}

		public bool UseBarcodeButton
		{
			get;
			set;
		}

		public enum ButtonImageStateEnum
		{
			DEFAULT, 
			CLEAR,
			BARCODE,
		}

		/// <summary>
		/// Maps the state to an image; with no image provider the button image is null.
		/// </summary>
		protected void RefreshButtonBitmap()
		{
			IImageProvider imgProv = BaseForm.ImageProvider;
			if (imgProv == null)
			{
				this.ButtonImageBitmap = null;
				return;
			}

			switch (ButtonImageState)
			{
				case ButtonImageStateEnum.BARCODE:
					this.ButtonImageBitmap = imgProv.GetImage("DetailView", "Barcode", 0);
					break;

				case ButtonImageStateEnum.CLEAR:
					this.ButtonImageBitmap = imgProv.GetImage("Search", "clear_off", 0);
					break;

				default:
				case ButtonImageStateEnum.DEFAULT:
					this.ButtonImageBitmap = null;
					break;
			}
		}

		/// <summary>
		/// Text takes priority (CLEAR), then the barcode button if it is enabled and barcode
		/// navigation is inactive, and otherwise DEFAULT.
		/// </summary>
		protected void RefreshButtonState()
		{
			if (!string.IsNullOrEmpty(Text))
				ButtonImageState = ButtonImageStateEnum.CLEAR;
			else if (!NavigationUtil.Instance.BarcodeNavMode.IsActive && UseBarcodeButton)
				ButtonImageState = ButtonImageStateEnum.BARCODE;
			else
				ButtonImageState = ButtonImageStateEnum.DEFAULT;

			RefreshButtonBitmap();
		}

		/// <summary>
		/// Skips the refresh while the clear button already applies, so the clear image is not
		/// fetched again on every draw.
		/// </summary>
		protected void RefreshButton()
		{
			if (ButtonImageState == ButtonImageStateEnum.CLEAR && !string.IsNullOrEmpty(Text))
				return;

			RefreshButtonState();
		}

		/// <summary>
		/// Refreshes the button on every draw and skips drawing it when the clip is 5 pixels wide
		/// or less. The bitmap is right-aligned and centred vertically: a 40-pixel clip and a
		/// 24-pixel bitmap give bih = 8.
		/// </summary>
		public override void Draw(Canvas canvas)
		{
			base.Draw(canvas);

			RefreshButton();
			
			if (this.ButtonImageBitmap != null && canvas.ClipBounds.Right - canvas.ClipBounds.Left > 5)
			{
				Rect clipRectange = canvas.ClipBounds;
				int biw = this.ButtonImageBitmap.Width;
				int bih = (clipRectange.Height() - this.ButtonImageBitmap.Height) / 2;

				canvas.DrawBitmap(this.ButtonImageBitmap, clipRectange.Right - biw, clipRectange.Top + bih, null);
				// Records the hit area in view coordinates for OnTouchEvent; its height is the
				// bitmap's, at the drawn position.
				this.ButtonImageRectangle = new Rect(
																				clipRectange.Right - biw - this.ScrollX,
																				clipRectange.Top + bih - this.ScrollY,
																				clipRectange.Right - this.ScrollX,
																				clipRectange.Top + bih + this.ButtonImageBitmap.Height - this.ScrollY);

			}
		}

		/// <summary>
		/// Uses only the first barcode; any exception from the update or the event handlers is
		/// swallowed.
		/// </summary>
		protected void ItemScanCompleted(object sender, ScanCompletedEventArgs args)
		{
			try
			{
				if (args.Barcodes != null && args.Barcodes.Length > 0)
				{
					this.Text = args.Barcodes[0];
					NavigationUtil.Instance.BarcodeNavMode.Activate(args.Barcodes[0]);
					if (this.Changed != null)
						this.Changed(this, new SearchBarChangedEventArgs(ChangeType.BarCodeScanned));
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only a touch-up inside the button rectangle is handled here; everything else goes to the
		/// base class, and every event is reported as consumed.
		/// </summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			if ((e.Action & MotionEventActions.Mask) == MotionEventActions.Up)
			{
				int touchPosX = (int)e.GetX();
				int touchPosY = (int)e.GetY();

				if (
					this.ButtonImageRectangle != null &&
					touchPosX >= this.ButtonImageRectangle.Left && touchPosX < this.ButtonImageRectangle.Right &&
					touchPosY >= this.ButtonImageRectangle.Top && touchPosY < this.ButtonImageRectangle.Bottom
					)
				{

					switch (this.ButtonImageState)
					{
						case ButtonImageStateEnum.BARCODE:
						{
							if (m_scanner == null)
							{
								m_scanner = Renvaren.UI.Platform.GetService<IBarcodeScanner>();
								if (m_scanner != null)
									m_scanner.ScanCompleted += ItemScanCompleted;
							}

							// Repeats the conditions of RefreshButtonState, which may have changed
							// since the state was set at the last draw.
							if (!NavigationUtil.Instance.BarcodeNavMode.IsActive &&
								this.UseBarcodeButton &&
								m_scanner != null)
							{
								m_scanner.StartScan();
							}
							break;
						}

						case ButtonImageStateEnum.CLEAR:
						{
							// Clearing ends barcode navigation and re-enables the field.
							this.Text = "";
							NavigationUtil.Instance.BarcodeNavMode.Deactivate();
							this.Enabled = true;

							break;
						}

						default:
						case ButtonImageStateEnum.DEFAULT:
								base.OnTouchEvent(e);
							break;
					}
				}
				else
				{
					base.OnTouchEvent(e);
				}
			}
			else
			{
				base.OnTouchEvent(e);
			}

			return true;
		}

		public enum ChangeType
		{
			TextChanged,
			EditingStarted,
			EditingEnded,
			BarCodeScanned
		}

		public class SearchBarChangedEventArgs : EventArgs
		{
			public SearchBarChangedEventArgs(ChangeType type)
			{
				Type = type;
			}
			public ChangeType Type { get; private set; }
		}
	}
}
