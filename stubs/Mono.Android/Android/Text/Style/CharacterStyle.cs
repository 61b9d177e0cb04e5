// Stand-in for Xamarin's Android.Text.Style.CharacterStyle (android.text.style.CharacterStyle): the base of spans that change how
// characters are drawn (IMapProvider.cs imports this namespace).
using System;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract class CharacterStyle : Java.Lang.Object
	{
		protected CharacterStyle ()
		{
		}

		protected CharacterStyle (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract void UpdateDrawState (TextPaint tp);
	}
}
