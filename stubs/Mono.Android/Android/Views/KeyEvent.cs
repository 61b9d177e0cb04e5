// Stand-in for Xamarin's Android.Views.KeyEvent (android.view.KeyEvent): a key press or release with its character.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : InputEvent
	{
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

		public bool IsShiftPressed => (MetaState & MetaKeyStates.ShiftOn) != 0;

		/// <summary>The character the key types on a US keyboard (0 for none).</summary>
		public int UnicodeChar => GetUnicodeChar (MetaState);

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
			IsTracking = true;
		}

		public bool IsTracking { get; private set; }

		public bool IsCanceled => false;
	}
}
