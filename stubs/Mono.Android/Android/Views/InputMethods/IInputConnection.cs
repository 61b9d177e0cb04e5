// Stand-in for Xamarin's Android.Views.InputMethods.IInputConnection (android.view.inputmethod.InputConnection): the input method's channel into an editor.
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputConnection", DoNotGenerateAcw = true)]
	public partial interface IInputConnection : IJavaObject
	{
		bool CommitText (Java.Lang.ICharSequence text, int newCursorPosition);

		bool DeleteSurroundingText (int beforeLength, int afterLength);

		bool SendKeyEvent (KeyEvent e);
	}
}
