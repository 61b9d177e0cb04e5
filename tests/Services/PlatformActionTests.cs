/*
 * Runs platform actions and e-mail sending on a started activity and checks the intents the host
 * records. Execute passes the address under the "Address" key, runs the host briefly and returns
 * the last started intent. Tests grant the permissions they need through host state, and Dispose
 * clears them. Files passed on are read back through the activity's content resolver to prove the
 * receiving app could open them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidHost;
using Renvaren.UI;
using Xunit;

namespace Renvaren.Tests.Services
{
	/// <summary>
	/// Platform actions and e-mail (job 12) on the running start, through Platform.Instance.Execute and the
	/// e-mail service that Platform.GetService hands out; the host grants the permissions and records the intents.
	/// </summary>
	public class PlatformActionTests : IDisposable
	{
		readonly Activity activity = AppHost.Start();

		public void Dispose()
		{
			// Granted permissions are shared host state; clearing them keeps CallPhone from
			// leaking into the permission test.
			HostState.GrantedPermissions.Clear();
			AppHost.Stop(activity);
		}

		Intent Execute(PlatformAction action, string address)
		{
			Platform.Instance.Execute(action, new Dictionary<string, string> { { "Address", address } });
			AppHost.Run(activity, 16);
			// Returns the latest started intent even if this action started none, so a test that
			// expects nothing compares counts instead.
			return HostState.StartedActivities.Last().Intent;
		}

		[Fact]
		public void Job12_ExecuteStartsTheIntentOfTheActionWithItsAddress()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.CallPhone);
			var call = Execute(PlatformAction.Call, "+421 (2) 555 01");
			// Spaces and parentheses are stripped: "+421 (2) 555 01" becomes "tel:+421255501".
			Assert.Equal((Intent.ActionCall, "tel:+421255501"), (call.Action, call.Data.ToString()));
			var browse = Execute(PlatformAction.OpenUrl, "www.example.com");
			Assert.Equal((Intent.ActionView, "http://www.example.com"), (browse.Action, browse.Data.ToString()));
			var mail = Execute(PlatformAction.Email, "jane@example.com");
			// The "@" is escaped as %40 in the mailto URI.
			Assert.Equal((Intent.ActionSendto, "mailto:jane%40example.com"), (mail.Action, mail.Data.ToString()));
			var navigate = Execute(PlatformAction.NavigateTo, "48.14,17.10");
			Assert.Equal((Intent.ActionView, "http://maps.google.com/maps?daddr=48.14,17.10"), (navigate.Action, navigate.Data.ToString()));
			var offer = Path.Combine(activity.FilesDir.AbsolutePath, "offer.pdf");
			File.WriteAllText(offer, "%PDF-1.4");
			File.SetUnixFileMode(offer, UnixFileMode.UserRead | UnixFileMode.UserWrite); // as the app's files are made
			var open = Execute(PlatformAction.OpenDocument, offer);
			// The file keeps owner-only read and write; access goes through the intent's read-URI
			// grant.
			Assert.Equal((UnixFileMode.UserRead | UnixFileMode.UserWrite, ActivityFlags.GrantReadUriPermission), (File.GetUnixFileMode(offer), open.Flags & ActivityFlags.GrantReadUriPermission));
			using (var viewer = new StreamReader(activity.ContentResolver.OpenInputStream(open.Data)))
				Assert.Equal("%PDF-1.4", viewer.ReadToEnd());
			Renvaren.UI.MonoDroid.Platform.LaunchExternalUrl("https://example.com/help");
			Assert.Equal((Intent.ActionView, "https://example.com/help"), (HostState.StartedActivities.Last().Intent.Action, HostState.StartedActivities.Last().Intent.Data.ToString()));
		}

		[Fact]
		public void CallWithoutThePermissionAsksForItAndStartsNothing()
		{
			// Counted first, since Execute's helper would return an older intent if nothing were
			// started.
			int started = HostState.StartedActivities.Count;
			Platform.Instance.Execute(PlatformAction.Call, new Dictionary<string, string> { { "Address", "555" } });
			AppHost.Run(activity, 16);
			Assert.Equal(new[] { Manifest.Permission.CallPhone }, HostState.PermissionRequests.Last().Permissions);
			Assert.Equal(started, HostState.StartedActivities.Count);
		}

		[Fact]
		public void Job12_EmailWithTwoAttachmentsStartsASendIntentCarryingBothFiles()
		{
			HostState.GrantedPermissions.Add(Manifest.Permission.ReadExternalStorage);
			HostState.GrantedPermissions.Add(Manifest.Permission.WriteExternalStorage);
			Platform.GetService<IEmailService>().SendEmail("jane@example.com", "Offer", "See attached.", new List<EmailAttachment> {
				new EmailAttachment(new byte[] { 1, 2, 3 }, "application/pdf", "offer.pdf"), new EmailAttachment(new byte[] { 4, 5 }, "text/plain", "notes.txt") });
			AppHost.Run(activity, 16);

			var start = HostState.StartedActivities.Last();
			// The send intent is wrapped in a chooser started with request code 1; the real intent
			// is its ExtraIntent extra.
			Assert.Equal((Intent.ActionChooser, 1), (start.Intent.Action, start.RequestCode));
			var send = (Intent)start.Intent.Extras.Get(Intent.ExtraIntent);
			Assert.Equal(Intent.ActionSendMultiple, send.Action);
			Assert.Equal(new[] { "jane@example.com" }, send.GetStringArrayExtra(Intent.ExtraEmail));
			var files = send.GetParcelableArrayListExtra(Intent.ExtraStream).Select(u => activity.ContentResolver.OpenInputStream((Android.Net.Uri)u)).ToList();
			// Each stream is read fully and disposed, and the bytes must match the attachments in
			// order.
			Assert.Equal(new[] { new byte[] { 1, 2, 3 }, new byte[] { 4, 5 } }, files.Select(s => { var m = new MemoryStream(); s.CopyTo(m); s.Dispose(); return m.ToArray(); }));
		}

		[Fact]
		public void AnImageLoadedForAHeightAloneKeepsItsAspect()
		{
			var png = Platform.SaveImage(Android.Graphics.Bitmap.CreateBitmap(400, 300, Android.Graphics.Bitmap.Config.Argb8888), true);
			// Width 0 with height 150 scales the 400×300 image by 150/300, giving 200×150.
			var image = (Android.Graphics.Bitmap)Platform.LoadImage(png, 0, 150);
			Assert.Equal((200, 150), (image.Width, image.Height));
		}
	}
}
