// Stand-in for Android.OS.MessageQueue: a looper's messages in time order; the host drains the main one (RunDue, Advance).
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/MessageQueue", DoNotGenerateAcw = true)]
	public sealed partial class MessageQueue : Java.Lang.Object
	{
		readonly List<Message> messages = new List<Message> ();

		internal MessageQueue ()
		{
		}

		internal void Enqueue (Message msg, long when)
		{
			lock (messages) {
				msg.When = when;
				int i = messages.Count;
				while (i > 0 && messages [i - 1].When > when)
					i--;
				messages.Insert (i, msg);
				Monitor.PulseAll (messages);
			}
		}

		internal bool Has (System.Predicate<Message> match)
		{
			lock (messages)
				return messages.Exists (match);
		}

		internal void Remove (System.Predicate<Message> match)
		{
			lock (messages)
				messages.RemoveAll (match);
		}

		internal void Clear ()
		{
			lock (messages) {
				messages.Clear ();
				Monitor.PulseAll (messages);
			}
		}

		internal void WaitForWork (int millis)
		{
			lock (messages)
				Monitor.Wait (messages, millis);
		}

		Message TakeDue (long now)
		{
			lock (messages) {
				if (messages.Count == 0 || messages [0].When > now)
					return null;
				var m = messages [0];
				messages.RemoveAt (0);
				return m;
			}
		}

		/// <summary>True when no message waits.</summary>
		public bool IsIdle {
			get { lock (messages) return messages.Count == 0; }
		}

		/// <summary>Host: runs every message that is due at the clock's time, including those that they post for now. Returns how many ran.</summary>
		public int RunDue ()
		{
			int n = 0;
			Message m;
			while ((m = TakeDue (SystemClock.UptimeMillis ())) != null) {
				m.Dispatch ();
				n++;
			}
			return n;
		}

		/// <summary>Host: moves the clock forward by millis, running each message when the clock reaches its time. Returns how many ran.</summary>
		public int Advance (long millis)
		{
			long end = SystemClock.UptimeMillis () + millis;
			int n = RunDue ();
			while (true) {
				long next;
				lock (messages) {
					if (messages.Count == 0 || messages [0].When > end)
						break;
					next = messages [0].When;
				}
				if (next > SystemClock.UptimeMillis ())
					SystemClock.Set (next);
				n += RunDue ();
			}
			SystemClock.Set (end);
			return n + RunDue ();
		}
	}
}
