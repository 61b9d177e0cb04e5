/*
 * Makes a Java constants class usable from managed code in two ways. String values are fetched
 * from Java on every call through static JNI methods, while integer and long values are copied
 * into C# const fields. All string accessors go through the shared _members table, which ties this
 * managed type to its Java class and performs method lookup and invocation. The integer constants
 * form small code families for cards, groups, invites, tickets, linked accounts, network checks
 * and triggers. Some families are single-bit flags that can be ORed together; others are plain
 * sequential codes that must be compared with ==.
 */
using System;
using System.Text;
using Android.Runtime;

namespace com.belrovo.android.api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoConstants']"
	[global::Android.Runtime.Register("com/belrovo/android/api/BelrovoConstants", DoNotGenerateAcw=true)]
	public class BelrovoConstants : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved. Reading _members here
		/// forces its static initializer to run first, so the handle is available on the first
		/// access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime the same shared table for every instance, so instance and
		/// static calls resolve members against a single class lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base Java.Lang.Object machinery which Java
		/// class and managed type this binding corresponds to exactly. An instance whose runtime
		/// type differs, such as a managed subclass, can then be told apart from one of exactly
		/// this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the type recorded in _members, which is typeof(BelrovoConstants) rather than
		/// GetType(), so a subclass still reports this base binding type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per process when the class is first used. The Java class name must match
		/// the Java side exactly, because every string accessor resolves its method against that
		/// class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/belrovo/android/api/BelrovoConstants", typeof (BelrovoConstants));

		/// <summary>
		/// Wraps an existing Java object reference. The transfer argument decides whether this
		/// wrapper takes over the reference and must release it, or leaves it with the caller.
		/// </summary>
		protected BelrovoConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belrovo.android.api']/class[@name='BelrovoConstants']/constructor[@name='BelrovoConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BelrovoConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object was created first and this managed
			// peer is being attached to it. Returning here avoids creating a second Java instance
			// for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of typeof(BelrovoConstants) so that a managed subclass
			// gets an instance of its own registered Java type, not of the base class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the local reference returned by StartCreateInstance as this object's
			// handle. With TransferLocalRef, that local reference belongs to the wrapper
			// afterwards and must not be reused or deleted here.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the allocated instance. This must come
			// after SetHandle, because the call is made against this object's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each string accessor calls the static no-argument Java method of the same name on every
		/// call, with no caching. JNIEnv.GetString copies the returned Java string into a managed
		/// string, and TransferLocalRef releases the local reference. Because the value arrives at
		/// run time, it is not a compile-time constant and cannot be used as a switch case label or
		/// attribute argument.
		/// </summary>
		[Register ("CARD_ID_PRIVATE_GROUP", "()Ljava/lang/String;", "")]
		public static unsafe string CARD_ID_PRIVATE_GROUP ()
		{
			// The part of the key before the dot must equal the Register name, and the part after
			// it must equal the signature. A mismatch in either is only detected when the call
			// runs.
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("CARD_ID_PRIVATE_GROUP.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Compare results from these accessors with string equality rather than reference
		/// equality, since every call yields a freshly copied string.
		/// </summary>
		[Register ("CARD_OBJECT_TYPE_INVITE", "()Ljava/lang/String;", "")]
		public static unsafe string CARD_OBJECT_TYPE_INVITE ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("CARD_OBJECT_TYPE_INVITE.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("CARD_OBJECT_TYPE_POI", "()Ljava/lang/String;", "")]
		public static unsafe string CARD_OBJECT_TYPE_POI ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("CARD_OBJECT_TYPE_POI.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("CARD_OBJECT_TYPE_UNKNOWN", "()Ljava/lang/String;", "")]
		public static unsafe string CARD_OBJECT_TYPE_UNKNOWN ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("CARD_OBJECT_TYPE_UNKNOWN.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("CONSENT_TYPE_GUARDIAN", "()Ljava/lang/String;", "")]
		public static unsafe string CONSENT_TYPE_GUARDIAN ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("CONSENT_TYPE_GUARDIAN.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("CONSENT_TYPE_SUBJECT", "()Ljava/lang/String;", "")]
		public static unsafe string CONSENT_TYPE_SUBJECT ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("CONSENT_TYPE_SUBJECT.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is the only property accessor of its kind. The LINKED_ACCOUNT_TYPE_* accessors that
		/// follow form a separate set of string values, while the login, state and status codes for
		/// linked accounts are integer constants further down.
		/// </summary>
		[Register ("LINKED_ACCOUNT_PROPERTY_INVITE_CLIENT_SEND", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_PROPERTY_INVITE_CLIENT_SEND ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_PROPERTY_INVITE_CLIENT_SEND.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The linked-account type accessors return one string each. Nothing here ties them to the
		/// integer InviteType* codes that have similar names, so converting between the two must be
		/// done explicitly.
		/// </summary>
		[Register ("LINKED_ACCOUNT_TYPE_EMAIL", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_TYPE_EMAIL ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_TYPE_EMAIL.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LINKED_ACCOUNT_TYPE_EVERNOTE", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_TYPE_EVERNOTE ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_TYPE_EVERNOTE.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LINKED_ACCOUNT_TYPE_FACEBOOK", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_TYPE_FACEBOOK ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_TYPE_FACEBOOK.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LINKED_ACCOUNT_TYPE_GOOGLE", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_TYPE_GOOGLE ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_TYPE_GOOGLE.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LINKED_ACCOUNT_TYPE_PAIRING", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_TYPE_PAIRING ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_TYPE_PAIRING.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LINKED_ACCOUNT_TYPE_PHONE", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_TYPE_PHONE ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_TYPE_PHONE.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LINKED_ACCOUNT_TYPE_TWITTER", "()Ljava/lang/String;", "")]
		public static unsafe string LINKED_ACCOUNT_TYPE_TWITTER ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("LINKED_ACCOUNT_TYPE_TWITTER.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The URL accessors return whatever string the Java method gives; this class does no
		/// parsing or validation of it as a URI.
		/// </summary>
		[Register ("PRIVACY_POLICY_URL", "()Ljava/lang/String;", "")]
		public static unsafe string PRIVACY_POLICY_URL ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("PRIVACY_POLICY_URL.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("TERMS_AND_CONDITIONS_URL", "()Ljava/lang/String;", "")]
		public static unsafe string TERMS_AND_CONDITIONS_URL ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("TERMS_AND_CONDITIONS_URL.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The two key accessors and the two location value accessors are independent strings; this
		/// class does not pair any key with any value.
		/// </summary>
		[Register ("TICKET_VISIBILITY_KEY_CONTEXT", "()Ljava/lang/String;", "")]
		public static unsafe string TICKET_VISIBILITY_KEY_CONTEXT ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("TICKET_VISIBILITY_KEY_CONTEXT.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("TICKET_VISIBILITY_KEY_LOCATION", "()Ljava/lang/String;", "")]
		public static unsafe string TICKET_VISIBILITY_KEY_LOCATION ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("TICKET_VISIBILITY_KEY_LOCATION.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("TICKET_VISIBILITY_LOCATION_HIDDEN", "()Ljava/lang/String;", "")]
		public static unsafe string TICKET_VISIBILITY_LOCATION_HIDDEN ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("TICKET_VISIBILITY_LOCATION_HIDDEN.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("TICKET_VISIBILITY_LOCATION_VISIBLE", "()Ljava/lang/String;", "")]
		public static unsafe string TICKET_VISIBILITY_LOCATION_VISIBLE ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("TICKET_VISIBILITY_LOCATION_VISIBLE.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// These remote trigger keys are strings. TriggerTypeRemoteEta (7) and
		/// TriggerTypeRemoteGeoCircle (6) below are the integer codes with matching names, and the
		/// two kinds are not interchangeable.
		/// </summary>
		[Register ("TRIGGER_REMOTE_ETA_KEY", "()Ljava/lang/String;", "")]
		public static unsafe string TRIGGER_REMOTE_ETA_KEY ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("TRIGGER_REMOTE_ETA_KEY.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("TRIGGER_REMOTE_GEO_CIRCLE_KEY", "()Ljava/lang/String;", "")]
		public static unsafe string TRIGGER_REMOTE_GEO_CIRCLE_KEY ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("TRIGGER_REMOTE_GEO_CIRCLE_KEY.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The USER_CONSENT_* accessors are separate from the CONSENT_TYPE_* ones above, and each
		/// returns its own Java-supplied string.
		/// </summary>
		[Register ("USER_CONSENT_EXEMPT", "()Ljava/lang/String;", "")]
		public static unsafe string USER_CONSENT_EXEMPT ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("USER_CONSENT_EXEMPT.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("USER_CONSENT_NO", "()Ljava/lang/String;", "")]
		public static unsafe string USER_CONSENT_NO ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("USER_CONSENT_NO.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("USER_CONSENT_NONE", "()Ljava/lang/String;", "")]
		public static unsafe string USER_CONSENT_NONE ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("USER_CONSENT_NONE.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("USER_CONSENT_YES", "()Ljava/lang/String;", "")]
		public static unsafe string USER_CONSENT_YES ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("USER_CONSENT_YES.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// From here on, values are C# const fields, so they are copied into each calling assembly
		/// at compile time rather than read from Java; callers keep the old value until they are
		/// rebuilt. Card states are single bits from 1 to 128, so a mask such as
		/// CardStateFailedToCreate | CardStateFailedToJoin = 64 | 128 = 192 tests for both failures
		/// with one AND.
		/// </summary>
		[Register ("CARD_STATE_ACTIVE")]
		public const int CardStateActive = (int) ((int) 16);

		[Register ("CARD_STATE_CREATING")]
		public const int CardStateCreating = (int) ((int) 2);

		[Register ("CARD_STATE_FAILED_TO_CREATE")]
		public const int CardStateFailedToCreate = (int) ((int) 64);

		[Register ("CARD_STATE_FAILED_TO_JOIN")]
		public const int CardStateFailedToJoin = (int) ((int) 128);

		[Register ("CARD_STATE_JOINING")]
		public const int CardStateJoining = (int) ((int) 8);

		[Register ("CARD_STATE_LEAVING")]
		public const int CardStateLeaving = (int) ((int) 32);

		[Register ("CARD_STATE_NONE")]
		public const int CardStateNone = (int) ((int) 1);

		[Register ("CARD_STATE_PREVIEW")]
		public const int CardStatePreview = (int) ((int) 4);

		[Register ("CARD_TICKET_REPLY_ACCEPT")]
		public const int CardTicketReplyAccept = (int) ((int) 4);

		/// <summary>
		/// CardTicketReplyAny equals Accept | Decline (4 | 8 = 12). So (reply &amp;
		/// CardTicketReplyAny) != 0 is true for either answer and false for Inactive (1) and None
		/// (2).
		/// </summary>
		[Register ("CARD_TICKET_REPLY_ANY")]
		public const int CardTicketReplyAny = (int) ((int) 12);

		[Register ("CARD_TICKET_REPLY_DECLINE")]
		public const int CardTicketReplyDecline = (int) ((int) 8);

		[Register ("CARD_TICKET_REPLY_INACTIVE")]
		public const int CardTicketReplyInactive = (int) ((int) 1);

		[Register ("CARD_TICKET_REPLY_NONE")]
		public const int CardTicketReplyNone = (int) ((int) 2);

		/// <summary>
		/// 281474976710655 is 2^48 - 1, so keys from ContextKeyMin to ContextKeyMax fit in the low
		/// 48 bits of a long but exceed int. Storing them in an int would overflow.
		/// </summary>
		[Register ("CONTEXT_KEY_MAX")]
		public const long ContextKeyMax = (long) ((long) 281474976710655);

		[Register ("CONTEXT_KEY_MIN")]
		public const long ContextKeyMin = (long) ((long) 0);

		[Register ("DELETE_AFTER_COMPLETE_IMMEDIATE")]
		public const int DeleteAfterCompleteImmediate = (int) ((int) 1);

		/// <summary>
		/// Off is 0, the default of an unset int, so a field never assigned reads as Off. Immediate
		/// (1) and Scheduled (2) are plain codes, not flags.
		/// </summary>
		[Register ("DELETE_AFTER_COMPLETE_OFF")]
		public const int DeleteAfterCompleteOff = (int) ((int) 0);

		[Register ("DELETE_AFTER_COMPLETE_SCHEDULED")]
		public const int DeleteAfterCompleteScheduled = (int) ((int) 2);

		[Register ("DIRECTIONS_STATE_FAILED")]
		public const int DirectionsStateFailed = (int) ((int) 3);

		[Register ("DIRECTIONS_STATE_FETCHING")]
		public const int DirectionsStateFetching = (int) ((int) 1);

		[Register ("DIRECTIONS_STATE_SUCCESS")]
		public const int DirectionsStateSuccess = (int) ((int) 2);

		/// <summary>
		/// Unknown is 0, so an unset state reads as Unknown. Fetching (1), Success (2) and Failed
		/// (3) are exclusive codes compared with ==.
		/// </summary>
		[Register ("DIRECTIONS_STATE_UNKNOWN")]
		public const int DirectionsStateUnknown = (int) ((int) 0);

		/// <summary>
		/// Because this is negative, code that adds, scales or compares durations must test for it
		/// first; otherwise -1 is treated as a real length.
		/// </summary>
		[Register ("DURATION_NO_CHANGE")]
		public const int DurationNoChange = (int) ((int) -1);

		/// <summary>
		/// There is no mode with value 0, so a default int matches neither External (1) nor
		/// Internal (2).
		/// </summary>
		[Register ("ETA_MODE_EXTERNAL")]
		public const int EtaModeExternal = (int) ((int) 1);

		[Register ("ETA_MODE_INTERNAL")]
		public const int EtaModeInternal = (int) ((int) 2);

		/// <summary>
		/// Always is 0 and so is the default of an unset field; Watched is 1.
		/// </summary>
		[Register ("ETA_QUERY_MODE_ALWAYS")]
		public const int EtaQueryModeAlways = (int) ((int) 0);

		[Register ("ETA_QUERY_MODE_WATCHED")]
		public const int EtaQueryModeWatched = (int) ((int) 1);

		[Register ("EXPIRATION_MODE_DETACHED")]
		public const int ExpirationModeDetached = (int) ((int) 1);

		/// <summary>
		/// Synchronized is 0 and Detached is 1, so an unset mode reads as Synchronized.
		/// </summary>
		[Register ("EXPIRATION_MODE_SYNCHRONIZED")]
		public const int ExpirationModeSynchronized = (int) ((int) 0);

		[Register ("EXPIRE_ON_ARRIVAL_AUTO")]
		public const int ExpireOnArrivalAuto = (int) ((int) 2);

		/// <summary>
		/// None (0), Notify (1) and Auto (2) are exclusive codes; an unset value means None.
		/// </summary>
		[Register ("EXPIRE_ON_ARRIVAL_NONE")]
		public const int ExpireOnArrivalNone = (int) ((int) 0);

		[Register ("EXPIRE_ON_ARRIVAL_NOTIFY")]
		public const int ExpireOnArrivalNotify = (int) ((int) 1);

		/// <summary>
		/// Correct is 0 and each rejection reason is 1 to 3, so a non-zero result marks a rejected
		/// name. For example, a name made only of digits yields 3.
		/// </summary>
		[Register ("GROUP_NAME_CORRECT")]
		public const int GroupNameCorrect = (int) ((int) 0);

		[Register ("GROUP_NAME_INVALID_CHARACTER")]
		public const int GroupNameInvalidCharacter = (int) ((int) 2);

		[Register ("GROUP_NAME_JUST_DIGITS")]
		public const int GroupNameJustDigits = (int) ((int) 3);

		[Register ("GROUP_NAME_TOO_SHORT")]
		public const int GroupNameTooShort = (int) ((int) 1);

		/// <summary>
		/// Group states are sequential codes from 0 to 9, not bits, so bit tests give wrong
		/// answers. For example, Pending (3) &amp; Adding (2) is non-zero, so use == instead.
		/// </summary>
		[Register ("GROUP_STATE_ACTIVE")]
		public const int GroupStateActive = (int) ((int) 4);

		[Register ("GROUP_STATE_ADDING")]
		public const int GroupStateAdding = (int) ((int) 2);

		[Register ("GROUP_STATE_FAILED_TO_CREATE")]
		public const int GroupStateFailedToCreate = (int) ((int) 7);

		[Register ("GROUP_STATE_FAILED_TO_JOIN")]
		public const int GroupStateFailedToJoin = (int) ((int) 8);

		[Register ("GROUP_STATE_FAILED_TO_LEAVE")]
		public const int GroupStateFailedToLeave = (int) ((int) 9);

		[Register ("GROUP_STATE_INVALID")]
		public const int GroupStateInvalid = (int) ((int) 1);

		[Register ("GROUP_STATE_LEAVING")]
		public const int GroupStateLeaving = (int) ((int) 5);

		[Register ("GROUP_STATE_LEFT")]
		public const int GroupStateLeft = (int) ((int) 6);

		[Register ("GROUP_STATE_NONE")]
		public const int GroupStateNone = (int) ((int) 0);

		[Register ("GROUP_STATE_PENDING")]
		public const int GroupStatePending = (int) ((int) 3);

		[Register ("HANDOFF_ACTION_SEND")]
		public const int HandoffActionSend = (int) ((int) 1);

		/// <summary>
		/// A long set to -1. Like DurationNoChange, it must be checked before any arithmetic on a
		/// lookback length.
		/// </summary>
		[Register ("HISTORY_LOOKBACK_DEFAULT")]
		public const long HistoryLookbackDefault = (long) ((long) -1);

		[Register ("IMAGE_STATE_FAILED")]
		public const int ImageStateFailed = (int) ((int) 3);

		[Register ("IMAGE_STATE_LOADED")]
		public const int ImageStateLoaded = (int) ((int) 2);

		[Register ("IMAGE_STATE_LOADING")]
		public const int ImageStateLoading = (int) ((int) 1);

		/// <summary>
		/// Image states run 0 to 3, with None as the unset default and Failed (3) last.
		/// </summary>
		[Register ("IMAGE_STATE_NONE")]
		public const int ImageStateNone = (int) ((int) 0);

		[Register ("INVITE_ASPECT_CARD")]
		public const int InviteAspectCard = (int) ((int) 3);

		[Register ("INVITE_ASPECT_REQUEST")]
		public const int InviteAspectRequest = (int) ((int) 2);

		[Register ("INVITE_ASPECT_TICKET")]
		public const int InviteAspectTicket = (int) ((int) 1);

		/// <summary>
		/// Unknown is 0; Ticket (1), Request (2) and Card (3) are exclusive codes.
		/// </summary>
		[Register ("INVITE_ASPECT_UNKNOWN")]
		public const int InviteAspectUnknown = (int) ((int) 0);

		[Register ("INVITE_MODE_ACTIVATE_USER")]
		public const int InviteModeActivateUser = (int) ((int) 2);

		/// <summary>
		/// Default is 0, so an unset invite mode behaves as Default; PromptBeforeViewing is 1 and
		/// ActivateUser is 2.
		/// </summary>
		[Register ("INVITE_MODE_DEFAULT")]
		public const int InviteModeDefault = (int) ((int) 0);

		[Register ("INVITE_MODE_PROMPT_BEFORE_VIEWING")]
		public const int InviteModePromptBeforeViewing = (int) ((int) 1);

		/// <summary>
		/// Invite states are sequential codes from 0 to 9. Among the values defined here, state
		/// &gt;= InviteStateFailedToCreate selects exactly the three failure codes 7, 8 and 9.
		/// </summary>
		[Register ("INVITE_STATE_CLIENTSENDING")]
		public const int InviteStateClientsending = (int) ((int) 2);

		[Register ("INVITE_STATE_DELETED")]
		public const int InviteStateDeleted = (int) ((int) 6);

		[Register ("INVITE_STATE_DELETING")]
		public const int InviteStateDeleting = (int) ((int) 5);

		[Register ("INVITE_STATE_FAILED_TO_CREATE")]
		public const int InviteStateFailedToCreate = (int) ((int) 7);

		[Register ("INVITE_STATE_FAILED_TO_DELETE")]
		public const int InviteStateFailedToDelete = (int) ((int) 9);

		[Register ("INVITE_STATE_FAILED_TO_SEND")]
		public const int InviteStateFailedToSend = (int) ((int) 8);

		[Register ("INVITE_STATE_NEEDTOSEND")]
		public const int InviteStateNeedtosend = (int) ((int) 3);

		[Register ("INVITE_STATE_NONE")]
		public const int InviteStateNone = (int) ((int) 0);

		[Register ("INVITE_STATE_SERVERSENDING")]
		public const int InviteStateServersending = (int) ((int) 1);

		[Register ("INVITE_STATE_SUCCEEDED")]
		public const int InviteStateSucceeded = (int) ((int) 4);

		/// <summary>
		/// Invite types run 0 to 11 but not in the order the fields are declared. Unknown is 0, and
		/// no two types share a value.
		/// </summary>
		[Register ("INVITE_TYPE_ACCOUNT")]
		public const int InviteTypeAccount = (int) ((int) 1);

		[Register ("INVITE_TYPE_APP")]
		public const int InviteTypeApp = (int) ((int) 11);

		[Register ("INVITE_TYPE_CLIPBOARD")]
		public const int InviteTypeClipboard = (int) ((int) 9);

		[Register ("INVITE_TYPE_EMAIL")]
		public const int InviteTypeEmail = (int) ((int) 2);

		[Register ("INVITE_TYPE_EVERNOTE")]
		public const int InviteTypeEvernote = (int) ((int) 10);

		[Register ("INVITE_TYPE_FACEBOOK")]
		public const int InviteTypeFacebook = (int) ((int) 5);

		[Register ("INVITE_TYPE_GROUP")]
		public const int InviteTypeGroup = (int) ((int) 7);

		[Register ("INVITE_TYPE_LINK")]
		public const int InviteTypeLink = (int) ((int) 6);

		[Register ("INVITE_TYPE_SHARE")]
		public const int InviteTypeShare = (int) ((int) 8);

		[Register ("INVITE_TYPE_SMS")]
		public const int InviteTypeSms = (int) ((int) 3);

		[Register ("INVITE_TYPE_TWITTER")]
		public const int InviteTypeTwitter = (int) ((int) 4);

		[Register ("INVITE_TYPE_UNKNOWN")]
		public const int InviteTypeUnknown = (int) ((int) 0);

		[Register ("LINKED_ACCOUNT_LOGIN_DISABLED")]
		public const int LinkedAccountLoginDisabled = (int) ((int) 2);

		[Register ("LINKED_ACCOUNT_LOGIN_ENABLED")]
		public const int LinkedAccountLoginEnabled = (int) ((int) 1);

		/// <summary>
		/// None (0), Enabled (1) and Disabled (2) are exclusive codes.
		/// </summary>
		[Register ("LINKED_ACCOUNT_LOGIN_NONE")]
		public const int LinkedAccountLoginNone = (int) ((int) 0);

		/// <summary>
		/// Linked-account state values do not follow the order of a link and unlink cycle.
		/// Refreshing (7) sits above both failure codes (3 and 6), so range checks cannot replace
		/// == comparisons.
		/// </summary>
		[Register ("LINKED_ACCOUNT_STATE_FAILED_TO_LINK")]
		public const int LinkedAccountStateFailedToLink = (int) ((int) 3);

		[Register ("LINKED_ACCOUNT_STATE_FAILED_TO_UNLINK")]
		public const int LinkedAccountStateFailedToUnlink = (int) ((int) 6);

		[Register ("LINKED_ACCOUNT_STATE_LINKED")]
		public const int LinkedAccountStateLinked = (int) ((int) 2);

		[Register ("LINKED_ACCOUNT_STATE_LINKING")]
		public const int LinkedAccountStateLinking = (int) ((int) 1);

		[Register ("LINKED_ACCOUNT_STATE_NONE")]
		public const int LinkedAccountStateNone = (int) ((int) 0);

		[Register ("LINKED_ACCOUNT_STATE_REFRESHING")]
		public const int LinkedAccountStateRefreshing = (int) ((int) 7);

		[Register ("LINKED_ACCOUNT_STATE_UNLINKED")]
		public const int LinkedAccountStateUnlinked = (int) ((int) 5);

		[Register ("LINKED_ACCOUNT_STATE_UNLINKING")]
		public const int LinkedAccountStateUnlinking = (int) ((int) 4);

		/// <summary>
		/// None (0), Ok (1) and RefreshNeeded (2) are exclusive codes.
		/// </summary>
		[Register ("LINKED_ACCOUNT_STATUS_NONE")]
		public const int LinkedAccountStatusNone = (int) ((int) 0);

		[Register ("LINKED_ACCOUNT_STATUS_OK")]
		public const int LinkedAccountStatusOk = (int) ((int) 1);

		[Register ("LINKED_ACCOUNT_STATUS_REFRESH_NEEDED")]
		public const int LinkedAccountStatusRefreshNeeded = (int) ((int) 2);

		/// <summary>
		/// The body checks use the bits above the response-code values 0 to 2. ValidJson (48) is 32
		/// | 16 and so includes the NotEmpty bit: (flags &amp; NotEmpty) != 0 is also true for
		/// ValidJson. A code and a body check can be ORed without overlap, for example Code2xx |
		/// ValidJson = 2 | 48 = 50.
		/// </summary>
		[Register ("NETWORK_RESPONSE_BODY_ANY")]
		public const int NetworkResponseBodyAny = (int) ((int) 0);

		[Register ("NETWORK_RESPONSE_BODY_NOT_EMPTY")]
		public const int NetworkResponseBodyNotEmpty = (int) ((int) 16);

		[Register ("NETWORK_RESPONSE_BODY_VALID_JSON")]
		public const int NetworkResponseBodyValidJson = (int) ((int) 48);

		[Register ("NETWORK_RESPONSE_CODE_2XX")]
		public const int NetworkResponseCode2xx = (int) ((int) 2);

		[Register ("NETWORK_RESPONSE_CODE_ANY")]
		public const int NetworkResponseCodeAny = (int) ((int) 0);

		[Register ("NETWORK_RESPONSE_CODE_ANY_VALID")]
		public const int NetworkResponseCodeAnyValid = (int) ((int) 1);

		/// <summary>
		/// Server errors run 1 to 9, with Unknown as 1. No error uses 0, so 0 can only mean that no
		/// error is set.
		/// </summary>
		[Register ("SERVER_ERROR_ACCESS_DENIED")]
		public const int ServerErrorAccessDenied = (int) ((int) 3);

		[Register ("SERVER_ERROR_DISABLED")]
		public const int ServerErrorDisabled = (int) ((int) 9);

		[Register ("SERVER_ERROR_EXISTING_LINK")]
		public const int ServerErrorExistingLink = (int) ((int) 6);

		[Register ("SERVER_ERROR_FORMAT")]
		public const int ServerErrorFormat = (int) ((int) 2);

		[Register ("SERVER_ERROR_INVALID_TOKEN")]
		public const int ServerErrorInvalidToken = (int) ((int) 8);

		[Register ("SERVER_ERROR_LINK_FAILED")]
		public const int ServerErrorLinkFailed = (int) ((int) 4);

		[Register ("SERVER_ERROR_LINK_MISMATCH")]
		public const int ServerErrorLinkMismatch = (int) ((int) 5);

		[Register ("SERVER_ERROR_NOT_LINKED")]
		public const int ServerErrorNotLinked = (int) ((int) 7);

		[Register ("SERVER_ERROR_UNKNOWN")]
		public const int ServerErrorUnknown = (int) ((int) 1);

		/// <summary>
		/// SmsSendAuto (1), Manual (2) and NotSupported (3) reuse the same numbers as
		/// SmsSendModeDefault (1), Device (2) and Server (3). A bare int cannot tell the two
		/// families apart, so keep them in separate variables.
		/// </summary>
		[Register ("SMS_SEND_AUTO")]
		public const int SmsSendAuto = (int) ((int) 1);

		[Register ("SMS_SEND_MANUAL")]
		public const int SmsSendManual = (int) ((int) 2);

		[Register ("SMS_SEND_MODE_DEFAULT")]
		public const int SmsSendModeDefault = (int) ((int) 1);

		[Register ("SMS_SEND_MODE_DEVICE")]
		public const int SmsSendModeDevice = (int) ((int) 2);

		[Register ("SMS_SEND_MODE_SERVER")]
		public const int SmsSendModeServer = (int) ((int) 3);

		[Register ("SMS_SEND_NOT_SUPPORTED")]
		public const int SmsSendNotSupported = (int) ((int) 3);

		/// <summary>
		/// Ticket fields are single bits 1, 2, 4 and 8, so all four together are 15, and a change
		/// set can be tested field by field with AND.
		/// </summary>
		[Register ("TICKET_FIELD_DESTINATION")]
		public const int TicketFieldDestination = (int) ((int) 8);

		[Register ("TICKET_FIELD_DURATION")]
		public const int TicketFieldDuration = (int) ((int) 2);

		[Register ("TICKET_FIELD_INVITES")]
		public const int TicketFieldInvites = (int) ((int) 1);

		[Register ("TICKET_FIELD_MESSAGE")]
		public const int TicketFieldMessage = (int) ((int) 4);

		/// <summary>
		/// Most ticket states are single bits from 1 to 1024. Activating and Decoding both equal
		/// 18, which is Active | Adding (16 | 2). A test like (state &amp; TicketStateActive) != 0
		/// therefore also matches them, and they cannot both appear as case labels in one C#
		/// switch.
		/// </summary>
		[Register ("TICKET_STATE_ACTIVATING")]
		public const int TicketStateActivating = (int) ((int) 18);

		[Register ("TICKET_STATE_ACTIVE")]
		public const int TicketStateActive = (int) ((int) 16);

		[Register ("TICKET_STATE_ADDING")]
		public const int TicketStateAdding = (int) ((int) 2);

		/// <summary>
		/// Cancelled is 1024, the highest ticket state bit.
		/// </summary>
		[Register ("TICKET_STATE_CANCELLED")]
		public const int TicketStateCancelled = (int) ((int) 1024);

		[Register ("TICKET_STATE_DECODING")]
		public const int TicketStateDecoding = (int) ((int) 18);

		[Register ("TICKET_STATE_DELETED")]
		public const int TicketStateDeleted = (int) ((int) 256);

		[Register ("TICKET_STATE_DELETING")]
		public const int TicketStateDeleting = (int) ((int) 128);

		[Register ("TICKET_STATE_EXPIRED")]
		public const int TicketStateExpired = (int) ((int) 64);

		[Register ("TICKET_STATE_EXPIRING")]
		public const int TicketStateExpiring = (int) ((int) 32);

		[Register ("TICKET_STATE_FAILED_TO_CREATE")]
		public const int TicketStateFailedToCreate = (int) ((int) 512);

		[Register ("TICKET_STATE_INVALID")]
		public const int TicketStateInvalid = (int) ((int) 4);

		[Register ("TICKET_STATE_NONE")]
		public const int TicketStateNone = (int) ((int) 1);

		[Register ("TRACK_SOURCE_BELROVO_DIRECTIONS")]
		public const int TrackSourceBelrovoDirections = (int) ((int) 4);

		[Register ("TRACK_SOURCE_GOOGLE_DIRECTIONS")]
		public const int TrackSourceGoogleDirections = (int) ((int) 1);

		[Register ("TRACK_SOURCE_HERE_DIRECTIONS")]
		public const int TrackSourceHereDirections = (int) ((int) 3);

		[Register ("TRACK_SOURCE_INFLIGHT")]
		public const int TrackSourceInflight = (int) ((int) 2);

		/// <summary>
		/// Track sources are exclusive codes from 0 to 4, with Unknown as 0, the value of an unset
		/// field.
		/// </summary>
		[Register ("TRACK_SOURCE_UNKNOWN")]
		public const int TrackSourceUnknown = (int) ((int) 0);

		[Register ("TRAVEL_MODE_AIRLINE")]
		public const int TravelModeAirline = (int) ((int) 4);

		[Register ("TRAVEL_MODE_CYCLE")]
		public const int TravelModeCycle = (int) ((int) 2);

		/// <summary>
		/// Travel modes run 0 to 5, with Default as 0. Drive (1) and Transit (5) are not adjacent,
		/// so the values carry no ordering.
		/// </summary>
		[Register ("TRAVEL_MODE_DEFAULT")]
		public const int TravelModeDefault = (int) ((int) 0);

		[Register ("TRAVEL_MODE_DRIVE")]
		public const int TravelModeDrive = (int) ((int) 1);

		[Register ("TRAVEL_MODE_TRANSIT")]
		public const int TravelModeTransit = (int) ((int) 5);

		[Register ("TRAVEL_MODE_WALK")]
		public const int TravelModeWalk = (int) ((int) 3);

		/// <summary>
		/// Trigger types run 1 to 7 with no 0, so an unset int matches no trigger type.
		/// </summary>
		[Register ("TRIGGER_TYPE_ARRIVAL")]
		public const int TriggerTypeArrival = (int) ((int) 4);

		[Register ("TRIGGER_TYPE_CHRONO")]
		public const int TriggerTypeChrono = (int) ((int) 2);

		[Register ("TRIGGER_TYPE_DEPARTURE")]
		public const int TriggerTypeDeparture = (int) ((int) 5);

		[Register ("TRIGGER_TYPE_ETA")]
		public const int TriggerTypeEta = (int) ((int) 3);

		[Register ("TRIGGER_TYPE_GEO")]
		public const int TriggerTypeGeo = (int) ((int) 1);

		[Register ("TRIGGER_TYPE_REMOTE_ETA")]
		public const int TriggerTypeRemoteEta = (int) ((int) 7);

		[Register ("TRIGGER_TYPE_REMOTE_GEO_CIRCLE")]
		public const int TriggerTypeRemoteGeoCircle = (int) ((int) 6);

		/// <summary>
		/// Active is 1 and All is 2. There is no 0 value, so an unset mode matches neither.
		/// </summary>
		[Register ("USER_TRACKING_MODE_ACTIVE")]
		public const int UserTrackingModeActive = (int) ((int) 1);

		[Register ("USER_TRACKING_MODE_ALL")]
		public const int UserTrackingModeAll = (int) ((int) 2);
	}
}
