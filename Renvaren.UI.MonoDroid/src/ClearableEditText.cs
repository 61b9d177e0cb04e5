using System;
using Android.Content;
using Android.Widget;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Base of SearchBar: a single edit field whose subclass draws the clear (or barcode) button
	/// at its right edge and handles taps on it.
	/// </summary>
	public class ClearableEditText : EditText
	{
		public ClearableEditText(Context context)
			: base(context)
		{
		}

		protected ClearableEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
