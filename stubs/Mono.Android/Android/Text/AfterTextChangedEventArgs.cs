// Stand-in for Xamarin's Android.Text.AfterTextChangedEventArgs: TextView.AfterTextChanged's argument, the changed editable.
using System;

namespace Android.Text
{
	public class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (IEditable editable)
		{
			Editable = editable;
		}

		public IEditable Editable { get; }
	}
}
