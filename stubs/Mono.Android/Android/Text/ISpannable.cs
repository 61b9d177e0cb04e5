// Stand-in for Xamarin's Android.Text.ISpannable (android.text.Spannable): text whose spans can change.
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/Spannable", DoNotGenerateAcw = true)]
	public interface ISpannable : ISpanned
	{
	}
}
