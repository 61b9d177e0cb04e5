using System;

using Android.Views;
using Android.OS;
using Android.Runtime;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Provides extension members for Android View class.
	/// </summary>
	public static class ViewExtension
	{
		const int PFLAG_SCROLL_CONTAINER_ADDED = 0x0010_0000;

		/// <summary>
		/// Removes itself from its parents.
		/// </summary>
		public static void RemoveFromParent(this View view)
		{
			(view.Parent as ViewGroup)?.RemoveView(view);
		}

		/// <summary>
		/// Determines whether the view is part of scroll container.
		/// </summary>
		public static bool IsScrollContainer(this View view)
		{
			// From JellyBean on, the public property answers directly.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
				return view.IsScrollContainer;

			// On older versions the private mPrivateFlags field is read through JNI; if the field
			// is not found, the result stays false.
			var result = false;
			const string name = "mPrivateFlags";
			var field = GetFieldID(view.GetType(), name, "I");
			if (field != IntPtr.Zero)
			{
				var privateFlags = JNIEnv.GetIntField(view.Handle, field);
				result = (privateFlags & PFLAG_SCROLL_CONTAINER_ADDED) != 0;
			}
			return result;
		}

		/// <summary>
		/// Looks up a field of the type's Java class; the class reference is released afterwards.
		/// </summary>
		internal static IntPtr GetFieldID(Type type, string name, string signature)
		{
			var klass = JNIEnv.FindClass(type);
			try
			{
				return JNIEnv.GetFieldID(klass, name, signature);
			}
			finally
			{
				JNIEnv.DeleteGlobalRef(klass);
			}
		}
	}
}
