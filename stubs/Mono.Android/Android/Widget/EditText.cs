// Stand-in for Xamarin's Android.Widget.EditText (android.widget.EditText): a TextView the user edits: keys (from the host or an input
// connection) insert and delete at the selection through the key listener and the input filters; Enter or the IME action key raise EditorAction.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView
	{
		public EditText (Context context)
			: base (context)
		{
			Focusable = true;
			FocusableInTouchMode = true;
			Clickable = true;
			Gravity = GravityFlags.CenterVertical | GravityFlags.Start;
		}

		public EditText (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void SetSelection (int index) => Select (index, index);

		public void SetSelection (int start, int stop) => Select (start, stop);

		public void SelectAll () => Select (0, Length ());

		/// <summary>What the user types replaces the selection: through the key listener (when it filters input) and the input filters.</summary>
		internal void UserReplace (int start, int end, string text)
		{
			var filters = KeyListener is IInputFilter keyFilter ? Prepend (keyFilter, GetFilters ()) : GetFilters ();
			int before = Length ();
			ReplaceText (start, end, text, filters);
			int at = end + Length () - before;
			Select (at, at);
		}

		static IInputFilter[] Prepend (IInputFilter first, IInputFilter[] rest)
		{
			var all = new IInputFilter [rest.Length + 1];
			all [0] = first;
			rest.CopyTo (all, 1);
			return all;
		}

		public override bool OnCheckIsTextEditor () => true;

		/// <summary>The input method's channel: committed text and deletions edit at the selection as typed keys do.</summary>
		public override IInputConnection OnCreateInputConnection (EditorInfo outAttrs)
		{
			// Android fills in outAttrs only for an enabled text editor, with the input type, the
			// action label and id, and the initial selection. It gives no connection when the view
			// is disabled. This stub always gives a connection and passes only the IME options.
			outAttrs.ImeOptions = ImeOptions;
			return new Connection (this);
		}

		class Connection : Java.Lang.Object, IInputConnection
		{
			readonly EditText editor;

			public Connection (EditText editor)
			{
				this.editor = editor;
			}

			public bool CommitText (Java.Lang.ICharSequence text, int newCursorPosition)
			{
				int start = Math.Min (editor.SelectionStart, editor.SelectionEnd), end = Math.Max (editor.SelectionStart, editor.SelectionEnd);
				editor.UserReplace (start, end, text?.ToString () ?? "");
				int at = newCursorPosition > 0 ? editor.SelectionEnd + newCursorPosition - 1 : start + newCursorPosition;
				editor.SetSelection (Math.Max (0, Math.Min (editor.Length (), at)));
				return true;
			}

			public bool DeleteSurroundingText (int beforeLength, int afterLength)
			{
				int start = Math.Min (editor.SelectionStart, editor.SelectionEnd), end = Math.Max (editor.SelectionStart, editor.SelectionEnd);
				if (afterLength > 0)
					editor.UserReplace (end, Math.Min (editor.Length (), end + afterLength), "");
				if (beforeLength > 0)
					editor.UserReplace (Math.Max (0, start - beforeLength), start, "");
				return true;
			}

			public bool SendKeyEvent (KeyEvent e) => editor.DispatchKeyEvent (e);
		}

		bool MultiLine => (InputType & InputTypes.TextFlagMultiLine) != 0;

		/// <summary>
		/// Keys are handled directly here, whereas Android passes them to the key listener and
		/// movement method. So Shift with an arrow key does not extend the selection in this stub;
		/// it only moves or collapses the caret.
		/// </summary>
		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (!Enabled)
				return base.OnKeyDown (keyCode, e);
			int start = Math.Min (SelectionStart, SelectionEnd), end = Math.Max (SelectionStart, SelectionEnd);
			switch (keyCode) {
			case Keycode.Del:
				if (start == end && start > 0)
					start--;
				if (start != end)
					UserReplace (start, end, "");
				return true;
			case Keycode.ForwardDel:
				if (start == end && end < Length ())
					end++;
				if (start != end)
					UserReplace (start, end, "");
				return true;
			case Keycode.DpadLeft:
				SetSelection (Math.Max (0, start - (start == end ? 1 : 0)));
				return true;
			case Keycode.DpadRight:
				SetSelection (Math.Min (Length (), end + (start == end ? 1 : 0)));
				return true;
			case Keycode.Enter:
			case Keycode.NumpadEnter:
				if (MultiLine) {
					UserReplace (start, end, "\n");
					return true;
				}
				var args = new EditorActionEventArgs (false, ImeAction.ImeNull, e);
				RaiseEditorAction (args);
				if (!args.Handled)
					FocusSearch (FocusSearchDirection.Down)?.RequestFocus (FocusSearchDirection.Down);
				return true;
			}
			int c = e?.UnicodeChar ?? 0;
			if (c != 0) {
				UserReplace (start, end, ((char) c).ToString ());
				return true;
			}
			return base.OnKeyDown (keyCode, e);
		}
	}
}
