// Stand-in for Xamarin's Android.Views.Window (android.view.Window): the activity's window, holding its content view.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		View content;

		public Window (Context context)
		{
			Context = context;
		}

		protected Window (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context Context { get; }

		/// <summary>The root of the window's view tree: here the content view itself.</summary>
		public virtual View DecorView => content;

		public virtual void SetContentView (View view)
		{
			SetContentView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			content = view;
		}
	}
}
