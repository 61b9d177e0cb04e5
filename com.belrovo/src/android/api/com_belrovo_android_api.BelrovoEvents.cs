using System;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']"
	[global::Android.Runtime.Register ("com/belrovo/android/api/BelrovoEvents", DoNotGenerateAcw=true)]
	public class BelrovoEvents : global::Java.Lang.Object
	{

		/// <summary>
		/// Every value in this class is a C# const, so the compiler copies the number into each
		/// assembly that uses it. Changing a value here reaches existing callers only after they
		/// are rebuilt. Each number must also stay equal to the Java static field named in its
		/// Register attribute, or managed and Java code will read the same event differently.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// This reads the class handle through _members each time instead of caching it, so
				// it is always the reference the peer members hold. Being internal and static, it
				// gives code in this binding the Java class without needing an instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes instance lookups resolve against
		/// com/belrovo/android/api/BelrovoEvents rather than against the members the
		/// Java.Lang.Object base describes.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the runtime which Java class and managed
		/// type this binding stands for. Java.Lang.Object compares an instance's runtime type with
		/// ThresholdType to choose between a non-virtual call into this exact class and a virtual
		/// call that a managed subclass may override. Both are read from _members, so they always
		/// describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type _members was built with, typeof(BelrovoEvents). Keeping it tied
		/// to _members rather than writing the type out a second time stops it from drifting apart
		/// from ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this, not app code, when an existing Java reference has to be wrapped
		/// in a managed BelrovoEvents, for example when an instance comes back from a Java call.
		/// The transfer value says whether this object takes over that reference or leaves it with
		/// the caller. Without this constructor the runtime cannot build a managed peer for a Java
		/// object of this class.
		/// </summary>
		protected BelrovoEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// This field is static and readonly, built once when the type is first used and shared by
		/// every instance. All the overrides above read from it. Its JNI class name must match the
		/// Register attribute on the class exactly, slashes included, or the class cannot be found
		/// when it is first needed.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/belrovo/android/api/BelrovoEvents", typeof (BelrovoEvents));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/constructor[@name='BelrovoEvents' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BelrovoEvents ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the JNI signature of a constructor with no parameters: an empty argument
			// list and a void return. It has to match the signature in this constructor's Register
			// attribute and is passed unchanged to both creation calls below.
			const string __id = "()V";

			// The handle is already set when the runtime activates this object for a Java instance
			// that exists first. That happens when Java code constructs a managed subclass through
			// its Java wrapper. Returning here keeps a second, unrelated Java object from being
			// created and bound over the first. For an ordinary managed new, the base call passed
			// IntPtr.Zero, so this test is false and creation goes on.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of typeof(BelrovoEvents) lets a managed subclass get the
			// Java class registered for its own type, so Java sees the subclass and can reach its
			// overrides. BelrovoEvents itself is marked DoNotGenerateAcw, so an exact instance
			// uses the existing Java class. The null argument list matches the ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local JNI reference in __r over to this object, which
			// keeps its own reference and releases the local one. Otherwise the local reference
			// would stay tied to the current JNI frame. The handle is set here, before
			// FinishCreateInstance, so the Java object is already bound to this managed instance
			// when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes creation for the same ()V constructor that StartCreateInstance began.
			// The two calls must use the same signature, run in this order, and have the handle
			// set between them.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_LINK_FAILED']"
		[Register ("ACCOUNT_LINK_FAILED")]
		public const int AccountLinkFailed = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_LINK_SUCCEEDED']"
		[Register ("ACCOUNT_LINK_SUCCEEDED")]
		public const int AccountLinkSucceeded = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_LIST_REFRESH_FAILED']"
		[Register ("ACCOUNT_LIST_REFRESH_FAILED")]
		public const int AccountListRefreshFailed = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_LIST_REFRESH_SUCCEEDED']"
		[Register ("ACCOUNT_LIST_REFRESH_SUCCEEDED")]
		public const int AccountListRefreshSucceeded = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_REFRESH_FAILED']"
		[Register ("ACCOUNT_REFRESH_FAILED")]
		public const int AccountRefreshFailed = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_REFRESH_SUCCEEDED']"
		[Register ("ACCOUNT_REFRESH_SUCCEEDED")]
		public const int AccountRefreshSucceeded = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_UNLINK_FAILED']"
		[Register ("ACCOUNT_UNLINK_FAILED")]
		public const int AccountUnlinkFailed = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='ACCOUNT_UNLINK_SUCCEEDED']"
		[Register ("ACCOUNT_UNLINK_SUCCEEDED")]
		public const int AccountUnlinkSucceeded = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='APPLICATIONS_APP_ADDED']"
		[Register ("APPLICATIONS_APP_ADDED")]
		public const int ApplicationsAppAdded = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='APPLICATIONS_APP_CHANGED']"
		[Register ("APPLICATIONS_APP_CHANGED")]
		public const int ApplicationsAppChanged = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='APPLICATIONS_APP_LAUNCHED']"
		[Register ("APPLICATIONS_APP_LAUNCHED")]
		public const int ApplicationsAppLaunched = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='APPLICATIONS_APP_REMOVED']"
		[Register ("APPLICATIONS_APP_REMOVED")]
		public const int ApplicationsAppRemoved = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='BATTERY_STATE_CHANGED']"
		[Register ("BATTERY_STATE_CHANGED")]
		public const int BatteryStateChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_ACTIVITY_CHANGED']"
		[Register ("CARD_ACTIVITY_CHANGED")]
		public const int CardActivityChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_ACTIVITY_SYNCED']"
		[Register ("CARD_ACTIVITY_SYNCED")]
		public const int CardActivitySynced = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_EVENT_CREATED']"
		[Register ("CARD_EVENT_CREATED")]
		public const int CardEventCreated = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_EVENT_CREATE_FAILED']"
		[Register ("CARD_EVENT_CREATE_FAILED")]
		public const int CardEventCreateFailed = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_INVITE_ADDED']"
		[Register ("CARD_INVITE_ADDED")]
		public const int CardInviteAdded = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_INVITE_CREATED']"
		[Register ("CARD_INVITE_CREATED")]
		public const int CardInviteCreated = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_INVITE_FAILED']"
		[Register ("CARD_INVITE_FAILED")]
		public const int CardInviteFailed = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_INVITE_REMOVED']"
		[Register ("CARD_INVITE_REMOVED")]
		public const int CardInviteRemoved = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_INVITE_SENT']"
		[Register ("CARD_INVITE_SENT")]
		public const int CardInviteSent = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MANAGER_CARD_ADDED']"
		[Register ("CARD_MANAGER_CARD_ADDED")]
		public const int CardManagerCardAdded = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MANAGER_CARD_REMOVED']"
		[Register ("CARD_MANAGER_CARD_REMOVED")]
		public const int CardManagerCardRemoved = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MANAGER_CARD_TYPES_UPDATED']"
		[Register ("CARD_MANAGER_CARD_TYPES_UPDATED")]
		public const int CardManagerCardTypesUpdated = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MANAGER_SYNCED']"
		[Register ("CARD_MANAGER_SYNCED")]
		public const int CardManagerSynced = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MANAGER_SYNC_FAILED']"
		[Register ("CARD_MANAGER_SYNC_FAILED")]
		public const int CardManagerSyncFailed = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_ADDED']"
		[Register ("CARD_MEMBER_ADDED")]
		public const int CardMemberAdded = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_DELETE_FAILED']"
		[Register ("CARD_MEMBER_DELETE_FAILED")]
		public const int CardMemberDeleteFailed = (int) 8192;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_REMOVED']"
		[Register ("CARD_MEMBER_REMOVED")]
		public const int CardMemberRemoved = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_REQUEST_DECLINED']"
		[Register ("CARD_MEMBER_REQUEST_DECLINED")]
		public const int CardMemberRequestDeclined = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_REQUEST_DECODED']"
		[Register ("CARD_MEMBER_REQUEST_DECODED")]
		public const int CardMemberRequestDecoded = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_STARTED_REQUESTING']"
		[Register ("CARD_MEMBER_STARTED_REQUESTING")]
		public const int CardMemberStartedRequesting = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_STARTED_SHARING']"
		[Register ("CARD_MEMBER_STARTED_SHARING")]
		public const int CardMemberStartedSharing = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_STATE_CHANGED']"
		[Register ("CARD_MEMBER_STATE_CHANGED")]
		public const int CardMemberStateChanged = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_STOPPED_REQUESTING']"
		[Register ("CARD_MEMBER_STOPPED_REQUESTING")]
		public const int CardMemberStoppedRequesting = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_STOPPED_SHARING']"
		[Register ("CARD_MEMBER_STOPPED_SHARING")]
		public const int CardMemberStoppedSharing = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MEMBER_TICKET_DECODED']"
		[Register ("CARD_MEMBER_TICKET_DECODED")]
		public const int CardMemberTicketDecoded = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_CHANGED']"
		[Register ("CARD_MESSAGES_CHANGED")]
		public const int CardMessagesChanged = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_CONFIRM_READ']"
		[Register ("CARD_MESSAGES_CONFIRM_READ")]
		public const int CardMessagesConfirmRead = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_CREATED']"
		[Register ("CARD_MESSAGES_CREATED")]
		public const int CardMessagesCreated = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_CREATE_FAILED']"
		[Register ("CARD_MESSAGES_CREATE_FAILED")]
		public const int CardMessagesCreateFailed = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_DATA_UPDATED']"
		[Register ("CARD_MESSAGES_DATA_UPDATED")]
		public const int CardMessagesDataUpdated = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_READ_STATUS_CHANGED']"
		[Register ("CARD_MESSAGES_READ_STATUS_CHANGED")]
		public const int CardMessagesReadStatusChanged = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_RECEIVED']"
		[Register ("CARD_MESSAGES_RECEIVED")]
		public const int CardMessagesReceived = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_SENT']"
		[Register ("CARD_MESSAGES_SENT")]
		public const int CardMessagesSent = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_SHOW_NOTIFICATION']"
		[Register ("CARD_MESSAGES_SHOW_NOTIFICATION")]
		public const int CardMessagesShowNotification = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_MESSAGES_SYNCED']"
		[Register ("CARD_MESSAGES_SYNCED")]
		public const int CardMessagesSynced = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_NAME_UPDATED']"
		[Register ("CARD_NAME_UPDATED")]
		public const int CardNameUpdated = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_OBJECT_ADDED']"
		[Register ("CARD_OBJECT_ADDED")]
		public const int CardObjectAdded = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_OBJECT_REMOVAL_FAILED']"
		[Register ("CARD_OBJECT_REMOVAL_FAILED")]
		public const int CardObjectRemovalFailed = (int) 4096;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_OBJECT_REMOVED']"
		[Register ("CARD_OBJECT_REMOVED")]
		public const int CardObjectRemoved = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_OBJECT_UPDATED']"
		[Register ("CARD_OBJECT_UPDATED")]
		public const int CardObjectUpdated = (int) 2048;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_REQUEST_FAILED']"
		[Register ("CARD_REQUEST_FAILED")]
		public const int CardRequestFailed = (int) 16384;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CARD_STATE_CHANGED']"
		[Register ("CARD_STATE_CHANGED")]
		public const int CardStateChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONFIG_ACCOUNTS_LINKED_CHANGED']"
		[Register ("CONFIG_ACCOUNTS_LINKED_CHANGED")]
		public const int ConfigAccountsLinkedChanged = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONFIG_CHANGED']"
		[Register ("CONFIG_CHANGED")]
		public const int ConfigChanged = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONFIG_LOCATION_SHARING_CHANGED']"
		[Register ("CONFIG_LOCATION_SHARING_CHANGED")]
		public const int ConfigLocationSharingChanged = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONFIG_TICKET_SENT_CHANGED']"
		[Register ("CONFIG_TICKET_SENT_CHANGED")]
		public const int ConfigTicketSentChanged = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONFIG_XOA_CHANGED']"
		[Register ("CONFIG_XOA_CHANGED")]
		public const int ConfigXoaChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONFIRMATION_CODE_FAILED']"
		[Register ("CONFIRMATION_CODE_FAILED")]
		public const int ConfirmationCodeFailed = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONFIRMATION_CODE_SENT']"
		[Register ("CONFIRMATION_CODE_SENT")]
		public const int ConfirmationCodeSent = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONSENT_FAILED']"
		[Register ("CONSENT_FAILED")]
		public const int ConsentFailed = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONSENT_MANAGER_SYNCED']"
		[Register ("CONSENT_MANAGER_SYNCED")]
		public const int ConsentManagerSynced = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONSENT_MANAGER_SYNC_FAILED']"
		[Register ("CONSENT_MANAGER_SYNC_FAILED")]
		public const int ConsentManagerSyncFailed = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONSENT_REQUIRED']"
		[Register ("CONSENT_REQUIRED")]
		public const int ConsentRequired = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONSENT_REVOKE_FAILED']"
		[Register ("CONSENT_REVOKE_FAILED")]
		public const int ConsentRevokeFailed = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONSENT_REVOKE_SUCCEEDED']"
		[Register ("CONSENT_REVOKE_SUCCEEDED")]
		public const int ConsentRevokeSucceeded = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='CONSENT_SUCCEEDED']"
		[Register ("CONSENT_SUCCEEDED")]
		public const int ConsentSucceeded = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='DIRECTIONS_CHANGED']"
		[Register ("DIRECTIONS_CHANGED")]
		public const int DirectionsChanged = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='DIRECTIONS_FAILED']"
		[Register ("DIRECTIONS_FAILED")]
		public const int DirectionsFailed = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='DIRECTIONS_SUCCEEDED']"
		[Register ("DIRECTIONS_SUCCEEDED")]
		public const int DirectionsSucceeded = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='FAVORITES_CHANGED']"
		[Register ("FAVORITES_CHANGED")]
		public const int FavoritesChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUPS_DECODED']"
		[Register ("GROUPS_DECODED")]
		public const int GroupsDecoded = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUPS_GROUP_ADDED']"
		[Register ("GROUPS_GROUP_ADDED")]
		public const int GroupsGroupAdded = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUPS_GROUP_REMOVED']"
		[Register ("GROUPS_GROUP_REMOVED")]
		public const int GroupsGroupRemoved = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUPS_INVITE']"
		[Register ("GROUPS_INVITE")]
		public const int GroupsInvite = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUPS_SYNCED_WITH_SERVER']"
		[Register ("GROUPS_SYNCED_WITH_SERVER")]
		public const int GroupsSyncedWithServer = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_CREATED']"
		[Register ("GROUP_CREATED")]
		public const int GroupCreated = (int) 1048576;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_FAILED']"
		[Register ("GROUP_FAILED")]
		public const int GroupFailed = (int) 262144;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_FIRST_VIEWED']"
		[Register ("GROUP_FIRST_VIEWED")]
		public const int GroupFirstViewed = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_INVALID_CODE']"
		[Register ("GROUP_INVALID_CODE")]
		public const int GroupInvalidCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_INVITE_CREATED']"
		[Register ("GROUP_INVITE_CREATED")]
		public const int GroupInviteCreated = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_INVITE_FAILED']"
		[Register ("GROUP_INVITE_FAILED")]
		public const int GroupInviteFailed = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_INVITE_SENT']"
		[Register ("GROUP_INVITE_SENT")]
		public const int GroupInviteSent = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_MEMBER_ADDED']"
		[Register ("GROUP_MEMBER_ADDED")]
		public const int GroupMemberAdded = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_MEMBER_REMOVED']"
		[Register ("GROUP_MEMBER_REMOVED")]
		public const int GroupMemberRemoved = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_MEMBER_TICKET_CHANGED']"
		[Register ("GROUP_MEMBER_TICKET_CHANGED")]
		public const int GroupMemberTicketChanged = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_MEMBER_TICKET_RESIGNING']"
		[Register ("GROUP_MEMBER_TICKET_RESIGNING")]
		public const int GroupMemberTicketResigning = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_NAME_CHANGED']"
		[Register ("GROUP_NAME_CHANGED")]
		public const int GroupNameChanged = (int) 524288;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='GROUP_ORDER_CHANGED']"
		[Register ("GROUP_ORDER_CHANGED")]
		public const int GroupOrderChanged = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='HANDOFF_PROVIDER_AVAILABLE']"
		[Register ("HANDOFF_PROVIDER_AVAILABLE")]
		public const int HandoffProviderAvailable = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='HANDOFF_PROVIDER_CONNECTED']"
		[Register ("HANDOFF_PROVIDER_CONNECTED")]
		public const int HandoffProviderConnected = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='HANDOFF_PROVIDER_DISCONNECTED']"
		[Register ("HANDOFF_PROVIDER_DISCONNECTED")]
		public const int HandoffProviderDisconnected = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='IMAGE_CHANGED']"
		[Register ("IMAGE_CHANGED")]
		public const int ImageChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='INVITE_DECODED']"
		[Register ("INVITE_DECODED")]
		public const int InviteDecoded = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='INVITE_INVALID_CODE']"
		[Register ("INVITE_INVALID_CODE")]
		public const int InviteInvalidCode = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='INVITE_VIEWERS_ADDED']"
		[Register ("INVITE_VIEWERS_ADDED")]
		public const int InviteViewersAdded = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='INVITE_VIEWERS_CLEARED']"
		[Register ("INVITE_VIEWERS_CLEARED")]
		public const int InviteViewersCleared = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='INVITE_VIEWERS_REMOVED']"
		[Register ("INVITE_VIEWERS_REMOVED")]
		public const int InviteViewersRemoved = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_APPLICATIONS']"
		[Register ("LISTENER_APPLICATIONS")]
		public const int ListenerApplications = (int) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_BATTERY']"
		[Register ("LISTENER_BATTERY")]
		public const int ListenerBattery = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CARD']"
		[Register ("LISTENER_CARD")]
		public const int ListenerCard = (int) 22;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CARDS']"
		[Register ("LISTENER_CARDS")]
		public const int ListenerCards = (int) 21;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CARD_ACTIVITY']"
		[Register ("LISTENER_CARD_ACTIVITY")]
		public const int ListenerCardActivity = (int) 23;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CARD_INVITE']"
		[Register ("LISTENER_CARD_INVITE")]
		public const int ListenerCardInvite = (int) 25;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CARD_MEMBER']"
		[Register ("LISTENER_CARD_MEMBER")]
		public const int ListenerCardMember = (int) 24;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CARD_MESSAGES']"
		[Register ("LISTENER_CARD_MESSAGES")]
		public const int ListenerCardMessages = (int) 29;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CONFIG']"
		[Register ("LISTENER_CONFIG")]
		public const int ListenerConfig = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CONFIRMATION_CODE']"
		[Register ("LISTENER_CONFIRMATION_CODE")]
		public const int ListenerConfirmationCode = (int) 20;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_CONSENT']"
		[Register ("LISTENER_CONSENT")]
		public const int ListenerConsent = (int) 28;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_DIRECTIONS']"
		[Register ("LISTENER_DIRECTIONS")]
		public const int ListenerDirections = (int) 19;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_FAVORITES']"
		[Register ("LISTENER_FAVORITES")]
		public const int ListenerFavorites = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_GROUP']"
		[Register ("LISTENER_GROUP")]
		public const int ListenerGroup = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_GROUPS']"
		[Register ("LISTENER_GROUPS")]
		public const int ListenerGroups = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_HANDOFF']"
		[Register ("LISTENER_HANDOFF")]
		public const int ListenerHandoff = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_ID_MAX']"
		[Register ("LISTENER_ID_MAX")]
		public const int ListenerIdMax = (int) 2147483647;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_ID_MIN']"
		[Register ("LISTENER_ID_MIN")]
		public const int ListenerIdMin = (int) 2147418112;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_IMAGE']"
		[Register ("LISTENER_IMAGE")]
		public const int ListenerImage = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_INVITE']"
		[Register ("LISTENER_INVITE")]
		public const int ListenerInvite = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_INVITE_VIEWERS']"
		[Register ("LISTENER_INVITE_VIEWERS")]
		public const int ListenerInviteViewers = (int) 27;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_LINKED_ACCOUNTS']"
		[Register ("LISTENER_LINKED_ACCOUNTS")]
		public const int ListenerLinkedAccounts = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_LOCATION']"
		[Register ("LISTENER_LOCATION")]
		public const int ListenerLocation = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_NETWORK']"
		[Register ("LISTENER_NETWORK")]
		public const int ListenerNetwork = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_PAIRING']"
		[Register ("LISTENER_PAIRING")]
		public const int ListenerPairing = (int) 17;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_PLACE_SEARCH']"
		[Register ("LISTENER_PLACE_SEARCH")]
		public const int ListenerPlaceSearch = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_PLATFORM']"
		[Register ("LISTENER_PLATFORM")]
		public const int ListenerPlatform = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_POIS']"
		[Register ("LISTENER_POIS")]
		public const int ListenerPois = (int) 26;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_TICKET']"
		[Register ("LISTENER_TICKET")]
		public const int ListenerTicket = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_TRIGGERS']"
		[Register ("LISTENER_TRIGGERS")]
		public const int ListenerTriggers = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LISTENER_USER']"
		[Register ("LISTENER_USER")]
		public const int ListenerUser = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LOCATION_PROFILE_CHANGED']"
		[Register ("LOCATION_PROFILE_CHANGED")]
		public const int LocationProfileChanged = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LOCATION_PROVIDER_STOPPED']"
		[Register ("LOCATION_PROVIDER_STOPPED")]
		public const int LocationProviderStopped = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LOCATION_REGION_ENTERED']"
		[Register ("LOCATION_REGION_ENTERED")]
		public const int LocationRegionEntered = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LOCATION_REGION_LEFT']"
		[Register ("LOCATION_REGION_LEFT")]
		public const int LocationRegionLeft = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='LOCATION_STATE_CHANGED']"
		[Register ("LOCATION_STATE_CHANGED")]
		public const int LocationStateChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_CLOCKS_SYNCED']"
		[Register ("NETWORK_CLOCKS_SYNCED")]
		public const int NetworkClocksSynced = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_IS_PREPARING_REQUEST']"
		[Register ("NETWORK_IS_PREPARING_REQUEST")]
		public const int NetworkIsPreparingRequest = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_IS_SENDING_REQUEST']"
		[Register ("NETWORK_IS_SENDING_REQUEST")]
		public const int NetworkIsSendingRequest = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_POST_RATE_CALCULATED']"
		[Register ("NETWORK_POST_RATE_CALCULATED")]
		public const int NetworkPostRateCalculated = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_PUSH_AVAILABILITY_CHANGED']"
		[Register ("NETWORK_PUSH_AVAILABILITY_CHANGED")]
		public const int NetworkPushAvailabilityChanged = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_RECOVERED']"
		[Register ("NETWORK_RECOVERED")]
		public const int NetworkRecovered = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_RESPONSE_RECEIVED']"
		[Register ("NETWORK_RESPONSE_RECEIVED")]
		public const int NetworkResponseReceived = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_START_FAILING']"
		[Register ("NETWORK_START_FAILING")]
		public const int NetworkStartFailing = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='NETWORK_WILL_SEND_REQUEST']"
		[Register ("NETWORK_WILL_SEND_REQUEST")]
		public const int NetworkWillSendRequest = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PAIRING_CODE_CLAIMED']"
		[Register ("PAIRING_CODE_CLAIMED")]
		public const int PairingCodeClaimed = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PAIRING_CODE_FAILED']"
		[Register ("PAIRING_CODE_FAILED")]
		public const int PairingCodeFailed = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PAIRING_GET_CODE_FAILED']"
		[Register ("PAIRING_GET_CODE_FAILED")]
		public const int PairingGetCodeFailed = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PAIRING_GET_CODE_SUCCEEDED']"
		[Register ("PAIRING_GET_CODE_SUCCEEDED")]
		public const int PairingGetCodeSucceeded = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLACE_SEARCH_COMPLETED']"
		[Register ("PLACE_SEARCH_COMPLETED")]
		public const int PlaceSearchCompleted = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLACE_SEARCH_FAILED']"
		[Register ("PLACE_SEARCH_FAILED")]
		public const int PlaceSearchFailed = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_ACCOUNT_CREATED']"
		[Register ("PLATFORM_ACCOUNT_CREATED")]
		public const int PlatformAccountCreated = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_ACCOUNT_CREATE_FAILED']"
		[Register ("PLATFORM_ACCOUNT_CREATE_FAILED")]
		public const int PlatformAccountCreateFailed = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_CARD_INVITE']"
		[Register ("PLATFORM_CARD_INVITE")]
		public const int PlatformCardInvite = (int) 33554432;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_CARD_REQUEST']"
		[Register ("PLATFORM_CARD_REQUEST")]
		public const int PlatformCardRequest = (int) 67108864;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_DATA_APPENDED']"
		[Register ("PLATFORM_DATA_APPENDED")]
		public const int PlatformDataAppended = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_FIRST_LAUNCH']"
		[Register ("PLATFORM_FIRST_LAUNCH")]
		public const int PlatformFirstLaunch = (int) 4194304;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_INVITE_REQUEST']"
		[Register ("PLATFORM_INVITE_REQUEST")]
		public const int PlatformInviteRequest = (int) 2097152;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_INVITE_TICKET']"
		[Register ("PLATFORM_INVITE_TICKET")]
		public const int PlatformInviteTicket = (int) 1048576;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_LOCATION']"
		[Register ("PLATFORM_LOCATION")]
		public const int PlatformLocation = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_LOCATIONS_APPENDED']"
		[Register ("PLATFORM_LOCATIONS_APPENDED")]
		public const int PlatformLocationsAppended = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_LOGIN_FAILED']"
		[Register ("PLATFORM_LOGIN_FAILED")]
		public const int PlatformLoginFailed = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_LOGIN_SUCCEEDED']"
		[Register ("PLATFORM_LOGIN_SUCCEEDED")]
		public const int PlatformLoginSucceeded = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_RATE_LIMITED']"
		[Register ("PLATFORM_RATE_LIMITED")]
		public const int PlatformRateLimited = (int) 134217728;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_SESSION_FAILED']"
		[Register ("PLATFORM_SESSION_FAILED")]
		public const int PlatformSessionFailed = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_STARTED']"
		[Register ("PLATFORM_STARTED")]
		public const int PlatformStarted = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_STATE_CHANGED']"
		[Register ("PLATFORM_STATE_CHANGED")]
		public const int PlatformStateChanged = (int) 16777216;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_STOPPED']"
		[Register ("PLATFORM_STOPPED")]
		public const int PlatformStopped = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_SYNCED_WITH_SERVER']"
		[Register ("PLATFORM_SYNCED_WITH_SERVER")]
		public const int PlatformSyncedWithServer = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_TICKET_ADDED']"
		[Register ("PLATFORM_TICKET_ADDED")]
		public const int PlatformTicketAdded = (int) 32768;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_TICKET_ARRIVED']"
		[Register ("PLATFORM_TICKET_ARRIVED")]
		public const int PlatformTicketArrived = (int) 524288;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_TICKET_CHANGED']"
		[Register ("PLATFORM_TICKET_CHANGED")]
		public const int PlatformTicketChanged = (int) 131072;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_TICKET_LIST_CHANGED']"
		[Register ("PLATFORM_TICKET_LIST_CHANGED")]
		public const int PlatformTicketListChanged = (int) 1015808;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_TICKET_LIST_REORDERED']"
		[Register ("PLATFORM_TICKET_LIST_REORDERED")]
		public const int PlatformTicketListReordered = (int) 262144;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_TICKET_REMOVED']"
		[Register ("PLATFORM_TICKET_REMOVED")]
		public const int PlatformTicketRemoved = (int) 65536;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_USER_ADDED']"
		[Register ("PLATFORM_USER_ADDED")]
		public const int PlatformUserAdded = (int) 2048;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_USER_CHANGED']"
		[Register ("PLATFORM_USER_CHANGED")]
		public const int PlatformUserChanged = (int) 8192;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_USER_LIST_CHANGED']"
		[Register ("PLATFORM_USER_LIST_CHANGED")]
		public const int PlatformUserListChanged = (int) 30976;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_USER_LIST_REORDERED']"
		[Register ("PLATFORM_USER_LIST_REORDERED")]
		public const int PlatformUserListReordered = (int) 16384;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='PLATFORM_USER_REMOVED']"
		[Register ("PLATFORM_USER_REMOVED")]
		public const int PlatformUserRemoved = (int) 4096;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='POI_ADDED']"
		[Register ("POI_ADDED")]
		public const int PoiAdded = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='POI_LIST_SYNCED']"
		[Register ("POI_LIST_SYNCED")]
		public const int PoiListSynced = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='POI_REMOVED']"
		[Register ("POI_REMOVED")]
		public const int PoiRemoved = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='POI_UPDATED']"
		[Register ("POI_UPDATED")]
		public const int PoiUpdated = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_ARRIVED']"
		[Register ("TICKET_ARRIVED")]
		public const int TicketArrived = (int) 2097152;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_CHANGED']"
		[Register ("TICKET_CHANGED")]
		public const int TicketChanged = (int) 87160826;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_COMPLETED']"
		[Register ("TICKET_COMPLETED")]
		public const int TicketCompleted = (int) 67108864;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_CREATED']"
		[Register ("TICKET_CREATED")]
		public const int TicketCreated = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_DATA_APPENDED']"
		[Register ("TICKET_DATA_APPENDED")]
		public const int TicketDataAppended = (int) 4194304;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_DATA_CLEARED']"
		[Register ("TICKET_DATA_CLEARED")]
		public const int TicketDataCleared = (int) 8388608;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_DESTINATION_CHANGED']"
		[Register ("TICKET_DESTINATION_CHANGED")]
		public const int TicketDestinationChanged = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_DURATION_CHANGED']"
		[Register ("TICKET_DURATION_CHANGED")]
		public const int TicketDurationChanged = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_ETA_CHANGED']"
		[Register ("TICKET_ETA_CHANGED")]
		public const int TicketEtaChanged = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_EXPIRED']"
		[Register ("TICKET_EXPIRED")]
		public const int TicketExpired = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_FAILED']"
		[Register ("TICKET_FAILED")]
		public const int TicketFailed = (int) 1048576;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_FIRST_VIEWED']"
		[Register ("TICKET_FIRST_VIEWED")]
		public const int TicketFirstViewed = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_INVALID_CODE']"
		[Register ("TICKET_INVALID_CODE")]
		public const int TicketInvalidCode = (int) 2048;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_INVITE_CHANGED']"
		[Register ("TICKET_INVITE_CHANGED")]
		public const int TicketInviteChanged = (int) 126976;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_INVITE_CREATED']"
		[Register ("TICKET_INVITE_CREATED")]
		public const int TicketInviteCreated = (int) 4096;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_INVITE_FAILED']"
		[Register ("TICKET_INVITE_FAILED")]
		public const int TicketInviteFailed = (int) 65536;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_INVITE_REMOVED']"
		[Register ("TICKET_INVITE_REMOVED")]
		public const int TicketInviteRemoved = (int) 32768;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_INVITE_SENT']"
		[Register ("TICKET_INVITE_SENT")]
		public const int TicketInviteSent = (int) 8192;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_INVITE_UPDATED']"
		[Register ("TICKET_INVITE_UPDATED")]
		public const int TicketInviteUpdated = (int) 16384;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_MESSAGE_CHANGED']"
		[Register ("TICKET_MESSAGE_CHANGED")]
		public const int TicketMessageChanged = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_NOT_TRANSFERRED']"
		[Register ("TICKET_NOT_TRANSFERRED")]
		public const int TicketNotTransferred = (int) 33554432;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_REQUEST_CREATED']"
		[Register ("TICKET_REQUEST_CREATED")]
		public const int TicketRequestCreated = (int) 131072;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_REQUEST_FAILED']"
		[Register ("TICKET_REQUEST_FAILED")]
		public const int TicketRequestFailed = (int) 524288;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_REQUEST_SENT']"
		[Register ("TICKET_REQUEST_SENT")]
		public const int TicketRequestSent = (int) 262144;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_ROUTE_CHANGED']"
		[Register ("TICKET_ROUTE_CHANGED")]
		public const int TicketRouteChanged = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_TRACK_CHANGED']"
		[Register ("TICKET_TRACK_CHANGED")]
		public const int TicketTrackChanged = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_TRANSFERRED']"
		[Register ("TICKET_TRANSFERRED")]
		public const int TicketTransferred = (int) 16777216;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_TRAVEL_MODE_CHANGED']"
		[Register ("TICKET_TRAVEL_MODE_CHANGED")]
		public const int TicketTravelModeChanged = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TICKET_VISIBILITY_CHANGED']"
		[Register ("TICKET_VISIBILITY_CHANGED")]
		public const int TicketVisibilityChanged = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_REMOTE_TRIGGERS_SYNCED']"
		[Register ("TRIGGERS_REMOTE_TRIGGERS_SYNCED")]
		public const int TriggersRemoteTriggersSynced = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_REMOTE_TRIGGERS_SYNC_FAILED']"
		[Register ("TRIGGERS_REMOTE_TRIGGERS_SYNC_FAILED")]
		public const int TriggersRemoteTriggersSyncFailed = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_REMOTE_TRIGGER_CREATED']"
		[Register ("TRIGGERS_REMOTE_TRIGGER_CREATED")]
		public const int TriggersRemoteTriggerCreated = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_REMOTE_TRIGGER_CREATE_FAILED']"
		[Register ("TRIGGERS_REMOTE_TRIGGER_CREATE_FAILED")]
		public const int TriggersRemoteTriggerCreateFailed = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_REMOTE_TRIGGER_DELETED']"
		[Register ("TRIGGERS_REMOTE_TRIGGER_DELETED")]
		public const int TriggersRemoteTriggerDeleted = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_REMOTE_TRIGGER_DELETE_FAILED']"
		[Register ("TRIGGERS_REMOTE_TRIGGER_DELETE_FAILED")]
		public const int TriggersRemoteTriggerDeleteFailed = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_TRIGGER_ACTIVATED']"
		[Register ("TRIGGERS_TRIGGER_ACTIVATED")]
		public const int TriggersTriggerActivated = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_TRIGGER_ADDED']"
		[Register ("TRIGGERS_TRIGGER_ADDED")]
		public const int TriggersTriggerAdded = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='TRIGGERS_TRIGGER_REMOVED']"
		[Register ("TRIGGERS_TRIGGER_REMOVED")]
		public const int TriggersTriggerRemoved = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_ACTIVE_TICKET_CHANGED']"
		[Register ("USER_ACTIVE_TICKET_CHANGED")]
		public const int UserActiveTicketChanged = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_ACTIVE_TICKET_RESIGNING']"
		[Register ("USER_ACTIVE_TICKET_RESIGNING")]
		public const int UserActiveTicketResigning = (int) 64;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_AVATAR_NOT_UPLOADED']"
		[Register ("USER_AVATAR_NOT_UPLOADED")]
		public const int UserAvatarNotUploaded = (int) 32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_AVATAR_UPLOADED']"
		[Register ("USER_AVATAR_UPLOADED")]
		public const int UserAvatarUploaded = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_CHANGED']"
		[Register ("USER_CHANGED")]
		public const int UserChanged = (int) 31;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_NICKNAME_CHANGED']"
		[Register ("USER_NICKNAME_CHANGED")]
		public const int UserNicknameChanged = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_TICKET_ADDED']"
		[Register ("USER_TICKET_ADDED")]
		public const int UserTicketAdded = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoEvents']/field[@name='USER_TICKET_REMOVED']"
		[Register ("USER_TICKET_REMOVED")]
		public const int UserTicketRemoved = (int) 8;
	}
}
