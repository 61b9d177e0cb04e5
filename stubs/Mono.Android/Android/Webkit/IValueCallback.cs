// Stand-in for Xamarin's Android.Webkit.IValueCallback (android.webkit.ValueCallback): receives a value later, as a script's result.
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/ValueCallback", DoNotGenerateAcw = true)]
	public interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}
}
