// Stand-in for Xamarin's Android.Views.KeyEvent (android.view.KeyEvent): a key press or release with its character.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : InputEvent
	{
		[Register ("android/view/KeyEvent$Callback", DoNotGenerateAcw = true)]
		public partial interface ICallback : IJavaObject
		{
			bool OnKeyDown (Keycode keyCode, KeyEvent e);
			bool OnKeyLongPress (Keycode keyCode, KeyEvent e);
			bool OnKeyMultiple (Keycode keyCode, int count, KeyEvent e);
			bool OnKeyUp (Keycode keyCode, KeyEvent e);
		}

		/// <summary>Which key down is being tracked, so that its up is known to belong to it.</summary>
		[Register ("android/view/KeyEvent$DispatcherState", DoNotGenerateAcw = true)]
		public partial class DispatcherState : Java.Lang.Object
		{
			KeyEvent down;
			Java.Lang.Object target;

			public void StartTracking (KeyEvent e, Java.Lang.Object target)
			{
				if (e.Action != KeyEventActions.Down)
					throw new Java.Lang.IllegalArgumentException ("Can only start tracking on a down event");
				down = e;
				this.target = target;
			}

			public bool IsTracking (KeyEvent e) => down != null && down.KeyCode == e.KeyCode;

			public void HandleUpEvent (KeyEvent e)
			{
				if (down != null && down.KeyCode == e.KeyCode) {
					e.tracking = true;
					Reset ();
				}
			}

			public void Reset ()
			{
				down = null;
				target = null;
			}
		}

		bool tracking;
		long eventTime;

		public KeyEvent (KeyEventActions action, Keycode code)
			: this (0, 0, action, code, 0)
		{
		}

		public KeyEvent (long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat)
			: this (downTime, eventTime, action, code, repeat, MetaKeyStates.None)
		{
		}

		public KeyEvent (long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat, MetaKeyStates metaState)
		{
			DownTime = downTime;
			this.eventTime = eventTime;
			Action = action;
			KeyCode = code;
			RepeatCount = repeat;
			MetaState = metaState;
		}

		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public KeyEventActions Action { get; }

		public Keycode KeyCode { get; }

		public int RepeatCount { get; }

		public MetaKeyStates MetaState { get; }

		public long DownTime { get; }

		public override long EventTime => eventTime;

		/// <summary>The character the key types on a US keyboard (0 for none).</summary>
		public int UnicodeChar => GetUnicodeChar (MetaState);

		/// <summary>
		/// Only letters, digits and a few keys map, and shift changes only letter case, while
		/// Android looks the key up in the device's key character map.
		/// </summary>
		public int GetUnicodeChar (MetaKeyStates metaState)
		{
			bool shift = (metaState & MetaKeyStates.ShiftOn) != 0;
			if (KeyCode >= Keycode.A && KeyCode <= Keycode.Z)
				return (shift ? 'A' : 'a') + (KeyCode - Keycode.A);
			if (KeyCode >= Keycode.Num0 && KeyCode <= Keycode.Num9)
				return '0' + (KeyCode - Keycode.Num0);
			switch (KeyCode) {
			case Keycode.Space: return ' ';
			case Keycode.Comma: return ',';
			case Keycode.Period: return '.';
			case Keycode.Minus: return '-';
			case Keycode.Enter: case Keycode.NumpadEnter: return '\n';
			case Keycode.Tab: return '\t';
			default: return 0;
			}
		}

		public void StartTracking ()
		{
			tracking = true;
		}

		public bool IsTracking => tracking;

		/// <summary>Hands the event to the receiver's OnKeyDown/OnKeyUp; a down it takes and tracks is tracked in state, so its up is IsTracking.</summary>
		public bool Dispatch (ICallback receiver, DispatcherState state, Java.Lang.Object target)
		{
			switch (Action) {
			case KeyEventActions.Down:
				tracking = false;
				bool res = receiver.OnKeyDown (KeyCode, this);
				// Android also calls OnKeyLongPress here for a long-press repeat of a tracked key,
				// which this stub never does.
				if (state != null && res && RepeatCount == 0 && tracking)
					state.StartTracking (this, target);
				return res;
			case KeyEventActions.Up:
				state?.HandleUpEvent (this);
				return receiver.OnKeyUp (KeyCode, this);
			default:
				return receiver.OnKeyMultiple (KeyCode, RepeatCount, this);
			}
		}

		/// <summary>
		/// Always false here, while Android reports whether the event carries the canceled flag.
		/// </summary>
		public bool IsCanceled => false;
	}
}
