// Stand-in for Xamarin's Android.Views.SurfaceView (android.view.SurfaceView): its surface exists while the view is in a window
// with a size; the holder's callbacks hear of its creation, each size and its destruction.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public partial class SurfaceView : View
	{
		readonly SurfaceHolder holder;
		bool created;

		public SurfaceView (Context context)
			: base (context)
		{
			holder = new SurfaceHolder ();
		}

		public SurfaceView (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			holder = new SurfaceHolder ();
		}

		public ISurfaceHolder Holder => holder;

		internal override void DispatchAttachedToWindow ()
		{
			base.DispatchAttachedToWindow ();
			UpdateSurface ();
		}

		internal override void DispatchDetachedFromWindow ()
		{
			// The surface is destroyed only on detach here, whereas Android also destroys it when
			// the view or its window stops being visible.
			if (created) {
				created = false;
				foreach (var c in holder.Callbacks)
					c.SurfaceDestroyed (holder);
			}
			base.DispatchDetachedFromWindow ();
		}

		public override void Layout (int l, int t, int r, int b)
		{
			int w = Width, h = Height;
			base.Layout (l, t, r, b);
			if (w != Width || h != Height || !created)
				UpdateSurface ();
		}

		void UpdateSurface ()
		{
			if (!IsAttachedToWindow || Width <= 0 || Height <= 0)
				return;
			if (!created) {
				created = true;
				foreach (var c in holder.Callbacks)
					c.SurfaceCreated (holder);
			}
			foreach (var c in holder.Callbacks)
				c.SurfaceChanged (holder, Format.Opaque, Width, Height);
		}

		sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
		{
			readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback> ();

			public ISurfaceHolderCallback[] Callbacks => callbacks.ToArray ();

			public void AddCallback (ISurfaceHolderCallback callback)
			{
				if (!callbacks.Contains (callback))
					callbacks.Add (callback);
			}

			public void RemoveCallback (ISurfaceHolderCallback callback) => callbacks.Remove (callback);

			public void SetType (SurfaceType type)
			{
			}
		}
	}
}
