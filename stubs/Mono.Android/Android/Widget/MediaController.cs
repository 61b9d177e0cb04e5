// Stand-in for Xamarin's Android.Widget.MediaController (android.widget.MediaController): the play/seek controls of a VideoView;
// Show makes them visible for a timeout (3 s by default) on the host's looper, Hide hides them.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/MediaController", DoNotGenerateAcw = true)]
	public partial class MediaController : FrameLayout
	{
		const int DefaultTimeout = 3000;
		readonly Action hide;

		public MediaController (Context context)
			: base (context)
		{
			hide = Hide;
		}

		protected MediaController (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public bool IsShowing { get; private set; }

		public View Anchor { get; private set; }

		public virtual void SetAnchorView (View view) => Anchor = view;

		public virtual void Show () => Show (DefaultTimeout);

		/// <summary>Shows the controls; with a timeout above 0 they hide again after that many milliseconds.</summary>
		public virtual void Show (int timeout)
		{
			IsShowing = true;
			RemoveCallbacks (hide);
			if (timeout > 0)
				PostDelayed (hide, timeout);
		}

		public virtual void Hide ()
		{
			RemoveCallbacks (hide);
			IsShowing = false;
		}
	}
}
