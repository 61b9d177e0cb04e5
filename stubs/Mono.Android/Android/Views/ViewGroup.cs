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

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}
