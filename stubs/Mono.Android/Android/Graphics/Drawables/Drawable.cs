// Stand-in for Xamarin's Android.Graphics.Drawables.Drawable (android.graphics.drawable.Drawable): something that draws itself into
// its bounds, with state, level, alpha and a callback to the view that shows it.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object
	{
		[Register ("android/graphics/drawable/Drawable$Callback", DoNotGenerateAcw = true)]
		public interface ICallback : IJavaObject
		{
			void InvalidateDrawable (Drawable who);
			void ScheduleDrawable (Drawable who, IRunnable what, long when);
			void UnscheduleDrawable (Drawable who, IRunnable what);
		}

		static readonly int[] EmptyState = new int [0];

		readonly Rect bounds = new Rect ();
		int[] state = EmptyState;
		int level;
		bool visible = true;
		WeakReference<ICallback> callback;

		protected Drawable ()
		{
		}

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract void Draw (Canvas canvas);
		public abstract void SetAlpha (int alpha);
		public abstract void SetColorFilter (ColorFilter colorFilter);
		public abstract int Opacity { get; }

		public virtual int Alpha {
			get => 0xFF;
			set => SetAlpha (value);
		}

		public void SetColorFilter (Color color, PorterDuff.Mode mode) => SetColorFilter (new PorterDuffColorFilter (color, mode));
		public void ClearColorFilter () => SetColorFilter (null);

		public Rect Bounds {
			get => bounds;
			set => SetBounds (value.Left, value.Top, value.Right, value.Bottom);
		}

		public void SetBounds (int left, int top, int right, int bottom)
		{
			if (bounds.Left == left && bounds.Top == top && bounds.Right == right && bounds.Bottom == bottom)
				return;
			if (!bounds.IsEmpty)
				InvalidateSelf ();
			bounds.Set (left, top, right, bottom);
			OnBoundsChange (bounds);
		}

		public void CopyBounds (Rect bounds) => bounds.Set (this.bounds);

		protected virtual void OnBoundsChange (Rect bounds)
		{
		}

		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public virtual int MinimumWidth => Math.Max (0, IntrinsicWidth);
		public virtual int MinimumHeight => Math.Max (0, IntrinsicHeight);

		public virtual bool GetPadding (Rect padding)
		{
			padding.Set (0, 0, 0, 0);
			return false;
		}

		public virtual bool IsStateful => false;

		public virtual bool SetState (int[] stateSet)
		{
			// A null state set is stored as an empty one here; Android keeps the null it was
			// given.
			if (System.Linq.Enumerable.SequenceEqual (state, stateSet ?? EmptyState))
				return false;
			state = stateSet ?? EmptyState;
			return OnStateChange (state);
		}

		public virtual int[] GetState () => state;

		protected virtual bool OnStateChange (int[] state) => false;

		public virtual void JumpToCurrentState ()
		{
		}

		public int Level => level;

		public bool SetLevel (int level)
		{
			if (this.level == level)
				return false;
			this.level = level;
			return OnLevelChange (level);
		}

		protected virtual bool OnLevelChange (int level) => false;

		public bool IsVisible => visible;

		public virtual bool SetVisible (bool visible, bool restart)
		{
			bool changed = this.visible != visible;
			this.visible = visible;
			if (changed)
				InvalidateSelf ();
			return changed;
		}

		public virtual Drawable Current => this;

		public virtual Drawable Mutate () => this;

		/// <summary>What new drawables like this one are made from; null for a drawable that cannot be copied so.</summary>
		[Register ("android/graphics/drawable/Drawable$ConstantState", DoNotGenerateAcw = true)]
		public abstract class ConstantState : Java.Lang.Object
		{
			public abstract Drawable NewDrawable ();
		}

		internal sealed class State : ConstantState
		{
			readonly Func<Drawable> make;

			public State (Func<Drawable> make)
			{
				this.make = make;
			}

			public override Drawable NewDrawable () => make ();
		}

		public virtual ConstantState GetConstantState () => null;

		public ICallback Callback {
			get => callback != null && callback.TryGetTarget (out ICallback cb) ? cb : null;
			set => callback = value == null ? null : new WeakReference<ICallback> (value);
		}

		public void SetCallback (ICallback cb) => Callback = cb;

		public void InvalidateSelf () => Callback?.InvalidateDrawable (this);
		public void ScheduleSelf (IRunnable what, long when) => Callback?.ScheduleDrawable (this, what, when);
		public void UnscheduleSelf (IRunnable what) => Callback?.UnscheduleDrawable (this, what);

		/// <summary>Whether the state set matches: each positive id is in state and each negative one is not (an empty set matches all).</summary>
		internal static bool StateSetMatches (int[] stateSpec, int[] state)
		{
			foreach (int s in stateSpec) {
				if (s == 0)
					break;
				bool has = Array.IndexOf (state, Math.Abs (s)) >= 0;
				if (has != (s > 0))
					return false;
			}
			return true;
		}
	}
}
