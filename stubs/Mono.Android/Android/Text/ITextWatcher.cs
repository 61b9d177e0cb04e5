// Stand-in for Xamarin's Android.Text.ITextWatcher (android.text.TextWatcher): told before, while and after a text changes.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/TextWatcher", DoNotGenerateAcw = true)]
	public interface ITextWatcher : IJavaObject
	{
		void BeforeTextChanged (ICharSequence s, int start, int count, int after);
		void OnTextChanged (ICharSequence s, int start, int before, int count);
		void AfterTextChanged (IEditable s);
	}
}
