// Stand-in for Xamarin's Android.Views.InputMethods.InputMethodManager (Context.InputMethodService): keeps whether the soft
// keyboard is shown and for which view, as the code asks; the host reads IsSoftInputShown and ServedView.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>True while the soft keyboard is up.</summary>
		public bool IsSoftInputShown { get; private set; }

		/// <summary>The editor the keyboard types into.</summary>
		public View ServedView { get; private set; }

		/// <summary>Shows the keyboard for a focused view; false for one without focus.</summary>
		public bool ShowSoftInput (View view, ShowFlags flags)
		{
			if (view == null || !view.IsFocused)
				return false;
			ServedView = view;
			IsSoftInputShown = true;
			return true;
		}

		/// <summary>Hides the keyboard of the window with that token; false when it was not shown there.</summary>
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags)
		{
			if (!IsSoftInputShown || windowToken == null || ServedView?.WindowToken != windowToken)
				return false;
			IsSoftInputShown = false;
			return true;
		}

		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags)
		{
			IsSoftInputShown = !IsSoftInputShown;
		}

		/// <summary>Android's isActive(View): the view is the one the input method serves.</summary>
		public bool InvokeIsActive (View view)
		{
			return view != null && view == ServedView && view.IsFocused;
		}
	}
}
