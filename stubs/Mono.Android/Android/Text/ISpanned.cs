// Stand-in for Xamarin's Android.Text.ISpanned (android.text.Spanned): text that may carry markup spans.
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/Spanned", DoNotGenerateAcw = true)]
	public interface ISpanned : ICharSequence
	{
	}
}
