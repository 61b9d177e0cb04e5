// Stand-in for Xamarin's Android.InputMethodServices.Keyboard (android.inputmethodservice.Keyboard); 007 only names the namespace.
using Android.Runtime;

namespace Android.InputMethodServices
{
	[Register ("android/inputmethodservice/Keyboard", DoNotGenerateAcw = true)]
	public partial class Keyboard : Java.Lang.Object
	{
	}
}
