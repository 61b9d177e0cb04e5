/*
 * Exercises the app's call-log reading and its incoming-call overlay against the host's provider
 * tables, broadcasts and window manager. The static constructor creates the call log table once,
 * and the instance constructor empties it so that each test sees only its own rows. AddCall writes
 * rows in the column shape that the phone service reads, and Calls drains the service's enumerator
 * into a list. Ring sends a phone-state broadcast and pumps the looper so the receiver can add or
 * change an overlay window. The overlay tests first write the app's contact cache, against which
 * incoming numbers are matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Provider;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using Platform = Renvaren.UI.Platform;

namespace Renvaren.Tests.Services
{
	/// <summary>
	/// Phone and device (job 13) on the running start: the call log the host's provider holds, through the phone service
	/// that Platform.GetService hands out, and the incoming-call overlay that a phone-state broadcast brings up.
	/// </summary>
	public class PhoneTests : IDisposable
	{
		readonly Activity activity = AppHost.Start();

		static PhoneTests()
		{
			ContentResolver.CreateTable(CallLog.Calls.ContentUri, "name", "number", "date INTEGER", "duration INTEGER", "type INTEGER");
		}

		public PhoneTests()
		{
			// The table outlives a test, so every row is deleted before the test adds its own.
			activity.ContentResolver.Delete(CallLog.Calls.ContentUri, null, null);
		}

		/// <summary>
		/// Revokes the permissions granted during the test, including the overlay one, before
		/// stopping the activity.
		/// </summary>
		public void Dispose()
		{
			HostState.GrantedPermissions.Clear();
			AppHost.Stop(activity);
		}

		void AddCall(string name, string number, DateTime start, int seconds, int type)
		{
			var values = new ContentValues();
			values.Put("name", name);
			values.Put("number", number);
			// The date column holds milliseconds since the Unix epoch, and the service turns this
			// back into a local start time.
			values.Put("date", (long)(start - DateTime.UnixEpoch).TotalMilliseconds);
			values.Put("duration", seconds);
			values.Put("type", type);
			activity.ContentResolver.Insert(CallLog.Calls.ContentUri, values);
		}

		/// <summary>
		/// Fetches the service anew on each call and reads its enumerator to the end.
		/// </summary>
		static List<CallLogEntry> Calls() => Read(Platform.GetService<IPhoneService>().CallLogEnumerator);

		static List<CallLogEntry> Read(IEnumerator<CallLogEntry> e)
		{
			var list = new List<CallLogEntry>();
			while (e.MoveNext())
				list.Add(e.Current);
			return list;
		}

		[Fact]
		public void Job13_TheCallLogTheHostHoldsComesBackNewestFirst()
		{
			// The start is in UTC while the service reports local times, which is why the
			// assertion applies ToLocalTime.
			var start = new DateTime(2024, 3, 1, 9, 0, 0, DateTimeKind.Utc);
			AddCall("Jane Doe", "+421900123456", start, 65, 1);
			// The row whose number is -1 is left out, so three rows give two entries, newest
			// first. Type 1 reads as Incoming and type 3 as Missed.
			AddCall(null, "-1", start.AddHours(1), 0, 1);
			AddCall(null, "0911222333", start.AddHours(2), 0, 3);

			var log = Calls();
			Assert.Equal(new[] { "0911222333", "+421900123456" }, log.Select(c => c.Number));
			Assert.Equal(CallLogEntry.EntryType.Missed, log[0].Type);
			Assert.Equal(("Jane Doe", CallLogEntry.EntryType.Incoming), (log[1].Name, log[1].Type));
			// The end time is the start plus the duration, here 65 seconds after the first call's
			// start.
			Assert.Equal((start.ToLocalTime(), start.AddSeconds(65).ToLocalTime()), (log[1].StartTime, log[1].EndTime));
		}

		[Fact]
		public void AnEmptyCallLogGivesNoEntries()
		{
			Assert.Empty(Calls());
		}

		/// <summary>
		/// The state defaults to ringing, and passing ExtraStateIdle acts as a hang-up. The looper
		/// is pumped so that the receiver has run before the caller inspects the windows.
		/// </summary>
		void Ring(string number, string state = TelephonyManager.ExtraStateRinging)
		{
			var ring = new Intent(TelephonyManager.ActionPhoneStateChanged);
			ring.PutExtra(TelephonyManager.ExtraState, state);
			ring.PutExtra(TelephonyManager.ExtraIncomingNumber, number);
			HostState.Application.SendBroadcast(ring);
			AppHost.Run(activity, 16);
		}

		/// <summary>
		/// Lists a view and then all of its descendants depth-first, with each parent before its
		/// children.
		/// </summary>
		internal static IEnumerable<View> Tree(View view) =>
			new[] { view }.Concat(view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<View>());

		/// <summary>The contact cache that the app wrote holds a contact without phones and Jane Doe, and the app may draw over other apps.</summary>
		static void CacheJaneDoe()
		{
			// Cleaning first drops entries left by another test, and Save stores the two entries
			// that follow.
			var cache = new ContactCacheManager();
			cache.CleanContacts();
			cache.AppendContact("John Roe", "", "", new string[0], "account;7");
			cache.AppendContact("Jane Doe", "Acme Ltd.", "", new[] { "+421 900 123 456" }, "account;42");
			cache.Save();
			HostState.GrantedPermissions.Add("android.permission.SYSTEM_ALERT_WINDOW");
		}

		[Fact]
		public void Job13_AnIncomingCallForACachedNumberShowsTheOverlayWithThatContact()
		{
			CacheJaneDoe();
			int windows = WindowManagerImpl.Windows.Count;

			// The ringing number matches the cached entry even though it is written without spaces
			// and with a leading 0 instead of the country code.
			Ring("0900123456");
			var overlay = WindowManagerImpl.Windows.Last();
			Assert.Equal(windows + 1, WindowManagerImpl.Windows.Count);
			var texts = Tree(overlay).OfType<TextView>().Select(t => t.Text).ToList();
			Assert.Contains("Jane Doe", texts);
			Assert.Contains("Acme Ltd.", texts);

			// Tapping Open Contact starts an activity for the cached entity account;42 and removes
			// the overlay window.
			Tree(overlay).OfType<Button>().Single(b => b.Text == "Open Contact").PerformClick();
			var open = HostState.StartedActivities.Last().Intent;
			Assert.Equal("http://renvaren.net/schemes/mobilecrm?account;42", open.Data.ToString());
			Assert.DoesNotContain(overlay, WindowManagerImpl.Windows);
		}

		[Fact]
		public void AfterAHangUpTheCallCardOffersImportCallThenClosesItself()
		{
			CacheJaneDoe();
			// An idle broadcast comes first, and then the ring opens the call card. While the call
			// is ringing, Import Call is laid out with zero width.
			Ring(null, TelephonyManager.ExtraStateIdle);
			Ring("0900123456");
			var overlay = WindowManagerImpl.Windows.Last();
			var import = Tree(overlay).OfType<Button>().Single(b => b.Text == "Import Call");
			Assert.Equal(0, import.Width);

			// After the hang-up, Import Call gets a width. Once the looper has been pumped for
			// 10000 more, the card has removed its window.
			Ring(null, TelephonyManager.ExtraStateIdle);
			Assert.True(import.Width > 0);
			AppHost.Run(activity, 10000);
			Assert.DoesNotContain(overlay, WindowManagerImpl.Windows);
		}
	}
}
