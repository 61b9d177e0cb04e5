// Stand-in for Xamarin's Android.Views.InputMethods.InputConnectionWrapper: hands each call on to the wrapped connection.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputConnectionWrapper", DoNotGenerateAcw = true)]
	public partial class InputConnectionWrapper : Java.Lang.Object, IInputConnection
	{
		IInputConnection target;

		public InputConnectionWrapper (IInputConnection target, bool mutable)
		{
			// mutable is ignored here, while in Android it decides whether setTarget may later
			// swap the target.
			this.target = target;
		}

		protected InputConnectionWrapper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual bool CommitText (Java.Lang.ICharSequence text, int newCursorPosition) => target.CommitText (text, newCursorPosition);

		public virtual bool DeleteSurroundingText (int beforeLength, int afterLength) => target.DeleteSurroundingText (beforeLength, afterLength);

		public virtual bool SendKeyEvent (KeyEvent e) => target.SendKeyEvent (e);
	}
}
