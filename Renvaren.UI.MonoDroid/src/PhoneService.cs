/*
 * Reads the SIM subscriber ID and exposes the device call log, newest first, as a lazily run
 * sequence of CallLogEntry objects. The enumerator queries the call log provider with a fixed
 * column projection, and each row is converted by static helpers that fall back to defaults when a
 * column fails to parse.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Database;
using Android.Provider;
using Android.Telephony;


namespace Renvaren.UI.MonoDroid
{
	public class PhoneService : IPhoneService
	{
		Context Context;

		public PhoneService(Context context)
		{
			Context = context;
		}

		public string IMSI {
			get {
				// Stays empty when no telephony manager is returned.
				string imsi = "";
				var tm = Context.GetSystemService(Context.TelephonyService) as TelephonyManager;
				if (tm != null)
				{
					imsi = tm.SubscriberId;
				}
				return imsi;
			}
		}

		/// <summary>
		/// Values match the platform call log type codes.
		/// </summary>
		enum CallType
		{
			INCOMING_TYPE = 1,
			OUTGOING_TYPE = 2,
			MISSED_TYPE = 3
		}

		/// <summary>
		/// Positions within strFields, so the two must stay in the same order.
		/// </summary>
		enum CallLogColumn
		{
			CACHED_NAME = 0,
			NUMBER = 1,
			DATE = 2,
			DURATION = 3,
			TYPE = 4,
		}

		private const string strOrder = "date DESC";
		static readonly string[] strFields = new string[] { 
			CallLog.Calls.CachedName, 
			CallLog.Calls.Number, 
			CallLog.Calls.Date, 
			CallLog.Calls.Duration, 
			CallLog.Calls.Type 
		};

		public IEnumerator<CallLogEntry> CallLogEnumerator {
			get {
				ContentResolver cr = Context.ContentResolver;

				// The query runs on the first MoveNext, and the cursor is disposed when
				// enumeration ends or the enumerator is disposed.
				using (ICursor callCursor = cr.Query(CallLog.Calls.ContentUri, strFields, null, null, strOrder))
				if (callCursor.MoveToFirst()) {
					do {
						string number = GetCallNumber(callCursor);
						// In a do-while loop, continue jumps to the MoveToNext condition, so
						// skipped rows still advance the cursor.
						if (string.IsNullOrEmpty(number) || number.Equals("-1"))
							continue;

						DateTime startTime = GetCallStartTime(callCursor);

						yield return new CallLogEntry() {
							Number = number,
							StartTime = startTime,
							EndTime = GetCallEndTime(callCursor, startTime),
							Name = GetCallName(callCursor),
							Type = GetCallType(callCursor)
						};
					} while (callCursor.MoveToNext());
				}
			}
		}

		static string GetCallName(ICursor callCursor)
		{
			return callCursor.GetString((int)CallLogColumn.CACHED_NAME);
		}

		static string GetCallNumber(ICursor callCursor)
		{
			return callCursor.GetString((int)CallLogColumn.NUMBER);
		}

		/// <summary>
		/// The column holds milliseconds since the Unix epoch; for example, 86400000 gives 2
		/// January 1970 UTC, then converted to local time. An unparseable value gives the epoch
		/// itself.
		/// </summary>
		static DateTime GetCallStartTime(ICursor callCursor)
		{
			long callStartTime = 0;
			try {
				callStartTime = Convert.ToInt64(callCursor.GetString((int)CallLogColumn.DATE));
			}
			catch {
				callStartTime = 0;
			}

			DateTime callTime = new DateTime(1970, 1, 1);
			callTime = callTime.AddMilliseconds(callStartTime);

			return callTime.ToLocalTime();
		}

		/// <summary>
		/// Duration is in seconds, so 90 gives a start time plus one and a half minutes. A parse
		/// failure leaves zero, making the end equal the start.
		/// </summary>
		static DateTime GetCallEndTime(ICursor callCursor, DateTime startTime)
		{
			int callDuration = 0;
			try {
				callDuration = Convert.ToInt32(callCursor.GetString((int)CallLogColumn.DURATION));
			}
			catch {
			}

			return startTime.AddSeconds(callDuration);
		}

		static CallLogEntry.EntryType GetCallType(ICursor callCursor)
		{
			// Unknown or unparseable types are reported as outgoing.
			CallLogEntry.EntryType entryType = CallLogEntry.EntryType.Outgoing;

			try {
				int callType = Convert.ToInt32(callCursor.GetString((int)CallLogColumn.TYPE));
				switch ((CallType)callType) {
					case CallType.INCOMING_TYPE:
						entryType = CallLogEntry.EntryType.Incoming;
						break;
					case CallType.OUTGOING_TYPE:
						entryType = CallLogEntry.EntryType.Outgoing;
						break;
					case CallType.MISSED_TYPE:
						entryType = CallLogEntry.EntryType.Missed;
						break;
				}
			}
			catch {
			}

			return entryType;
		}
	}
}
