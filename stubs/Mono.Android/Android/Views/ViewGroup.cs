// Stand-in for Xamarin's Android.Views.ViewGroup (android.view.ViewGroup).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		protected ViewGroup (Context context)
			: base (context)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
