// Stand-in for Xamarin's Android.Widget.Toast (android.widget.Toast): a short message; Show records it for the host in Toast.Shown.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		/// <summary>Every toast shown, oldest first, for the host to read.</summary>
		public static readonly List<Toast> Shown = new List<Toast> ();

		public Toast (Context context)
		{
			Context = context;
		}

		protected Toast (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context Context { get; }
		public string Text { get; set; }
		public ToastLength Duration { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			return new Toast (context) { Text = text, Duration = duration };
		}

		public virtual void Show ()
		{
			lock (Shown)
				Shown.Add (this);
		}
	}
}
