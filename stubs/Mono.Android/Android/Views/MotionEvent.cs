// Stand-in for Xamarin's Android.Views.MotionEvent (android.view.MotionEvent): a touch event with its pointers, in the receiving view's coordinates.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : InputEvent
	{
		int[] ids;
		float[] xs, ys;
		float offsetX, offsetY;

		MotionEvent ()
		{
		}

		/// <summary>The action with its pointer index (ACTION_POINTER_DOWN/UP carry the index in bits 8-15).</summary>
		public MotionEventActions Action { get; set; }

		public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

		public int ActionIndex => ((int) Action & (int) MotionEventActions.PointerIndexMask) >> (int) MotionEventActions.PointerIndexShift;

		public long DownTime { get; private set; }

		public override long EventTime => eventTime;
		long eventTime;

		public MetaKeyStates MetaState { get; private set; }

		public int PointerCount => ids.Length;

		public int GetPointerId (int pointerIndex) => ids [pointerIndex];

		public int FindPointerIndex (int pointerId) => Array.IndexOf (ids, pointerId);

		public float GetX () => xs [0] + offsetX;

		public float GetY () => ys [0] + offsetY;

		public float GetX (int pointerIndex) => xs [pointerIndex] + offsetX;

		public float GetY (int pointerIndex) => ys [pointerIndex] + offsetY;

		public float X => GetX ();

		public float Y => GetY ();

		/// <summary>The position on the screen, as it was made, before any view moved it into its coordinates.</summary>
		public float RawX => xs [0];

		public float RawY => ys [0];

		System.Collections.Generic.List<(long t, float[] xs, float[] ys)> history;

		/// <summary>The earlier samples batched into this move (oldest first), see AddBatch.</summary>
		public int HistorySize => history?.Count ?? 0;

		public float GetHistoricalX (int pointerIndex, int pos) => history [pos].xs [pointerIndex] + offsetX;

		public float GetHistoricalY (int pointerIndex, int pos) => history [pos].ys [pointerIndex] + offsetY;

		/// <summary>Android's addBatch: the current sample becomes history and (x, y) the current one.</summary>
		public void AddBatch (long eventTime, float x, float y, float pressure, float size, MetaKeyStates metaState)
		{
			(history ?? (history = new System.Collections.Generic.List<(long, float[], float[])> ())).Add ((this.eventTime, xs, ys));
			this.eventTime = eventTime;
			xs = new [] { x - offsetX };
			ys = new [] { y - offsetY };
		}

		public void OffsetLocation (float deltaX, float deltaY)
		{
			offsetX += deltaX;
			offsetY += deltaY;
		}

		public void SetLocation (float x, float y)
		{
			OffsetLocation (x - GetX (), y - GetY ());
		}

		public void Recycle ()
		{
		}

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
		{
			return Obtain (downTime, eventTime, action, new [] { 0 }, new [] { x }, new [] { y });
		}

		public static MotionEvent Obtain (long downTime, long eventTime, int action, float x, float y, int metaState)
		{
			return Obtain (downTime, eventTime, (MotionEventActions) action, x, y, (MetaKeyStates) metaState);
		}

		/// <summary>A multi-touch event (screen coordinates), as the host makes them.</summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, int[] pointerIds, float[] xs, float[] ys)
		{
			return new MotionEvent { DownTime = downTime, eventTime = eventTime, Action = action, ids = (int[]) pointerIds.Clone (), xs = (float[]) xs.Clone (), ys = (float[]) ys.Clone () };
		}

		public static MotionEvent Obtain (MotionEvent other)
		{
			return new MotionEvent {
				DownTime = other.DownTime, eventTime = other.eventTime, Action = other.Action, MetaState = other.MetaState,
				ids = other.ids, xs = other.xs, ys = other.ys, offsetX = other.offsetX, offsetY = other.offsetY, history = other.history,
			};
		}

		public override string ToString ()
		{
			return "MotionEvent { action=" + ActionMasked + ", x=" + GetX () + ", y=" + GetY () + ", pointers=" + PointerCount + " }";
		}
	}
}
