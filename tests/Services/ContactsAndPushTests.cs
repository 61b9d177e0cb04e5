/*
 * Drives the app's contacts reading and push handling against the host's provider tables and
 * service plumbing. The static constructor creates the contacts, phone and email tables once for
 * the class. Each test fills them through Add, grants or withholds the read-contacts permission,
 * and reads back through the address book service. Push builds a receive intent and starts it on
 * the host application, after which the tests pump the activity's looper with AppHost.Run so the
 * app can post a notification or forward the message. Dispose resets permissions, the Play
 * services status and the package entry so that one test's setup does not reach the next.
 */
using System;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Gcm.Iid;
using Android.Provider;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using Platform = Renvaren.UI.Platform;

namespace Renvaren.Tests.Services
{
	/// <summary>
	/// Contacts (job 16) through the address book service that Platform.GetService hands out, over the host's contacts
	/// provider; push messages (job 20) that the host delivers to the app's GCM listener service, on the running start.
	/// </summary>
	public class ContactsAndPushTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so each test gets a freshly started
		/// activity, and Dispose stops it.
		/// </summary>
		readonly Activity activity = AppHost.Start();

		static ContactsAndPushTests()
		{
			// These are static tables that outlive a single test. In these tests the shared lookup
			// value is what pairs phone and email rows with a contact row, and data2 is declared
			// INTEGER because it carries a numeric type code.
			ContentResolver.CreateTable(ContactsContract.Contacts.ContentUri, "lookup", "name_raw_contact_id", "display_name");
			ContentResolver.CreateTable(ContactsContract.CommonDataKinds.Phone.ContentUri, "lookup", "raw_contact_id", "contact_id", "data1", "data2 INTEGER");
			ContentResolver.CreateTable(ContactsContract.CommonDataKinds.Email.ContentUri, "lookup", "raw_contact_id", "contact_id", "data1", "data2 INTEGER");
		}

		/// <summary>
		/// Undoes every piece of host state that the tests here change: granted permissions, the
		/// Play services status that the push test sets to Success, and the package entry that the
		/// untitled-push case adds.
		/// </summary>
		public void Dispose()
		{
			HostState.GrantedPermissions.Clear();
			GoogleApiAvailability.Status = ConnectionResult.ServiceMissing;
			PackageManager.Packages.Remove(HostState.PackageName);
			AppHost.Stop(activity);
		}

		/// <summary>
		/// Int values are put as integers and anything else is cast to string, so a row may hold
		/// only ints, strings or nulls.
		/// </summary>
		void Add(Android.Net.Uri table, params (string column, object value)[] row)
		{
			var values = new ContentValues();
			foreach (var (column, value) in row)
				if (value is int i) values.Put(column, i); else values.Put(column, (string)value);
			activity.ContentResolver.Insert(table, values);
		}

		[Fact]
		public void Job16_ContactsTheHostHoldsComeBackAsAddressBookRecords()
		{
			// Two contacts are added. The first has a phone row and an email row, and the second
			// has only an email row; data2 holds the type code that the service maps to a property
			// kind.
			Add(ContactsContract.Contacts.ContentUri, ("lookup", "jane"), ("display_name", "Jane Doe"));
			Add(ContactsContract.Contacts.ContentUri, ("lookup", "joe"), ("display_name", "Joe Bloggs"));
			Add(ContactsContract.CommonDataKinds.Phone.ContentUri, ("lookup", "jane"), ("data1", "+421900123456"), ("data2", 2));
			Add(ContactsContract.CommonDataKinds.Email.ContentUri, ("lookup", "jane"), ("data1", "jane@example.com"), ("data2", 2));
			Add(ContactsContract.CommonDataKinds.Email.ContentUri, ("lookup", "joe"), ("data1", "joe@example.com"), ("data2", 9));
			// The permission is granted only after the rows are in place and just before the
			// service is fetched.
			HostState.GrantedPermissions.Add(Manifest.Permission.ReadContacts);
			var book = Platform.GetService<IAddressBookService>();

			// Only the contact that has a phone row matches MobileKind, yet its record lists all
			// of its properties, phone first and then email. Code 2 reads as Mobile in the phone
			// table and as EmailWork in the email table.
			var mobiles = book.QueryContacts(AddressBookRecordPropertyType.MobileKind).ToList();
			Assert.Equal(("jane", "Jane Doe"), (mobiles.Single().RecordId, mobiles.Single().FirstName));
			Assert.Equal(new[] { (AddressBookRecordPropertyType.Mobile, "+421900123456"), (AddressBookRecordPropertyType.EmailWork, "jane@example.com") },
				mobiles.Single().PropertyList.Select(p => (p.Key, p.Value)));
			// The email lookup matches despite the different letter case, and the other contact's
			// code 9 comes back as EmailOther.
			Assert.Equal(AddressBookRecordPropertyType.EmailOther, book.FindContact(AddressBookRecordPropertyType.EmailKind, "JOE@example.com").PropertyList.Single().Key);
		}

