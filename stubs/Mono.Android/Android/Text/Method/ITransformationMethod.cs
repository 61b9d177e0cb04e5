// Stand-in for Xamarin's Android.Text.Method.ITransformationMethod (android.text.method.TransformationMethod): what a TextView shows
// in place of its text.
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Android.Text.Method
{
	[Register ("android/text/method/TransformationMethod", DoNotGenerateAcw = true)]
	public interface ITransformationMethod : IJavaObject
	{
		ICharSequence GetTransformationFormatted (ICharSequence source, View view);
	}
}
