// Stand-in for Xamarin's Android.Text.Method.IKeyListener (android.text.method.KeyListener): turns keys into text; its input type
// picks the soft keyboard.
using Android.Runtime;

namespace Android.Text.Method
{
	[Register ("android/text/method/KeyListener", DoNotGenerateAcw = true)]
	public interface IKeyListener : IJavaObject
	{
		InputTypes InputType { get; }
	}
}
