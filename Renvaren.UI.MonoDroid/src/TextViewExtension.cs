using System;

using Android.Widget;
using Android.Runtime;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Provides extension members for Android TextView class.
	/// </summary>
	public static class TextViewExtension
	{
		/// <summary>
		/// Removes the text cursor drawable (in Android.N).
		/// </summary>
		public static void RemoveCursorDrawable(this TextView textView)
		{
			// Sets the private mCursorDrawableRes field to 0 through JNI; any failure to find or
			// set the field is swallowed.
			try
			{
				var field = ViewExtension.GetFieldID(typeof(TextView), "mCursorDrawableRes", "I");
				if (field != IntPtr.Zero)
				{
					JNIEnv.SetField(textView.Handle, field, 0);
				}
			}
			catch { }
		}
	}
}
