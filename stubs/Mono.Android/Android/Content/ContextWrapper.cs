// Stand-in for Xamarin's Android.Content.ContextWrapper (android.content.ContextWrapper).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper (Context @base)
		{
			// Unlike Android, nothing is forwarded to this base.
			BaseContext = @base;
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context BaseContext { get; }
	}
}