		[Fact]
		public void WithoutTheContactsPermissionNoContactIsReadAndThePermissionIsAsked()
		{
			// No permission is granted here, so the query yields nothing and the service's latest
			// request to the host asks for read-contacts.
			Assert.Empty(Platform.GetService<IAddressBookService>().QueryContacts(AddressBookRecordPropertyType.None));
			Assert.Equal(new[] { Manifest.Permission.ReadContacts }, HostState.PermissionRequests.Last().Permissions);
		}

		/// <summary>
		/// Builds a GCM receive intent with a sender extra plus the given key/value extras and
		/// starts it on the host application. The tests run the looper afterwards so that the
		/// listener service can act on it.
		/// </summary>
		static Intent Push(params (string key, string value)[] data)
		{
			var message = new Intent("com.google.android.c2dm.intent.RECEIVE");
			message.PutExtra("from", "1234");
			foreach (var (key, value) in data)
				message.PutExtra(key, value);
			HostState.Application.StartService(message);
			return message;
		}

		[Fact]
		public void Job20_APushMessageBecomesANotificationWithItsCategorysActionButtons()
		{
			// Registration here sees Play services as available and an instance ID token of
			// token-1.
			GoogleApiAvailability.Status = ConnectionResult.Success;
			InstanceID.Token = "token-1";
			// Each entry pairs a category action with its button label. A later push in the order
			// category shows exactly the two order buttons.
			PushService.Register((BaseActivity)activity, new[] { "order.approve=Approve", "order.reject=Reject", "lead.call=Call" });
			// Registration finishes asynchronously, so the loop pumps the looper and sleeps 10 ms,
			// for at most 100 rounds, until the activity started last carries the token in its
			// data extra.
			for (int i = 0; i < 100 && HostState.StartedActivities.Last().Intent.GetStringExtra(PushService.GCM_DATA) != "token-1"; i++)
			{
				AppHost.Run(activity, 16);
				System.Threading.Thread.Sleep(10);
			}
			Assert.Equal(PushService.GCM_REGISTERED, HostState.StartedActivities.Last().Intent.GetStringExtra(PushService.GCM_TYPE));

			// Title and message become the notification's text. Each action intent opens the
			// entity order,7 with a requiresync flag and carries a btnaction type named after the
			// action.
			Push(("type", "update"), ("title", "Orders"), ("message", "Order 7 waits for you"), ("entity", "order,7"), ("category", "order"));
			AppHost.Run(activity, 16);
			// Posted is keyed by tag and id: this notification has no tag and id 3, while the chat
			// push below uses id 1.
			var shown = NotificationManager.Posted[(null, 3)];
			Assert.Equal(("Orders", "Order 7 waits for you"), (shown.Extras.GetString(Notification.ExtraTitle), shown.Extras.GetString(Notification.ExtraText)));
			Assert.Equal(new[] { "Approve", "Reject" }, shown.Actions.Select(a => a.Title.ToString()));
			var approve = shown.Actions[0].ActionIntent.Intent;
			Assert.Equal(("mobilecrm://open?order;7&requiresync", "btnaction/approve"), (approve.Data.ToString(), approve.Type));

			// Without a title the notification takes the app's label, which has no literal text here.
			PackageManager.Packages[HostState.PackageName] = new PackageInfo { PackageName = HostState.PackageName, ApplicationInfo = new ApplicationInfo { PackageName = HostState.PackageName } };
			Push(("type", "chat"), ("message", "Call me"));
			AppHost.Run(activity, 16);
			Assert.Equal(HostState.PackageName, NotificationManager.Posted[(null, 1)].Extras.GetString(Notification.ExtraTitle));
		}

		[Fact]
		public void APushWithoutMessageTextShowsNothingAndGoesToTheRunningActivity()
		{
			// Counting first lets the assertion show that no new notification was posted.
			int posted = NotificationManager.Posted.Count;
			// With no message extra and an empty entity, nothing is posted. Instead the push is
			// forwarded to the running activity as GCM_MESSAGE, with data that lists the key=value
			// pairs.
			Push(("type", "chat"), ("entity", ""));
			AppHost.Run(activity, 16);
			Assert.Equal(posted, NotificationManager.Posted.Count);
			var forwarded = HostState.StartedActivities.Last().Intent;
			Assert.Equal(PushService.GCM_MESSAGE, forwarded.GetStringExtra(PushService.GCM_TYPE));
			Assert.Contains("type=chat", forwarded.GetStringExtra(PushService.GCM_DATA));
		}
	}
}
