/*
 * Provides a detail-form row that edits a decimal through a single-line EditText. A nested key
 * listener limits typing to digits, an optional minus sign and one decimal separator, caps the
 * fraction length and rejects text above Maximum; the outer class keeps Minimum, Maximum and
 * DecimalPlaces synchronised with it. On focus gain a posted runnable shows the raw number
 * selected. On focus loss edited text goes through SetValue, which converts, clamps and handles
 * null, and the text is reformatted with DisplayFormat. _doNotUpdateValue and _edited together
 * decide whether a focus loss commits the text.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Runtime;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Color = Android.Graphics.Color;
using Rectangle = System.Drawing.Rectangle;
using Point = System.Drawing.Point;
using Java.Lang;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
	public class NewDetailItemNumeric : NewDetailItem, IDetailItemNumeric
	{
		private EditText _editor;
		private DigitsKeyListenerEx _keyListener;

		public NewDetailItemNumeric (Context context)
			: base (context)
		{
			_editor = new EditText (context);
			_editor.SetBackgroundDrawable (null);
			_editor.SetPadding (0, 0, 0, 0);
			_editor.Hint = Renvaren.UI.Platform.GetLocalizedString ("Cmd.None");
			_editor.SetSingleLine ();
			_editor.RemoveCursorDrawable ();

			_editor.ImeOptions = ImeAction.Next;
			_editor.FocusChange += OnEditorFocusChange;
			_editor.EditorAction += OnEditorAction;
			_editor.TextChanged += OnEditorTextChanged;
			AddView (_editor);

			// The listener starts with the defaults (0, decimal.MaxValue, 2 places); the property
			// setters keep it in step afterwards.
			_keyListener = new DigitsKeyListenerEx ();
			_keyListener.Minimum = this.Minimum;
			_keyListener.Maximum = this.Maximum;
			_keyListener.DecimalPlaces = this.DecimalPlaces;
			_editor.KeyListener = _keyListener;
		}

		protected NewDetailItemNumeric (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The pending runnable is cancelled first so it cannot run against the disposed editor,
		/// and the editor drops the listener before the listener is disposed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				if (_setPureValueAndSelectAll != null)
				{
					this.RemoveCallbacks (_setPureValueAndSelectAll);
					_setPureValueAndSelectAll.Dispose ();
					_setPureValueAndSelectAll = null;
				}
				if (_editor != null)
				{
					_editor.FocusChange -= OnEditorFocusChange;
					_editor.EditorAction -= OnEditorAction;
					_editor.TextChanged -= OnEditorTextChanged;
					_editor.KeyListener = null;
					RemoveView (_editor);
					_editor.Dispose ();
					_editor = null;
				}
				if (_keyListener != null)
				{
					_keyListener.Dispose ();
					_keyListener = null;
				}
			}
			base.Dispose (disposing);
		}

		private decimal _minimum = 0;
		public decimal Minimum
		{
			get { return _minimum; }
			set
			{
				if (_minimum != value)
				{
					_minimum = value;
					// Keeps Minimum <= Maximum by moving the other bound; for example, with
					// Maximum 5, setting Minimum to 10 makes Maximum 10 too.
					if (_maximum < _minimum)
					{
						_maximum = _minimum;
						_keyListener.Maximum = _maximum;
					}
					_keyListener.Minimum = _minimum;
				}
			}
		}

		private decimal _maximum = decimal.MaxValue;
		public decimal Maximum
		{
			get { return _maximum; }
			set
			{
				if (_maximum != value)
				{
					_maximum = value;
					// Mirror of the Minimum setter: a Maximum below Minimum drags Minimum down to
					// it.
					if (_minimum > _maximum)
					{
						_minimum = _maximum;
						_keyListener.Minimum = _minimum;
					}
					_keyListener.Maximum = _maximum;
				}
			}
		}

		public decimal Increment
		{
			get;
			set;
		}

		public bool UpDownVisible
		{
			get;
			set;
		}

		private int _decimalPlaces = 2;
		public int DecimalPlaces
		{
			get { return _decimalPlaces; }
			set
			{
				if (_decimalPlaces != value)
				{
					_decimalPlaces = value;
					_keyListener.DecimalPlaces = _decimalPlaces;
					// The displayed text is rebuilt because a default format shows exactly
					// DecimalPlaces digits.
					UpdateEditorText (DisplayFormat);
				}
			}
		}

		private string _displayFormat = "{0}";
		public string DisplayFormat
		{
			get { return _displayFormat; }
			set
			{
				// Null or empty becomes "{0}", which UpdateEditorText expands to a fixed-decimals
				// format.
				if (string.IsNullOrEmpty (value))
				{
					value = "{0}";
				}
				if (_displayFormat != value)
				{
					_displayFormat = value;
					UpdateEditorText (DisplayFormat);
				}
			}
		}

		public override bool OnInterceptTouchEvent (MotionEvent ev)
		{
			// While the editor is disabled, touches inside its bounds are intercepted by this row
			// instead of reaching the EditText.
			if (!_editor.Enabled)
			{
				int x = (int)ev.GetX ();
				if (x >= _editor.Left && x < _editor.Right)
				{
					int y = (int)ev.GetY ();
					if (y >= _editor.Top && y < _editor.Bottom)
					{
						return true;
					}
				}
			}
			return base.OnInterceptTouchEvent (ev);
		}

		protected override void OnDetachedFromWindow ()
		{
			base.OnDetachedFromWindow ();
			// Drops a pending select-all runnable so it does not run after the view leaves the
			// window.
			if (_setPureValueAndSelectAll != null)
			{
				this.RemoveCallbacks (_setPureValueAndSelectAll);
			}
		}

		public override bool HasKeyboardInput
		{
			get { return true; }
		}

		protected override Size MeasureEditor (Size size)
		{
			// The editor takes exactly the given width; only its height is measured freely.
			_editor.Measure (View.MeasureSpec.MakeMeasureSpec (size.Width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec (MAX_SIZE, MeasureSpecMode.AtMost));
			size.Height = _editor.MeasuredHeight;
			return size;
		}

		protected override void LayoutEditor (Rectangle frame)
		{
			base.LayoutEditor (frame);

			int height = _editor.MeasuredHeight;
			int editorTop = frame.Top + (frame.Height - height) / 2;
			_editor.Layout (frame.Left, editorTop, frame.Right, editorTop + height);
		}

		protected override void ActiveAreaClicked (Point location, bool longPress)
		{
			if (IsItemAndParentEnabled)
			{
				StartEdit ();
			}
			else if (DetailView != null)
			{
				DetailView.FinishEdit ();
			}
		}

		protected override void ApplyStyle ()
		{
			base.ApplyStyle ();
			UpdateTextViewStyle (_editor);
		}

		protected override void UpdateEnabledState ()
		{
			base.UpdateEnabledState ();
			bool enabled = IsItemAndParentEnabled;
			_editor.Enabled = enabled;
			_editor.Focusable = enabled;
			_editor.FocusableInTouchMode = enabled;
			UpdateTextViewColor (_editor);
		}

		protected override bool SetValue (object value, bool editorValue)
		{
			try
			{
				// Conversion of the incoming value. A null for a non-nullable item becomes 0 if
				// the range includes zero, otherwise Minimum (a range of 5..10 gives 5). A
				// nullable null stays null.
				decimal decimalValue = this.Minimum;
				if (value == null)
				{
					if (!IsNullable)
					{
						if (this.Minimum > 0 || this.Maximum < 0)
						{
							decimalValue = this.Minimum;
						}
						else
						{
							decimalValue = 0;
						}
					}
				}
				else
				{
					string svalue = value as string;
					// A lone separator typed by the user counts as 0 instead of failing
					// conversion.
					if (svalue != null && (svalue.Equals(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
						|| svalue.Equals(System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator)
						|| svalue.Equals(".") || svalue.Equals(",")))
					{
						decimalValue = 0;
					}
					else
					{
						decimalValue = Convert.ToDecimal(value);
					}
				}
				// Only editor values are clamped to [Minimum, Maximum]; values from outside pass
				// through unclamped.
				if (editorValue)
				{
					if (decimalValue < Minimum)
					{
						decimalValue = Minimum;
					}
					else if (decimalValue > Maximum)
					{
						decimalValue = Maximum;
					}
				}
				if (!IsNullable || value != null)
				{
					value = decimalValue;
				}
			}
			catch
			{
			}
			// If conversion throws, the catch leaves value unchanged and the base receives the
			// original object.
			bool success = base.SetValue (value, editorValue);
			if (!editorValue || !success)
			{
				UpdateEditorText (DisplayFormat);
			}
			return success;
		}

		public override void StartEdit ()
		{
			// Focus and the soft keyboard are requested only when the editor is not already
			// focused.
			if (!_editor.HasFocus)
			{
				_editor.RequestFocus ();
				InputMethodManager manager = (InputMethodManager)_editor.Context.GetSystemService (Context.InputMethodService);
				manager.ShowSoftInput (_editor, 0);
			}
		}

		public override void FinishEdit ()
		{
			if (_editor.HasFocus)
			{
				_editor.ClearFocus ();
			}
		}

		private void UpdateEditorText (string format)
		{
			string text = null;
			if (Value != null)
			{
				// The default format expands to fixed decimals; for example, with 2 places it
				// becomes "{0:0.00}", so 3.5 shows "3.50". A null Value gives empty text, so the
				// hint shows.
				if (string.IsNullOrEmpty (format) || format == "{0}")
				{
					format = "{0:0.";
					for (int i = 0; i < DecimalPlaces; i++)
					{
						format += "0";
					}
					format += "}";
				}
				text = string.Format (format, Value);
			}
			_editor.Text = text;
		}

		/// <summary>
		/// NumberKeyListener that enforces the numeric rules while typing. A null return keeps the
		/// input unchanged, and EMPTY rejects it. The separator is static and is resolved once from
		/// the current culture; a separator longer than one character falls back to '.'.
		/// </summary>
		internal class DigitsKeyListenerEx : NumberKeyListener
		{
			private static readonly new Java.Lang.String EMPTY = new Java.Lang.String ("");
			private static char _decimalSeperator = '\0';

			private char[] _accepted;
			private decimal _minimum;

			public decimal Minimum
			{
				get { return _minimum; }
				set
				{
					if (_minimum != value)
					{
						// The accepted set only changes when Minimum crosses zero, since that
						// decides whether '-' is allowed.
						bool negativeChanged = (_minimum < 0 && value >= 0) || (_minimum >= 0 && value < 0);
						_minimum = value;
						if (negativeChanged)
						{
							UpdateAcceptedChars ();
						}
					}
				}
			}

			public decimal Maximum
			{
				get;
				set;
			}

			private int _decimalPlaces;
			public int DecimalPlaces
			{
				get { return _decimalPlaces; }
				set
				{
					if (_decimalPlaces != value)
					{
						// The separator is accepted only when DecimalPlaces > 0, so the set is
						// rebuilt only when moving to or from zero.
						bool hadDecimalSeparator = (_decimalPlaces == 0 || value == 0);
						_decimalPlaces = value;
						if (hadDecimalSeparator)
						{
							UpdateAcceptedChars ();
						}
					}
				}
			}

			private void UpdateAcceptedChars ()
			{
				string chars = "0123456789";
				if (Minimum < 0)
				{
					chars += "-";
				}
				if (DecimalPlaces > 0)
				{
					chars += _decimalSeperator.ToString ();
				}
				_accepted = chars.ToCharArray ();
			}

			public DigitsKeyListenerEx ()
			{
				if (_decimalSeperator == '\0')
				{
					string nfs = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
					if (nfs != null && nfs.Length == 1)
					{
						_decimalSeperator = nfs[0];
					}
					else
					{
						_decimalSeperator = '.';
					}
				}
				UpdateAcceptedChars ();
			}

			protected override char[] GetAcceptedChars ()
			{
				return _accepted;
			}

			public override InputTypes InputType
			{
				get
				{
					// The keyboard always offers signed decimal input; disallowed characters are
					// removed by FilterFormatted.
					return InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
				}
			}

			public override ICharSequence FilterFormatted (ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
			{
				bool fixDecimalSeperator = false;
				// A typed '.' is mapped to a different culture separator; for example, with ','
				// the input "1.5" becomes "1,5".
				if (DecimalPlaces > 0)
				{
					if ('.'.CompareTo (_decimalSeperator) != 0)
					{
						string sourceString = source.ToString ();
						string replacement = sourceString.Replace ('.', _decimalSeperator);
						if (sourceString.CompareTo (replacement) != 0)
						{
							source = new Java.Lang.String (replacement);
							fixDecimalSeperator = true;
						}
					}
				}
				// A lone '-' or separator typed into an empty field is accepted at once, because
				// the full-text parse below would reject it.
				if (dest.Length () == 0 && source.Length () == 1)
				{
					char firstChar = source.CharAt (0);
					if (Minimum < 0 && firstChar == '-')
					{
						return source;
					}
					if (DecimalPlaces > 0 && firstChar == _decimalSeperator)
					{
						return source;
					}
				}
				// The base filter drops any character that is not in the accepted set.
				ICharSequence result = base.FilterFormatted (source, start, end, dest, dstart, dend);
				if (Minimum < 0 || DecimalPlaces > 0)
				{
					if (result != null)
					{
						source = result;
						start = 0;
						end = result.Length ();
					}

					int minusPos = -1;
					int sepPos = -1;
					int len = dest.Length ();

					// Records any minus sign and separator that lie before the insertion point.
					for (int i = 0; i < dstart; i++)
					{
						char c = dest.CharAt (i);
						if (c == '-')
						{
							minusPos = i;
						}
						else if (c == _decimalSeperator)
						{
							sepPos = i;
						}
					}

					// Rejects input after a separator that already has DecimalPlaces digits; for
					// example, "1.23" gives 4 - 1 = 3 > 2.
					if (sepPos >= 0 && (len - sepPos) > DecimalPlaces)
					{
						return EMPTY;
					}

					// A minus sign after the edited range means the input would go in front of it;
					// a separator found there is recorded.
					for (int i = dend; i < len; ++i)
					{
						char c = dest.CharAt (i);
						if (c == '-')
						{
							return EMPTY; // Nothing can be inserted in front of a '-'
						}
						else if (c == _decimalSeperator)
						{
							sepPos = i;
						}
					}

					SpannableStringBuilder builder = null;

					int tempSepPos = sepPos;
					// Remove '-' and '.' characters from 'input'
					for (int i = end - 1; i >= start; i--)
					{
						char c = source.CharAt (i);
						bool toDelete = false;

						if (c == '-')
						{
							if (i != start || dstart != 0)
							{
								toDelete = true;
							}
							else if (minusPos >= 0)
							{
								toDelete = true;
							}
							else
							{
								minusPos = i;
							}
						}
						else if (c == _decimalSeperator)
						{
							if (tempSepPos >= 0)
							{
								toDelete = true;
							}
							else
							{
								tempSepPos = i;
							}
						}

						if (toDelete)
						{
							if (end == start + 1)
							{
								return EMPTY;
							}
							if (builder == null)
							{
								builder = new SpannableStringBuilder (source, start, end);
							}
							builder.Delete (i - start, i + 1 - start);
						}
					}

					if (builder != null)
					{
						result = builder;
					}

					if (result != null)
					{
						source = result;
					}

					int sourceLength = source.Length ();
					// Only remove the characters after the decimal separator.
					if (sepPos < dend)
					{
						if (tempSepPos != sepPos)
						{
							sepPos = dstart + tempSepPos;
						}
						if (sepPos >= 0)
						{
							// Fraction length after the edit; e.g. dest "1.2" with "345" typed at
							// the end: 3 - 3 + 3 + 3 - 1 - 1 = 4, so with 2 places 2 chars are
							// trimmed and "3" stays.
							int toRemove = len - dend + sourceLength + dstart - sepPos - 1;
							if (toRemove > DecimalPlaces)
							{
								toRemove -= DecimalPlaces;
								// If trimming would remove the whole input, it is rejected.
								if (toRemove >= sourceLength)
								{
									return EMPTY;
								}
								builder = new SpannableStringBuilder (source, 0, sourceLength);
								builder.Delete (sourceLength - toRemove, sourceLength);
								result = builder;
							}
						}
					}
				}

				// Parses the resulting full text. Values above Maximum, or text that fails to
				// parse, are rejected. Minimum is not checked here; it is enforced when SetValue
				// clamps.
				string newString = dest.ToString ().Remove (dstart, dend - dstart).Insert (dstart, (result != null ? result.ToString () : source.ToString ()));
				if (newString.Length > 0 && newString != "-")
				{
					try
					{
						if (Convert.ToDecimal (newString) > Maximum)
						{
							return EMPTY;
						}
					}
					catch
					{
						return EMPTY;
					}
				}

				// When only the separator was replaced, the rewritten source must be returned,
				// because null would insert the original '.'.
				if (!fixDecimalSeperator || result != null)
				{
					return result;
				}
				return source;
			}
		}

		private bool _doNotUpdateValue;
		private ActionRunnable _setPureValueAndSelectAll;
		/// <summary>
		/// On focus gain, _doNotUpdateValue suppresses commits and edit tracking until the posted
		/// runnable has rewritten and selected the text. Any earlier post is removed so only one
		/// stays pending. If focus is lost before the runnable runs, the flag stays set and nothing
		/// is committed.
		/// </summary>
		private void OnEditorFocusChange (object sender, View.FocusChangeEventArgs e)
		{
			NewDetailView detailView = this.DetailView;
			if (e.HasFocus)
			{
				_doNotUpdateValue = true;
				if (_setPureValueAndSelectAll == null)
				{
					_setPureValueAndSelectAll = new ActionRunnable (delegate ()
					{
						UpdateEditorText (null); // Keep decimals
						_editor.SelectAll ();
						_doNotUpdateValue = false;
					});
				}
				else
				{
					this.RemoveCallbacks (_setPureValueAndSelectAll);
				}
				this.Post (_setPureValueAndSelectAll);
				InputMethodManager imm = (InputMethodManager)_editor.Context.GetSystemService (Context.InputMethodService);
				if (!imm.InvokeIsActive (_editor))
				{
					PostToggleSofInput ();
				}
				PostEnsureVisible ();
				if (detailView != null)
				{
					detailView.RequestScrollToFocusedChild ();
					detailView.SetSelectedItem (this);
				}

				// Reset after posting, so only typing after focus gain counts as an edit.
				_edited = false;
			}
			else
			{
				if (_setPureValueAndSelectAll != null)
				{
					this.RemoveCallbacks (_setPureValueAndSelectAll);
				}
				if (!_doNotUpdateValue && _edited)
				{
					string svalue = _editor.Text;
					// Empty text commits null, which SetValue turns into 0, Minimum or null
					// depending on IsNullable and the range.
					SetValue (string.IsNullOrEmpty (svalue) ? null : svalue, true);
				}
				UpdateEditorText (DisplayFormat);

				if (detailView != null)
				{
					detailView.SetSelectedItem (null);
				}
				else
				{
					InputMethodManager imm = (InputMethodManager)_editor.Context.GetSystemService (Context.InputMethodService);
					imm.HideSoftInputFromWindow (_editor.WindowToken, 0);
				}
			}
		}

		private void OnEditorAction (object sender, TextView.EditorActionEventArgs e)
		{
			// If SelectNextItemIfHasTextInput returns false, the keyboard is hidden.
			if (!SelectNextItemIfHasTextInput ())
			{
				InputMethodManager imm = (InputMethodManager)_editor.Context.GetSystemService (Context.InputMethodService);
				imm.HideSoftInputFromWindow (_editor.WindowToken, 0);
			}
		}

		private void OnEditorTextChanged (object sender, Android.Text.TextChangedEventArgs e)
		{
			// A text change counts as an edit only while the editor is focused and no programmatic
			// rewrite is pending.
			_edited = !_doNotUpdateValue && ((View)sender).IsFocused;
		}
	}
}
