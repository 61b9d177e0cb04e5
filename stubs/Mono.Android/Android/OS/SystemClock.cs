// Stand-in for Android.OS.SystemClock: the uptime clock, which the host advances as it drains the main looper (Looper.MainLooper.Queue.Advance).
using System.Threading;

namespace Android.OS
{
	public static class SystemClock
	{
		static long uptime;

		/// <summary>Milliseconds of the host's clock; it starts at 0 and moves only when the host advances it.</summary>
		public static long UptimeMillis ()
		{
			return Interlocked.Read (ref uptime);
		}

		internal static void Set (long millis)
		{
			Interlocked.Exchange (ref uptime, millis);
		}
	}
}
