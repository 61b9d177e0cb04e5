// Stand-in for Xamarin's Android.Animation.Animator (android.animation.Animator): start, cancel and end with their listeners and events.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object
	{
		[Register ("android/animation/Animator$AnimatorListener", DoNotGenerateAcw = true)]
		public partial interface IAnimatorListener : IJavaObject
		{
			void OnAnimationCancel (Animator animation);
			void OnAnimationEnd (Animator animation);
			void OnAnimationRepeat (Animator animation);
			void OnAnimationStart (Animator animation);
		}

		readonly List<IAnimatorListener> listeners = new List<IAnimatorListener> ();

		protected Animator ()
		{
		}

		protected Animator (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public event EventHandler AnimationStart;

		public event EventHandler AnimationEnd;

		public abstract long Duration { get; }

		public abstract Animator SetDuration (long duration);

		/// <summary>
		/// Android declares the start-delay getter and setter abstract; this stub keeps the value
		/// in an ordinary property.
		/// </summary>
		public virtual long StartDelay { get; set; }

		public abstract bool IsRunning { get; }

		public virtual bool IsStarted => IsRunning;

		public virtual void Start ()
		{
		}

		public virtual void Cancel ()
		{
		}

		public virtual void End ()
		{
		}

		public void AddListener (IAnimatorListener listener) => listeners.Add (listener);

		public void RemoveListener (IAnimatorListener listener) => listeners.Remove (listener);

		private protected void NotifyStart ()
		{
			foreach (var l in listeners.ToArray ())
				l.OnAnimationStart (this);
			AnimationStart?.Invoke (this, EventArgs.Empty);
		}

		private protected void NotifyCancel ()
		{
			foreach (var l in listeners.ToArray ())
				l.OnAnimationCancel (this);
		}

		private protected void NotifyEnd ()
		{
			foreach (var l in listeners.ToArray ())
				l.OnAnimationEnd (this);
			AnimationEnd?.Invoke (this, EventArgs.Empty);
		}
	}
}
