// Stand-in for Xamarin's Android.Views.InputMethods.EditorInfo (android.view.inputmethod.EditorInfo): what an editor tells the input method.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/EditorInfo", DoNotGenerateAcw = true)]
	public partial class EditorInfo : Java.Lang.Object
	{
		public EditorInfo ()
		{
		}

		protected EditorInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ImeAction ImeOptions { get; set; }
	}
}
