// Stand-in for Xamarin's Android.Text.ITextDirectionHeuristic (android.text.TextDirectionHeuristic): decides a paragraph's direction.
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/TextDirectionHeuristic", DoNotGenerateAcw = true)]
	public interface ITextDirectionHeuristic : IJavaObject
	{
		bool IsRtl (string text, int start, int count);
	}
}
