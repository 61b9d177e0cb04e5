// Stand-in for Xamarin's Android.Graphics.Paint (the graphics stand-in replaces this placeholder).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
	}
}
