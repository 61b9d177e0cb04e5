/*
 * Wraps one in-place editor view for a list cell and reports when editing ends. Text and number
 * editors are InterceptingEditText views whose inner field raises editor-action and focus events.
 * Pickers are shown in a PickerDropdown created by StartEditing, and a DateTimePicker's Done
 * closes it. An IME action, focus loss or dropdown dismissal raises EditingEnded, after which
 * Value reads the text, a decimal, the ComboPicker value or the date. Dispose detaches the
 * handlers, hides the keyboard, disposes the dropdown, and removes and disposes the editor view.
 */
using System;
using System.Drawing;

using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Renvaren.UI.MonoDroid.NewDetailView;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class ListEditor : IDisposable
	{
		PickerDropdown _pickerDropdown;

		public enum ListEditorType
		{
			Text,
			Number,
			Picker
		}

		/// <summary>
		/// Text and Number editors return early after wiring their field. A Text or Number type
		/// whose editor is not an InterceptingEditText falls through to the picker check and throws
		/// ArgumentException.
		/// </summary>
		public ListEditor(View editor, ListEditorType type, Cell cell)
		{
			this.Editor = editor;
			this.Type = type;
			this.Cell = cell;

			if (type == ListEditorType.Text || type == ListEditorType.Number)
			{
				var itv = editor as InterceptingEditText;
				if (itv != null)
				{
					var txt = itv.TextField;
					txt.EditorAction += OnEditorAction;
					txt.FocusChange += OnFocusChange;
					// EditorFrame is captured from the view's bounds at construction and is set
					// only for text editors; RowContentView later measures and lays the editor out
					// at this frame.
					this.EditorFrame = new Rectangle(editor.Left, editor.Top, editor.Width, editor.Height);
					return;
				}
			}

			if (type == ListEditorType.Picker)
			{
				var datimpck = editor as DateTimePicker;
				if (datimpck != null)
				{
					datimpck.Done += OnDateTimePickerDone;
				}
			}
			else
				throw new ArgumentException("Unknown editor type. Please implement handlig of such type");
		}

		/// <summary>
		/// Only the Dispose() path does work; the finalizer call with false leaves everything as
		/// is.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				RemoveEditor();
				Cell = null;
			}
		}

		#region	Dispose pattern

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~ListEditor()
		{
			Dispose(false);
		}

		#endregion

		public ListEditorType Type
		{
			get;
			private set;
		}

		public View Editor
		{
			get;
			private set;
		}

		public Cell Cell
		{
			get;
			private set;
		}

		public Rectangle EditorFrame
		{
			get;
			private set;
		}

		public event EventHandler EditingEnded;

		public bool IgnoreFocusChange
		{
			get;
			set;
		}

		public object Value
		{
			get
			{
				if (Type == ListEditorType.Text)
				{
					var itv = this.Editor as InterceptingEditText;
					if (itv != null)
					{
						return itv.TextField.Text;
					}
				}
				else if (Type == ListEditorType.Number)
				{
					var itv = this.Editor as InterceptingEditText;
					if (itv != null)
					{
						try
						{
							// Parsing uses the current culture, and text that does not parse, e.g.
							// "abc", gives null instead of an exception.
							return Convert.ToDecimal(itv.TextField.Text);
						}
						catch
						{
							return null;
						}
					}
				}
				else if (Type == ListEditorType.Picker)
				{
					var cp = this.Editor as ComboPicker;
					if (cp != null)
						return cp.SelectedValue;
					var dtp = this.Editor as DateTimePicker;
					if (dtp != null)
						return dtp.Date;
				}
				return null;
			}
		}

		public void SelectText()
		{
			if (this.Editor is InterceptingEditText)
			{
				EditText et = (this.Editor as InterceptingEditText).TextField;
				if (et != null)
					et.SelectAll();
			}
		}

		public bool StartEditing(Rectangle anchorRect)
		{
			if (this.Editor is InterceptingEditText)
			{
				EditText et = (this.Editor as InterceptingEditText).TextField;

				et.SelectAll();
				et.RequestFocus();
				// After focusing, the soft keyboard is requested directly from the input method
				// manager; the IsActive check below toggles it open when that request did not
				// take.
				var imm = (InputMethodManager)et.Context.GetSystemService(Android.Content.Context.InputMethodService);
				imm.ShowSoftInput(et, 0);
				if (!imm.InvokeIsActive(et)) // workaround what shows keyboard only once
					imm.ToggleSoftInput(ShowFlags.Implicit, HideSoftInputFlags.None);
				return true;
			}
			else if (this.Editor != null && Type == ListEditorType.Picker)
			{
				// A new dropdown is created on each StartEditing call and is owned here until
				// RemoveEditor disposes it.
				_pickerDropdown = new PickerDropdown(Editor.Context, Editor);

				if (this.Editor is DateTimePicker)
				{
					// A style is created only for DateTimePicker, and RemoveEditor disposes it
					// only in that same case.
					var s = new Design.DropdownStyle();
					s.Units = Android.Util.ComplexUnitType.Px;
					// provide width for calendar
					s.Width = Math.Min(_pickerDropdown.Context.Resources.DisplayMetrics.WidthPixels, _pickerDropdown.Context.Resources.DisplayMetrics.HeightPixels);
					_pickerDropdown.Style = s;
				}

				// Any dismissal of the dropdown, including a touch outside it, raises EditingEnded
				// through this handler.
				_pickerDropdown.DismissEvent += OnEditingEnded;

				// Rectangle.Empty selects default placement; any other rectangle anchors the
				// dropdown to it.
				if (anchorRect.Equals(Rectangle.Empty))
				{
					_pickerDropdown.Show();
				}
				else
				{
					_pickerDropdown.Show(anchorRect);
				}
				return true;
			}
			// Editors that are neither text fields nor pickers, or a null picker editor, do not
			// start editing.
			return false;
		}

		public void EndEditing()
		{
			// Clearing focus fires OnFocusChange, which raises EditingEnded unless
			// IgnoreFocusChange is set; for pickers, dismissal raises it through DismissEvent.
			if (this.Editor is InterceptingEditText)
			{
				EditText et = (this.Editor as InterceptingEditText).TextField;
				if (et != null)
					et.ClearFocus();
			}
			else if (_pickerDropdown != null)
				_pickerDropdown.Dismiss();
		}

		void RemoveEditor()
		{
			if (Editor != null)
			{
				if (Editor is InterceptingEditText)
				{
					EditText et = (Editor as InterceptingEditText).TextField;
					if (et != null)
					{
						et.EditorAction -= OnEditorAction;
						et.FocusChange -= OnFocusChange;
						// The keyboard is hidden only while this field still holds focus.
						if (et.HasFocus)
						{
							var imm = (InputMethodManager)et.Context.GetSystemService(Android.Content.Context.InputMethodService);
							imm.HideSoftInputFromWindow(et.WindowToken, 0);
						}
					}
				}

				var dtp = Editor as DateTimePicker;
				if (dtp != null)
				{
					dtp.Done -= OnDateTimePickerDone;
				}

				if (_pickerDropdown != null)
				{
					if (dtp != null)
					{
						// The style is detached from the dropdown before it is disposed.
						var s = _pickerDropdown.Style as Design.DropdownStyle;
						_pickerDropdown.Style = null;
						if (s != null)
							s.Dispose();
					}
					_pickerDropdown.DismissEvent -= OnEditingEnded;
					_pickerDropdown.Dispose();
					_pickerDropdown = null;
				}

				var vg = Editor.Parent as ViewGroup;
				if (vg != null)
				{
					if (vg.FocusedChild == Editor && !Editor.IsFocused) // preserve focused child to workaround focus restore
						vg.ClearChildFocus(Editor); // required for not loosing focus on edit templates

					vg.RemoveView(Editor);
				}
				Editor.Dispose();
				Editor = null;
			}
		}

		void OnEditingEnded(Object sender, EventArgs e)
		{
            var ee = EditingEnded;
            if (ee != null)
            {
                ee(this, EventArgs.Empty);
            }
		}

		void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			var et = sender as EditText;
			// Only the action configured in the field's ImeOptions ends editing; other IME actions
			// are ignored.
			if (et != null && e.ActionId == et.ImeOptions)
			{
				OnEditingEnded(this, EventArgs.Empty);
			}
		}

		void OnFocusChange(object sender, View.FocusChangeEventArgs e)
		{
			// Focus loss ends editing unless IgnoreFocusChange is set.
			if (!IgnoreFocusChange && sender is EditText && !e.HasFocus)
				OnEditingEnded(this, EventArgs.Empty);
		}

		/// <summary>
		/// Done only dismisses the dropdown; EditingEnded then follows from its DismissEvent.
		/// </summary>
		void OnDateTimePickerDone(object sender, EventArgs e)
		{
			EndEditing();
		}
	}
}
