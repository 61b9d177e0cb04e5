/*
 * Builds a detail-form row that edits a boolean through a toggle, with an optional label showing
 * the text for the current state. The constructor first tries a tinted SwitchCompat; if building
 * it throws, it falls back to a plain CheckBox that uses provider images when they exist. Measure
 * and layout place the toggle and the label inside the editor frame according to the style's
 * horizontal alignment, and Center hides the label. SetValue pushes stored values into the toggle
 * with change handling suppressed, while a user toggle ends other edits and then stores the value
 * as an editor value; both paths refresh the label.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Content.Res;
using Android.Support.V7.Widget;
using Android.Support.V7.Graphics.Drawable;
using Android.Widget;
using Android.Views;
using Android.Text;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Color = Android.Graphics.Color;
using Point = System.Drawing.Point;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class NewDetailItemCheckBox : NewDetailItem, IDetailItemCheckBox
	{
		/// <summary>
		/// Holds either the SwitchCompat or the CheckBox fallback; typing it as CompoundButton lets
		/// all later code treat both the same way.
		/// </summary>
		private CompoundButton _checkBox;
		private TextView _valueLabel;

		public NewDetailItemCheckBox (Context context)
			: base (context)
		{
			try
			{
				SwitchCompat checkBox = new SwitchCompat (context);
				checkBox.Gravity = GravityFlags.Center;
				checkBox.Focusable = true;

				// The scale is the ratio of the platform's ScreenDensity to the display's
				// DensityDpi, so equal values give 1 and leave the switch unscaled.
				float scale = (float)Renvaren.UI.Platform.Instance.ScreenDensity / (float)context.Resources.DisplayMetrics.DensityDpi;
				checkBox.ScaleX = scale;
				checkBox.ScaleY = scale;
				int padding = Platform.Scale (3);
				int rightPadding = padding;
				// ScaleX and ScaleY change only drawing, not the measured size, so an enlarged
				// switch gets extra right padding. For example, padding 6 at scale 1.5 gives
				// (int)9 * 2 = 18.
				if (scale > 1)
				{
					rightPadding = (int)(rightPadding * scale) * 2;
				}
				checkBox.SetPadding (padding, 0, rightPadding, 0);

				Drawable drawable = checkBox.TrackDrawable;
				// A ColorStateList takes the first state set that matches: disabled, then checked,
				// and the empty set matches anything else. The track colours are made mostly
				// transparent by SetAlpha.
				ColorStateList tint = new ColorStateList (
					new int[][]
					{
						new int[] { -Android.Resource.Attribute.StateEnabled },
						new int[] { Android.Resource.Attribute.StateChecked },
						new int[0]
					}, new int[] {
						SetAlpha ((int)Design.AppColors.FormItemDisabled, 0x10),
						SetAlpha ((int)Design.AppColors.FormItemLink, 0x30),
						SetAlpha ((int)Design.AppColors.FormItemForeground, 0x30),
					});
				// The wrapper re-tints the original drawable on every state change, so the colour
				// follows enabled and checked state.
				checkBox.TrackDrawable = new SwitchDrawableWrapper (drawable, tint);
				drawable = checkBox.ThumbDrawable;
				tint = new ColorStateList (
					new int[][]
					{
						new int[] { -Android.Resource.Attribute.StateEnabled },
						new int[] { Android.Resource.Attribute.StateChecked },
						new int[0]
					}, new int[] {
						(int)Design.AppColors.FormItemDisabled,
						(int)Design.AppColors.FormItemLink,
						(int)Design.AppColors.FormItemForeground,
					});
				checkBox.ThumbDrawable = new SwitchDrawableWrapper (drawable, tint);

				_checkBox = checkBox;
			}
			catch { }
			// An exception anywhere in the switch setup leaves _checkBox null, because it is
			// assigned last, and that selects this fallback.
			if (_checkBox == null)
			{
				CheckBox checkBox = new CheckBox (context);
				checkBox.Gravity = GravityFlags.Center;
				checkBox.Focusable = true;

				IImageProvider provider = BaseForm.ImageProvider;
				if (provider != null)
				{
					Bitmap cb = provider.GetImage ("Controls", "CheckBox.png", ImageFormat.NoChange);
					// Custom images are used only when both the unchecked and checked bitmaps
					// exist; otherwise the CheckBox keeps its default look.
					if (cb != null)
					{
						Bitmap cbChecked = provider.GetImage ("Controls", "CheckBoxChecked.png", ImageFormat.NoChange);
						if (cbChecked != null)
						{
							StateListDrawable states = new StateListDrawable ();
							// Order matters because StateListDrawable uses the first match:
							// enabled+checked, then enabled, then checked (which can now only be
							// disabled), then an empty catch-all for disabled and unchecked.
							states.AddState (new int[] { Android.Resource.Attribute.StateEnabled, Android.Resource.Attribute.StateChecked },
								new BitmapDrawable (context.Resources, cbChecked));
							states.AddState (new int[] { Android.Resource.Attribute.StateEnabled },
								new BitmapDrawable (context.Resources, cb));

							Bitmap cbCheckedDisabled = provider.GetImage ("Controls", "CheckBoxCheckedDisable.png", ImageFormat.NoChange);
							if (cbCheckedDisabled != null)
							{
								states.AddState (new int[] { Android.Resource.Attribute.StateChecked },
									new BitmapDrawable (context.Resources, cbCheckedDisabled));
							}
							Bitmap cbDisabled = provider.GetImage ("Controls", "CheckBoxDisable.png", ImageFormat.NoChange);
							if (cbDisabled != null)
							{
								states.AddState (new int[] { },
									new BitmapDrawable (context.Resources, cbDisabled));
							}

							checkBox.SetButtonDrawable (states);
							checkBox.SetBackgroundColor (Color.Transparent);
							checkBox.SetPadding (states.IntrinsicWidth, 0, 0, 0);
						}
					}
				}
				_checkBox = checkBox;
			}
			// The handler is attached after either branch, so both kinds of toggle report changes
			// the same way.
			_checkBox.CheckedChange += OnCheckedChange;
			AddView (_checkBox);

			_valueLabel = new TextView (context);
			_valueLabel.Ellipsize = Android.Text.TextUtils.TruncateAt.End;
			_valueLabel.SetLines (1);
			AddView (_valueLabel);
		}

		protected NewDetailItemCheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Unhooks the handler before disposing the toggle, then detaches and disposes both
		/// children; the null checks make a repeated call skip them.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				if (this._checkBox != null)
				{
					this._checkBox.CheckedChange -= OnCheckedChange;
					RemoveView (_checkBox);
					this._checkBox.Dispose ();
					this._checkBox = null;
				}
				if (this._valueLabel != null)
				{
					RemoveView (_valueLabel);
					this._valueLabel.Dispose ();
					this._valueLabel = null;
				}
			}
			base.Dispose (disposing);
		}

		private string _textChecked;
		public string TextChecked
		{
			get { return _textChecked; }
			set
			{
				// A new text reaches the label only if it matches the current state; otherwise it
				// appears on the next toggle through UpdateValueLabelText.
				if (_textChecked != value)
				{
					_textChecked = value;
					if (_checkBox.Checked)
					{
						_valueLabel.Text = _textChecked;
					}
				}
			}
		}

		private string _textUnchecked;
		public string TextUnchecked
		{
			get { return _textUnchecked; }
			set
			{
				if (_textUnchecked != value)
				{
					_textUnchecked = value;
					if (!_checkBox.Checked)
					{
						_valueLabel.Text = _textUnchecked;
					}
				}
			}
		}

		/// <summary>
		/// The toggle's height is reduced for a shrunk switch, because measurement ignores scale;
		/// for example, 48 at scale 0.5 gives 24. The label gets the width the toggle leaves, and
		/// the row height is the larger of the two.
		/// </summary>
		protected override Size MeasureEditor (Size size)
		{
			int hSpec = View.MeasureSpec.MakeMeasureSpec (MAX_SIZE, MeasureSpecMode.AtMost);
			_checkBox.Measure (View.MeasureSpec.MakeMeasureSpec (size.Width, MeasureSpecMode.AtMost), hSpec);
			int height = _checkBox.MeasuredHeight;
			if (_checkBox is SwitchCompat)
			{
				float scale = _checkBox.ScaleY;
				if (scale < 1)
				{
					height = (int)(height * scale);
				}
			}

			if (_valueLabel.Visibility != ViewStates.Gone)
			{
				_valueLabel.Measure (View.MeasureSpec.MakeMeasureSpec (size.Width - _checkBox.MeasuredWidth, MeasureSpecMode.AtMost), hSpec);
				size.Height = Math.Max (height, _valueLabel.MeasuredHeight);
			}
			else
			{
				size.Height = height;
			}

			return size;
		}

		/// <summary>
		/// By default the toggle sits at the left and the label at the right edge; Near swaps them
		/// and Center centres the toggle. Both are centred vertically; for example, frame top 10
		/// and height 50 with a 30-high toggle gives top 20.
		/// </summary>
		protected override void LayoutEditor (Rectangle frame)
		{
			base.LayoutEditor (frame);

			int checkBoxWidth = _checkBox.MeasuredWidth;
			int checkBoxHeight = _checkBox.MeasuredHeight;
			int checkBoxLeft = frame.Left;
			int checkBoxTop = frame.Top + (frame.Height - checkBoxHeight) / 2;

			bool valueLabelVisible = _valueLabel.Visibility != ViewStates.Gone;
			int valueLabelWidth = valueLabelVisible ? _valueLabel.MeasuredWidth : 0;
			int valueLabelHeight = valueLabelVisible ? _valueLabel.MeasuredHeight : 0;
			int valueLabelLeft = frame.Right - valueLabelWidth;
			int valueLabelTop = frame.Top + (frame.Height - valueLabelHeight) / 2;

			switch (ItemStyle.EditorHorizontalAlignment)
			{
				case ContentAlignment.Near:
					// Near puts the label on the left and the switch on the right.
					checkBoxLeft = frame.Right - checkBoxWidth;
					valueLabelLeft = frame.Left;
					break;
				case ContentAlignment.Center:
					checkBoxLeft = frame.Left + (frame.Width - checkBoxWidth) / 2;
					break;
			}
			_checkBox.Layout (checkBoxLeft, checkBoxTop, checkBoxLeft + checkBoxWidth, checkBoxTop + checkBoxHeight);
			if (valueLabelVisible)
			{
				_valueLabel.Layout (valueLabelLeft, valueLabelTop, valueLabelLeft + valueLabelWidth, valueLabelTop + valueLabelHeight);
			}
		}

		protected override void ActiveAreaClicked (Point location, bool longPress)
		{
			if (IsItemAndParentEnabled)
			{
				// Flipping Checked raises OnCheckedChange, which stores the new value.
				_checkBox.Checked = !_checkBox.Checked;
			}
			else if (DetailView != null)
			{
				// A disabled row only ends the detail view's current edit.
				DetailView.FinishEdit ();
			}
		}

		protected override void ApplyStyle ()
		{
			base.ApplyStyle ();
			// Center alignment hides the label, and only a visible label gets its style and text.
			ViewStates visibility = ItemStyle.EditorHorizontalAlignment == ContentAlignment.Center ? ViewStates.Gone : ViewStates.Visible;
			_valueLabel.Visibility = visibility;
			if (visibility != ViewStates.Gone)
			{
				UpdateTextViewStyle (_valueLabel);
				UpdateValueLabelText ();
			}
		}

		protected override void UpdateEnabledState ()
		{
			base.UpdateEnabledState ();
			UpdateTextViewColor (_valueLabel);
			_valueLabel.Enabled = IsItemAndParentEnabled;
			_checkBox.Enabled = IsItemAndParentEnabled;
		}

		private bool _ignoreValueChanged = false;
		protected override bool SetValue (object value, bool editorValue)
		{
			bool success = base.SetValue (value, editorValue);
			// For outside values, or when the base rejects the value, the toggle is reset to the
			// stored Value (null means false). The flag stops OnCheckedChange from feeding this
			// back into SetValue.
			if (!editorValue || !success)
			{
				_ignoreValueChanged = true;
				_checkBox.Checked = Value != null ? (bool)Value : false;
				_ignoreValueChanged = false;
			}
			return success;
		}

		private void OnCheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			// Only user-driven changes end other edits and store the value; the label is refreshed
			// in both cases.
			if (!_ignoreValueChanged)
			{
				if (DetailView != null)
				{
					DetailView.FinishEdit ();
				}
				SetValue (_checkBox.Checked, true);
			}
			UpdateValueLabelText ();
		}

		private void UpdateValueLabelText ()
		{
			if (_valueLabel.Visibility != ViewStates.Gone)
			{
				_valueLabel.Text = _checkBox.Checked ? TextChecked : TextUnchecked;
				// New text may change the label's size, so the item reports a layout change.
				if (_valueLabel.IsLayoutRequested)
				{
					OnItemLayoutChanged ();
				}
			}
		}

		/// <summary>
		/// Replaces the top (alpha) byte and keeps RGB; for example, 0xFF336699 with 0x30 gives
		/// 0x30336699.
		/// </summary>
		private static int SetAlpha (int color, byte alpha)
		{
			return (color & 0x00FFFFFF) | (alpha << 24);
		}

		/// <summary>
		/// DrawableWrapper that applies a colour from a ColorStateList as a SrcIn filter, so the
		/// tint replaces the wrapped drawable's colours while keeping its alpha shape.
		/// _currentColor starts at 0, which is transparent.
		/// </summary>
		private class SwitchDrawableWrapper : DrawableWrapper
		{
			private ColorStateList _tintStateList;
			private int _currentColor;

			public SwitchDrawableWrapper (Drawable drawable, ColorStateList tintStateList) : base(drawable)
			{
				_tintStateList = tintStateList;
			}

			public override bool IsStateful
			{
				get
				{
					// Reporting stateful when the tint list is stateful makes SetState reach this
					// wrapper even if the wrapped drawable is not stateful.
					return _tintStateList != null && _tintStateList.IsStateful || base.IsStateful;
				}
			}

			public override bool SetState (int[] stateSet)
			{
				var changed = base.SetState (stateSet);
				// The tint is evaluated even when the base reports no change, and a changed tint
				// alone also asks for a redraw.
				changed = UpdateTint (stateSet) || changed;
				return changed;
			}

			private bool UpdateTint (int[] state)
			{
				if (_tintStateList != null)
				{
					// The current colour is the fallback for unmatched states; a transparent
					// result clears the filter instead of tinting.
					var color = _tintStateList.GetColorForState (state, new Color (_currentColor));
					if (color != _currentColor)
					{
						if (color != Color.Transparent)
						{
							SetColorFilter (new Color (color), PorterDuff.Mode.SrcIn);
						}
						else
						{
							ClearColorFilter ();
						}
						_currentColor = color;

						return true;
					}
				}
				return false;
			}
		}
	}
}
