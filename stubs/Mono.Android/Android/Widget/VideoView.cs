// Stand-in for Xamarin's Android.Widget.VideoView (android.widget.VideoView): no video is decoded here; it keeps the path it is
// given for the host, and anchors its MediaController.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/VideoView", DoNotGenerateAcw = true)]
	public partial class VideoView : SurfaceView
	{
		MediaController controller;

		public VideoView (Context context)
			: base (context)
		{
		}

		protected VideoView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public string VideoPath { get; private set; }

		public virtual void SetVideoPath (string path)
		{
			VideoPath = path;
			RequestLayout ();
			Invalidate ();
		}

		public virtual void SetMediaController (MediaController controller)
		{
			this.controller?.Hide ();
			this.controller = controller;
			controller?.SetAnchorView (Parent as View ?? this);
		}
	}
}
