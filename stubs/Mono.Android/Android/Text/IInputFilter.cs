// Stand-in for Xamarin's Android.Text.IInputFilter (android.text.InputFilter): may change text before it goes into an editable.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/InputFilter", DoNotGenerateAcw = true)]
	public interface IInputFilter : IJavaObject
	{
		/// <summary>What replaces source[start, end) in dest[dstart, dend): null keeps it as it is, an empty text drops it.</summary>
		ICharSequence FilterFormatted (ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}
}
