/*
 * Shows a detail-view row that holds a value view and a dropdown arrow. A click expands the row to
 * show a picker view beneath them, and the next click collapses it. StartEdit creates the picker
 * and asks for relayout. MeasureItem then sees a new height and runs a ValueAnimator from the old
 * height to the new one. Each animation frame requests layout, so the reported height follows the
 * animated value, while OnLayout places children for the target height held in
 * _lastMeasuredHeight. FinishEdit hands the picker to a posted DestroyViewCommand, and the end of
 * the shrink animation removes and disposes it. PickerHelper draws a label and image into a combo
 * item, and PickerCacheValue holds one item's label and image.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Animation;
using Android.Widget;
using Android.Views;
using Android.Views.Animations;

using Renvaren.UI.MonoDroid.NewDetailView;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class NewDetailItemPicker : NewDetailItem, IPointOutsideView
	{
		private ImageView _dropdownView = null;
		private GradientDrawable _topShadow = null;
		private DestroyViewCommand _destroyView = null;
		private Bitmap _todayButtonImage = null;
		private Bitmap _noneButtonImage = null;
		/// <summary>
		/// Always cast to ValueAnimator where used. It is set only on Honeycomb and later, and it
		/// is non-null only while a height animation is running.
		/// </summary>
		private Java.Lang.Object _heightAnimator = null;
		/// <summary>
		/// Target height of the latest measure. It stays zero until the first measure, so the first
		/// measure never animates.
		/// </summary>
		private int _lastMeasuredHeight = 0;
		private int _heightWithoutPicker = 0;
		/// <summary>
		/// One-shot width override from the internal Measure overload. The next MeasureItem
		/// consumes it and resets it to zero.
		/// </summary>
		private int _pickerMeasureToWidth = 0;
		/// <summary>
		/// Set by StartEdit and cleared at the end of the growing animation, which then calls
		/// PostEnsureVisible once.
		/// </summary>
		private bool _ensureVisible = false;

		public NewDetailItemPicker(Context context) : base(context)
		{
			this.NoneText = Renvaren.UI.Platform.GetLocalizedString("Cmd.None");
			this.ValueView = CreateValueView();
			if (ValueView != null) {
				AddView(ValueView);
			}
			_dropdownView = new ImageView(Context);
			_dropdownView.SetScaleType(ImageView.ScaleType.Center);
			AddView(_dropdownView);
		}

		protected NewDetailItemPicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The animator is removed first so no further update callbacks call RequestLayout. The
		/// pending destroy command is cancelled, and its Dispose removes and disposes any picker it
		/// still holds.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (_heightAnimator != null) {
					RemoveHeightAnimator();
				}
				if (_destroyView != null) {
					RemoveCallbacks(_destroyView);
					_destroyView.Dispose();
					_destroyView = null;
				}
				RemoveShadow();
				if (_dropdownView != null) {
					RemoveView(_dropdownView);
					_dropdownView.Dispose();
					_dropdownView = null;
				}

				if (ValueView != null) {
					DestroyValueView();
				}
				if (Picker != null) {
					DestroyPicker(true);
				}
				_todayButtonImage = null;
				_noneButtonImage = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Loaded lazily and tinted with the editor foreground colour, or 0 without a style. With
		/// no ImageProvider the value stays null and is retried on the next get.
		/// </summary>
		public Bitmap TodayButtonImage {
			get {
				if (_todayButtonImage == null) {
					var imgProvier = BaseForm.ImageProvider;
					if (imgProvier != null) {
						_todayButtonImage = imgProvier.GetImage("Buttons", "Calendar-today.png", ItemStyle != null ? ItemStyle.EditorForegroundColor : 0);
					}
				}
				return _todayButtonImage;
			}
			set {
				_todayButtonImage = value;
			}
		}
		public Bitmap NoneButtonImage {
			get {
				if (_noneButtonImage == null) {
					var imgProvier = BaseForm.ImageProvider;
					if (imgProvier != null) {
						_noneButtonImage = imgProvier.GetImage("Buttons", "Calendar-none-date.png", ItemStyle != null ? ItemStyle.EditorForegroundColor : 0);
					}
				}
				return _noneButtonImage;
			}
			set {
				_noneButtonImage = value;
			}
		}
		#region IPointOutsideView Members
		/// <summary>
		/// Accepts points in this view's bounds widened by slop, for example localX from -10 up to
		/// but not including 110 for a width of 100 and a slop of 10. Otherwise it tests the
		/// picker's bounds, which are in the same local coordinates and can reach outside this view
		/// when a parent item is set.
		/// </summary>
		public bool PointInView(float localX, float localY, float slop) {
			bool result = localX >= -slop && localY >= -slop && localX < Right - Left + slop && localY < Bottom - Top + slop;
			if (!result) {
				View picker = Picker;
				if (picker != null) {
					result = localX >= picker.Left - slop && localX < picker.Right + slop && localY >= picker.Top - slop && localY < picker.Bottom + slop;
				}
			}
			return result;
		}
		#endregion

		#region Measure
		/// <summary>
		/// Stores the picker width and then runs a normal measure. MeasureItem uses the value for
		/// that one pass only.
		/// </summary>
		internal void Measure(int widthMeasureSpec, int heightMeasureSpec, int pickerWidth) {
			_pickerMeasureToWidth = pickerWidth;
			Measure(widthMeasureSpec, heightMeasureSpec);
		}

		/// <summary>
		/// Adds the picker height to the base item height and animates any height change. For
		/// example, with a last height of 50 and a new height of 250, it animates 50→250 over 200
		/// ms, sets WillAnimate to Grow and stores 250, but returns the current animated value
		/// (about 50 at first).
		/// </summary>
		protected override Size MeasureItem(Size size)
		{
			var newSize = base.MeasureItem(size);
			_heightWithoutPicker = newSize.Height;
			if (_pickerMeasureToWidth > 0) {
				size.Width = _pickerMeasureToWidth;
				_pickerMeasureToWidth = 0;
			}
			newSize = MeasurePickerItem(size, newSize);
			// A pending destroy post is cancelled so the old picker stays attached while the row
			// shrinks. OnAnimatorEnd then releases it.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb && _lastMeasuredHeight > 0 && _lastMeasuredHeight != newSize.Height) {
				if (_destroyView != null && _destroyView.View != null) {
					RemoveCallbacks(_destroyView);
				}
				long duration = 200;
				// On reversal mid-animation, the new animation starts from the current animated
				// value. Continuing in the same direction uses the remaining time; reversing uses
				// the time already played. For example, after 80 ms of a grow to 250 that has
				// reached 150, a new target of 50 shrinks from 150 over 80 ms.
				if (_heightAnimator != null) {
					var currentAnim = (ValueAnimator)_heightAnimator;
					_lastMeasuredHeight = (int)currentAnim.AnimatedValue;
					if ((_lastMeasuredHeight < newSize.Height && WillAnimate == WillAnimateType.Grow) || (_lastMeasuredHeight > newSize.Height && WillAnimate == WillAnimateType.Shrink)) {
						duration = currentAnim.Duration - currentAnim.CurrentPlayTime;
					} else {
						duration = currentAnim.CurrentPlayTime;
					}
					RemoveHeightAnimator();
				}
				ValueAnimator heightAnimator = ValueAnimator.OfInt(_lastMeasuredHeight, newSize.Height);
				heightAnimator.SetDuration(Math.Max(0, duration));
				heightAnimator.AnimationEnd += OnAnimatorEnd;
				heightAnimator.Update += OnAnimatorUpdate;
				heightAnimator.Start();

				_heightAnimator = heightAnimator;
				WillAnimate = (_lastMeasuredHeight < newSize.Height) ? WillAnimateType.Grow : WillAnimateType.Shrink;
				_lastMeasuredHeight = newSize.Height;
			}
			// While an animator exists, the reported height is the animated value. Each update
			// requests layout and re-enters here.
			if (_heightAnimator != null) {
				newSize.Height = (int)((ValueAnimator)_heightAnimator).AnimatedValue;
			} else {
				_lastMeasuredHeight = newSize.Height;
			}
			return newSize;
		}

		/// <summary>
		/// The dropdown is measured first and its width reserved, then the value view gets exactly
		/// the rest. For example, with a width of 300 and a dropdown of 40, the value view gets
		/// 260, and 300 is returned. The height is the taller of the two.
		/// </summary>
		protected override Size MeasureEditor(Size size)
		{
			Size dropdownSize = Size.Empty;
			int heightMeasureSpec = MeasureSpec.MakeMeasureSpec(NewDetailItem.MAX_SIZE, MeasureSpecMode.AtMost);
			if (_dropdownView != null && _dropdownView.Visibility != ViewStates.Gone) {
				_dropdownView.Measure(MeasureSpec.MakeMeasureSpec(size.Width, MeasureSpecMode.AtMost), heightMeasureSpec);
				dropdownSize = new Size(_dropdownView.MeasuredWidth, _dropdownView.MeasuredHeight);
				size.Width -= dropdownSize.Width;
			}
			Size valueSize = Size.Empty;
			View valueView = this.ValueView;
			if (valueView != null && valueView.Parent == this) {
				valueView.Measure(MeasureSpec.MakeMeasureSpec(size.Width, MeasureSpecMode.Exactly), heightMeasureSpec);
				valueSize = new Size(size.Width, valueView.MeasuredHeight);
			}
			size.Width += dropdownSize.Width;
			size.Height = Math.Max(dropdownSize.Height, valueSize.Height);
			return size;
		}
		#endregion

		#region Layout
		/// <summary>
		/// The frame height comes from the target height, not the animated one, so children are
		/// placed at their final positions during the animation. The picker takes the bottom first,
		/// then the label and the editor share what remains.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			int left = PaddingLeft;
			int top = PaddingTop;
			Rectangle frame = new Rectangle(left, top, r - l - left - PaddingRight, _lastMeasuredHeight - top - PaddingBottom);
			LayoutPicker(ref frame);
			LayoutLabel(ref frame);
			LayoutEditor(frame);
			_isLaidOut = true;
		}

		public override void Draw(Canvas canvas) {
			base.Draw(canvas);
			if (_topShadow != null) {
				_topShadow.Draw(canvas);
			}
		}
		
		/// <summary>
		/// Cancels the animation, and releases any picker held for deferred destruction at once
		/// instead of waiting for a post or animation end.
		/// </summary>
		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			if (_heightAnimator != null) {
				RemoveHeightAnimator();
			}
			if (_destroyView != null) {
				RemoveCallbacks(_destroyView);
				if (_destroyView.View != null) {
					_destroyView.View = null;
				}
			}
		}

		/// <summary>
		/// The frame is passed by value, so base.LayoutEditor gets the full frame and only the
		/// value view gets the reduced one. With Far alignment the arrow sits at the original left
		/// edge and the value frame moves right. Otherwise the arrow sits at the right edge.
		/// </summary>
		protected override void LayoutEditor(Rectangle frame) 
		{
			base.LayoutEditor(frame);
			if (_dropdownView != null && _dropdownView.Visibility != ViewStates.Gone) {
				bool isRTL = ItemStyle.EditorHorizontalAlignment == ContentAlignment.Far;
				int dropdownWidth = _dropdownView.MeasuredWidth;
				frame.Width -= dropdownWidth;
				frame.X += isRTL ? dropdownWidth : 0;

				int dropdownHeight = _dropdownView.MeasuredHeight;
				int x = isRTL ? frame.Left - dropdownWidth : frame.Right;
				int y = 0;
				// Baseline mode centres the arrow in the bottom minimum-height band. For example,
				// with frame Bottom 60, MinimumItemHeight 48, padding 8+8 and an arrow height of
				// 24, minHeight is 32 and y = 60-32+4 = 32.
				if (AlignLabelToEditorBaseline) {
					int minHeight = MinimumItemHeight - (PaddingTop + PaddingBottom);
					y = frame.Bottom - minHeight + (minHeight - dropdownHeight) / 2;
				} else {
					y = frame.Top + (frame.Height - dropdownHeight) / 2;
				}
				_dropdownView.Layout(x, y, x + dropdownWidth, y + dropdownHeight);
			}
			if (ValueView != null && ValueView.Parent == this) {
				int viewHeight = ValueView.MeasuredHeight;
				int top = frame.Top + ((frame.Height - viewHeight) / 2);
				ValueView.Layout(frame.Left, top, frame.Right, top + viewHeight);
			}
		}

		/// <summary>
		/// The picker is pinned to the bottom of the frame. Without a parent item it spans the
		/// frame width; with one it starts at -Left, the parent's left edge, and uses its measured
		/// width. The frame then shrinks by the picker height plus PaddingBottom. The shadow is a
		/// strip 5 scaled pixels tall along the picker's top, widened by the padding when there is
		/// no parent.
		/// </summary>
		void LayoutPicker(ref Rectangle frame) {
			View picker = Picker;
			if (picker != null) {
				int pickerHeight = picker.MeasuredHeight;
				int pickerTop = frame.Bottom - pickerHeight;
				int left = ParentItem == null ? frame.Left : -Left;
				int right = ParentItem == null ? frame.Right : left + picker.MeasuredWidth;
				picker.Layout(left, pickerTop, right, frame.Bottom);

				frame.Height -= pickerHeight + PaddingBottom;
				if (_topShadow != null) {
					if (ParentItem == null) {
						left -= PaddingLeft;
						right += PaddingRight;
					}
					_topShadow.SetBounds(left, pickerTop, right, pickerTop + Platform.Scale(5));
				}
			}
		}
		#endregion

		#region Touch
		/// <summary>
		/// When the item and its parent are enabled, a click toggles editing based on whether a
		/// picker exists. Otherwise it ends editing in the whole detail view.
		/// </summary>
		protected override void ActiveAreaClicked(System.Drawing.Point location, bool longPress)
		{
			if (DetailView != null) {
				if (IsItemAndParentEnabled) {
					if (Picker == null) {
						StartEdit();
					} else {
						FinishEdit();
					}
				} else {
					DetailView.FinishEdit();
				}
			}
		}
		#endregion

		/// <summary>
		/// Gone, not Invisible, so MeasureEditor and LayoutEditor skip the arrow and the value view
		/// gets the full width.
		/// </summary>
		protected override void UpdateEnabledState()
		{
			base.UpdateEnabledState();
			if (_dropdownView != null) {
				_dropdownView.Visibility = IsItemAndParentEnabled ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		#region Edit
		/// <summary>
		/// Does nothing when disabled. With a parent item, BringToFront lets the expanded picker
		/// draw above sibling rows. The shadow and the 180° arrow turn are applied only if a picker
		/// was actually created. The relayout request leads to MeasureItem, which starts the grow
		/// animation.
		/// </summary>
		public override void StartEdit()
		{
			if (!IsItemAndParentEnabled) {
				return;
			}
			_ensureVisible = true;
			if (ParentItem != null) {
				BringToFront();
			}
			if (Picker == null) {
				CreatePickerView();
			}
			if (Picker != null) {
				if (_topShadow == null) {
					_topShadow = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] {
							unchecked((int)0xFFCCCCCC), 0x00CCCCCC
						});
				}
				if (_dropdownView != null) {
					RotateView(_dropdownView, 180, true);
				}
			}
			OnPropertyChanged(PropertyChangeType.Relayout); // to recalc the size
		}

		/// <summary>
		/// The picker is destroyed deferred, so it stays visible while the row shrinks. Picker
		/// becomes null at once, so the next measure returns the collapsed height.
		/// </summary>
		public override void FinishEdit()
		{
			_ensureVisible = false;
			RemoveShadow();
			if (Picker != null) {
				DestroyPicker(false);
			}
			if (_dropdownView != null) {
				RotateView(_dropdownView, 0, true);
			}
			if (DetailView != null) {
				DetailView.SetSelectedItem(null);
			}
		}
		#endregion

		/// <summary>
		/// Uses the target height, so ensure-visible logic sees the fully expanded size even
		/// mid-animation.
		/// </summary>
		public override Rectangle GetVisibleRect()
		{
			return new Rectangle(Left, Top, Width, _lastMeasuredHeight);
		}

		#region Abstract
		/// <summary>
		/// Called from the base constructor, so overrides run before the derived constructor body.
		/// A null result means no value view is added.
		/// </summary>
		protected virtual View CreateValueView() {
			return null;
		}
		/// <summary>
		/// Assumes ValueView is non-null; Dispose checks this before calling.
		/// </summary>
		protected virtual void DestroyValueView() {
			RemoveView(this.ValueView);
			this.ValueView.Dispose();
			this.ValueView = null;
		}
		/// <summary>
		/// In immediate mode the picker is removed and disposed now, and the parent's clipping is
		/// restored. Otherwise it goes to the reusable command, and assigning View releases any
		/// picker it held before. The post runs on a later loop unless MeasureItem cancels it for a
		/// height animation. In both cases Picker becomes null.
		/// </summary>
		protected virtual void DestroyPicker(bool immediately) { 
			if (immediately) {
				RemoveView(Picker);
				if (ParentItem != null) {
					SetClipping(true);
				}
				Picker.Dispose();
			} else {
				if (_destroyView == null) {
					_destroyView = new DestroyViewCommand();
				} else {
					RemoveCallbacks(_destroyView);
				}
				_destroyView.View = Picker;
				Post(_destroyView);
			}
			Picker = null;
		}
		protected virtual View CreatePicker(bool inline) {
			return null;
		}
		/// <summary>
		/// The space left after the item height caps the picker. For example, with 600 available
		/// and an item of 50, the picker gets at most 550. If it measures 216 and PaddingBottom is
		/// 8, the item becomes 50+224 = 274.
		/// </summary>
		protected virtual Size MeasurePickerItem(Size size, Size newSize) {
			size.Height -= newSize.Height;
			var pickerSize = MeasurePicker(size);
			newSize.Height += pickerSize.Height;
			return newSize;
		}
		/// <summary>
		/// Width is exact and height is at most the given size. PaddingBottom is added to the
		/// result, and Size.Empty is returned without a picker.
		/// </summary>
		protected virtual Size MeasurePicker(Size size) {
			View picker = Picker;
			if (picker != null) {
				picker.Measure(MeasureSpec.MakeMeasureSpec(size.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(size.Height, MeasureSpecMode.AtMost));
				size = new Size(picker.MeasuredWidth, picker.MeasuredHeight);
				size.Height += PaddingBottom;
				return size;
			}
			return Size.Empty;
		}
		#endregion

		/// <summary>
		/// Reloads the arrow whenever the style is applied, so it takes the current editor
		/// foreground colour.
		/// </summary>
		protected override void ApplyStyle()
		{
			base.ApplyStyle();
			SetDropdownImage("Controls", "arrow_down.png");
		}

		#region Properties
		protected internal View Picker { get; set; }

		protected View ValueView { get; set; }

		protected string NoneText { get; set; }

		protected ImageView DropdownView {
			get { return _dropdownView; }
		}
		#endregion

		/// <summary>
		/// Leaves the current image unchanged when there is no provider or the image is not found.
		/// </summary>
		protected void SetDropdownImage(string folder, string name) 
		{
			if (DropdownView != null) {
				var image = BaseForm.ImageProvider != null ? BaseForm.ImageProvider.GetImage(folder, name, ItemStyle != null ? ItemStyle.EditorForegroundColor : 0) : null;
				if (image != null) {
					DropdownView.SetImageBitmap(image);
				};
			}
		}

		internal int LastMeasuredHeight {
			get { return _lastMeasuredHeight; }
		}
		internal int HeightWithoutPicker {
			get { return _heightWithoutPicker; }
		}

		/// <summary>
		/// Inline is true without a parent item or when the parent allows inline editing. With a
		/// parent, the picker gets the item's horizontal padding and clipping is turned off so it
		/// can draw beyond this item's bounds.
		/// </summary>
		void CreatePickerView() {
			bool inline = (ParentItem == null || ParentItem.CanEditInline);
			Picker = CreatePicker(inline);
			if (Picker != null) {
				AddView(Picker);
				if (ParentItem != null) {
					Picker.SetPadding(PaddingLeft, 0, PaddingRight, 0);
					SetClipping(false);
				}
			}
		}

		void RemoveShadow() {
			if (_topShadow != null) {
				_topShadow.Dispose();
				_topShadow = null;
			}
		}

		/// <summary>
		/// With animation on HoneycombMr1 or later, the view property animates over 200 ms.
		/// Otherwise, when animating or before Honeycomb, a RotateAnimation from 0 with FillAfter
		/// keeps the end angle. Without animation on Honeycomb or later, Rotation is set directly.
		/// </summary>
		void RotateView(View view, float degrees, bool animate)
		{
			if (animate || Build.VERSION.SdkInt < BuildVersionCodes.Honeycomb) {
				if (animate && Build.VERSION.SdkInt >= BuildVersionCodes.HoneycombMr1) {
					view.Animate().Rotation(degrees).SetDuration(200);
				} else {
					using (RotateAnimation rotateAnim = new RotateAnimation(0, degrees, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f)) {
						if (animate) {
							rotateAnim.Duration = 200;
						}
						rotateAnim.FillAfter = true;
						view.StartAnimation(rotateAnim);
					}
				}
			} else {
				view.Rotation = degrees;
			}
		}

		/// <summary>
		/// The field is cleared and the handlers detached before Cancel, so the end event raised by
		/// cancelling does not re-enter OnAnimatorEnd.
		/// </summary>
		void RemoveHeightAnimator() {
			var heightAnimator = (ValueAnimator)_heightAnimator;
			_heightAnimator = null;
			heightAnimator.Update -= OnAnimatorUpdate;
			heightAnimator.AnimationEnd -= OnAnimatorEnd;
			heightAnimator.Cancel();
			heightAnimator.Dispose();
			WillAnimate = WillAnimateType.None;
		}

		/// <summary>
		/// Toggles both the parent's child clipping and this view's padding clipping together.
		/// </summary>
		void SetClipping(bool clip) {
			if (ParentItem != null) {
				ParentItem.SetClipChildren(clip);
			}
			SetClipToPadding(clip);
		}

		void OnAnimatorUpdate(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
			RequestLayout();
		}

		/// <summary>
		/// The sender check ignores end events from animators that have already been replaced. A
		/// grow started by StartEdit triggers one ensure-visible. Clearing the command's View
		/// removes and disposes a picker left from FinishEdit.
		/// </summary>
		protected virtual void OnAnimatorEnd(object sender, EventArgs e) {
			if (sender == _heightAnimator) {
				if (_ensureVisible) {
					_ensureVisible = false;
					PostEnsureVisible();
				}
				RemoveHeightAnimator();
				if (_destroyView != null && _destroyView.View != null) {
					_destroyView.View = null;
				}
			}
		}

		/// <summary>
		/// Holds at most one view. Replacing or clearing it detaches the old view from its parent
		/// and disposes it. Run and Dispose both just clear it.
		/// </summary>
		private class DestroyViewCommand : Java.Lang.Object, Java.Lang.IRunnable
		{
			private View _view = null;

			public View View {
				get { return _view; }
				set {
					if (_view != value) {
						if (_view != null) {
							var parent = _view.Parent as ViewGroup;
							if (parent != null) {
								parent.RemoveView(_view);
							}
							_view.Dispose();
						}
						_view = value;
					}
				}
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && View != null) {
					View = null;
				}
				base.Dispose(disposing);
			}
			#region IRunnable implementation
			public void Run()
			{
				if (View != null) {
					View = null;
				}
			}
			#endregion
		}
	}

	public class SelectedIndexChangedEventArgs : EventArgs {
		public int OldIndex { get; set; }
		public int NewIndex { get; set; }
	}

	internal static class PickerHelper {
		#region Static helpers
		/// <summary>
		/// Shrinks proportionally, width first and then height, and never enlarges; integer
		/// division truncates. For example, 200x100 with a max of 50x40 gives h=100*50/200=25,
		/// w=50, so the result is 50x25.
		/// </summary>
		public static Size AdjustImageSize(int w, int h, int maxW, int maxH) {
			if (w > maxW) {
				h = h * maxW / w;
				w = maxW;
			}
			if (h > maxH) {
				w = w * maxH / h;
				h = maxH;
			}
			return new Size(w, h);
		}
		// if paint.TextAlign is Right, then x + w is a the origin of the item
		// assumes vertically centered	
		public static void DrawItem(Canvas canvas, float x, float y, int w, int h, 
			string label, int textHeight, float textBaseline, Bitmap img, ComboBoxImageAlignment imgStyle, 
			int maxImageHeight, int imgBorder, Paint paint, Rect tmpSrcRect, Rect tmpDstRect)
		{
			// The paint's text alignment decides where the image and label go, and the paint is
			// not changed. The image is capped at half the item width and at maxImageHeight, plus
			// the border on each side.
			Paint.Align oldAlign = paint.TextAlign;
			float labelX = x;
			float labelY = y;
			if (imgStyle != ComboBoxImageAlignment.TextOnly && img != null)
			{
				tmpSrcRect.Set(0, 0, img.Width, img.Height);
				Size imgSize = AdjustImageSize(img.Width, img.Height, w / 2, maxImageHeight);
				imgSize.Width += 2 * imgBorder;
				imgSize.Height += 2 * imgBorder;
				int imgX = (int)x;
				int imgY = (int)y;
				// Image only, or no label: the image follows the text alignment horizontally and
				// is centred vertically.
				if (imgStyle == ComboBoxImageAlignment.ImageOnly || string.IsNullOrEmpty(label)) {
					if (oldAlign == Paint.Align.Center) {
						imgX += (w - imgSize.Width) / 2;
					}
					else if (oldAlign == Paint.Align.Right) {
						imgX += w - imgSize.Width;
					}
					imgY += (h - imgSize.Height) / 2;
				}
				// Image - distance - Label
				else if (imgStyle == ComboBoxImageAlignment.Left || imgStyle == ComboBoxImageAlignment.Right) {
					// The text gets the width left after the image, and EllipsizeText writes back
					// its real width. In Center mode with w 200, an image of 40 and textW 100,
					// imgX moves by 30 and labelX is the text's centre at imgX+40+50.
					float textW = w - imgSize.Width;
					label = EllipsizeText(label, ref textW, paint);
					if (imgStyle == ComboBoxImageAlignment.Left) {
						if (oldAlign == Paint.Align.Left) {
							labelX = imgX + imgSize.Width;
						}
						else if (oldAlign == Paint.Align.Center) {
							imgX += (int)((w - imgSize.Width - textW) / 2f);
							labelX = imgX + imgSize.Width + textW / 2f;
						}
						else {
							imgX += w - imgSize.Width - (int)textW;
							labelX += w;
						}
					} else {
						if (oldAlign == Paint.Align.Left) {
							imgX += (int)textW;
						}
						else if (oldAlign == Paint.Align.Center) {
							imgX += (int)((w - imgSize.Width - textW) / 2f + textW);
							labelX = imgX - textW / 2f;
						}
						else {
							imgX += w - imgSize.Width;
							labelX = imgX;
						}
					}
					labelY += (h - textHeight) / 2;
					imgY += (h - imgSize.Height) / 2;
				}
				// Image
				// ---------
				// Label
				else if (imgStyle == ComboBoxImageAlignment.Top || imgStyle == ComboBoxImageAlignment.Bottom) {
					// Stacked layout: with Left or Right alignment, the image and the text are
					// each centred within the wider of the two, then that block is aligned.
					float textW = w;
					label = EllipsizeText(label, ref textW, paint);
					int minW = (int)Math.Max(textW, imgSize.Width);
					if (oldAlign == Paint.Align.Left) {
						imgX += (minW - imgSize.Width) / 2;
						labelX += (minW - textW) / 2f;
					}
					else if (oldAlign == Paint.Align.Center) {
						imgX += (w - imgSize.Width) / 2;
						labelX += w / 2;
					}
					else if (oldAlign == Paint.Align.Right) {
						imgX += w - imgSize.Width - (minW - imgSize.Width) / 2;
						labelX += w - (minW - textW) / 2f;
					}
					// Centres the combined image and text block vertically. Top puts the label
					// below the image, and Bottom puts the image below the text.
					int dy = (h - textHeight - imgSize.Height) / 2;
					imgY += dy;
					labelY += dy;
					if (imgStyle == ComboBoxImageAlignment.Top) {
						labelY += imgSize.Height;
					}
					else {
						imgY += textHeight;
					}
				}
				// The border insets the drawn bitmap inside the box reserved for it.
				tmpDstRect.Set(imgX + imgBorder, imgY + imgBorder, imgX + imgSize.Width - imgBorder, imgY + imgSize.Height - imgBorder);
				canvas.DrawBitmap(img, tmpSrcRect, tmpDstRect, paint);
			}
			else if (!string.IsNullOrEmpty(label)) {
				float textW = w;
				label = EllipsizeText(label, ref textW, paint);
				if (oldAlign == Paint.Align.Center) {
					labelX += w / 2;
				}
				else if (oldAlign == Paint.Align.Right) {
					labelX += w;
				}
				labelY += (h - textHeight) / 2;
			}
			// labelY is the text's top, so the baseline offset is added. The label is skipped for
			// ImageOnly.
			if (imgStyle != ComboBoxImageAlignment.ImageOnly && !string.IsNullOrEmpty(label)) {
				canvas.DrawText(label, labelX, labelY + textBaseline, paint);
			}
		}
		/// <summary>
		/// Text that fits is returned with width set to its measured width. Otherwise it is cut to
		/// fit width minus the ellipsis and ends with the ellipsis. For example, with a width of
		/// 100 and an ellipsis of 10, about 90 of text is kept. If even the ellipsis does not fit,
		/// it returns an empty string with width 0.
		/// </summary>
		static string EllipsizeText(string text, ref float width, Paint paint) 
		{
			float[] widths = new float[] { width };
			var chars = paint.BreakText(text, true, width, widths);
			if (chars < text.Length) {
				string ellipsis = "…";
				float ellipsisWidth = paint.MeasureText(ellipsis);
				if (ellipsisWidth < width) {
					chars = paint.BreakText(text, true, width - ellipsisWidth, widths);
					text = text.Substring(0, chars).TrimEnd() + ellipsis; // ellipsize
					widths[0] += ellipsisWidth;
				} else {
					text = string.Empty;
					widths[0] = 0;
				}
			}
			width = widths[0];
			return text;
		}
		#endregion
	}

	/// <summary>
	/// Label is never null: assigning null stores an empty string.
	/// </summary>
	internal struct PickerCacheValue {
		string _label;

		public int Index;
		public string Label {
			get { return _label; }
			set { _label = value != null ? value : string.Empty; }
		}
		public Bitmap Image;
	}
}
