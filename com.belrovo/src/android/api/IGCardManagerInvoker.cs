/*
 * Lets managed code call a Java object that implements the card-manager interface, and supplies
 * the static callbacks Java uses to reach a managed implementation of that interface. Outgoing,
 * each member resolves its JNI method ID once per instance against the object's runtime class,
 * packs any arguments into a stack JValue buffer, calls through JNIEnv and wraps any returned
 * reference. Incoming, each Get…Handler builds one static delegate around an n_ method on first
 * use and caches it. That n_ method rebinds the Java receiver and arguments to managed objects
 * without taking over their references, then converts the result back to a JNI value. The
 * constructor runs Validate before the base class sees the handle, and it captures the global
 * class reference that every method-ID lookup needs until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace com.belrovo.android.api;

/// <summary>
/// Managed proxy for a Java object that implements com.belrovo.android.api.GCardManager. Every
/// member forwards through JNI to that Java instance. The static n_ methods handle the opposite
/// direction, when Java code calls into a managed implementation.
/// </summary>
[Register("com/belrovo/android/api/GCardManager", DoNotGenerateAcw = true)]
internal class IGCardManagerInvoker : Java.Lang.Object, IGCardManager, IGEventSink, IGEventListener, com.belrovo.android.core.GCommon, IJavaObject, IDisposable
{
	/// <summary>
	/// Binds the Java interface name to this type. java_class_ref reads its class handle for the
	/// instance check in Validate, and JniPeerMembers exposes the same object to the
	/// Java.Lang.Object base.
	/// </summary>
	internal new static readonly JniPeerMembers _members = new JniPeerMembers("com/belrovo/android/api/GCardManager", typeof(IGCardManagerInvoker));

	/// <summary>
	/// Static, so one delegate for a given Java method serves every instance. It stays null until
	/// its Get…Handler first runs, and that handler returns the same delegate from then on.
	/// </summary>
	private static Delegate? cb_getCardTypes;

	/// <summary>
	/// Per-instance method ID cache where IntPtr.Zero means not yet resolved, so every new invoker
	/// resolves each ID again on its own first call. The same pattern holds for every id_ field
	/// below.
	/// </summary>
	private IntPtr id_getCardTypes;

	private static Delegate? cb_getCards;

	private IntPtr id_getCards;

	private static Delegate? cb_isSynced;

	private IntPtr id_isSynced;

	private static Delegate? cb_getTracking;

	private IntPtr id_getTracking;

	private static Delegate? cb_anyActiveTracked;

	private IntPtr id_anyActiveTracked;

	/// <summary>
	/// The suffix after the method name repeats the JNI parameter descriptor, here a single card
	/// object, which keeps overloads of one Java method apart.
	/// </summary>
	private static Delegate? cb_createCard_Lcom_belrovo_android_api_GCard_;

	private IntPtr id_createCard_Lcom_belrovo_android_api_GCard_;

	private static Delegate? cb_findCardByCardId_Ljava_lang_String_;

	private IntPtr id_findCardByCardId_Ljava_lang_String_;

	private static Delegate? cb_findCardMemberByTicketId_Ljava_lang_String_Z;

	private IntPtr id_findCardMemberByTicketId_Ljava_lang_String_Z;

	private static Delegate? cb_findCardTypeById_Ljava_lang_String_;

	private IntPtr id_findCardTypeById_Ljava_lang_String_;

	private static Delegate? cb_getNumTrackers_Lcom_belrovo_android_api_GCard_;

	private IntPtr id_getNumTrackers_Lcom_belrovo_android_api_GCard_;

	private static Delegate? cb_joinCard_Lcom_belrovo_android_api_GCard_;

	private IntPtr id_joinCard_Lcom_belrovo_android_api_GCard_;

	private static Delegate? cb_startTracking_Lcom_belrovo_android_api_GCard_;

	private IntPtr id_startTracking_Lcom_belrovo_android_api_GCard_;

	private static Delegate? cb_stopTracking_Lcom_belrovo_android_api_GCard_;

	private IntPtr id_stopTracking_Lcom_belrovo_android_api_GCard_;

	private static Delegate? cb_getContextKeys;

	private IntPtr id_getContextKeys;

	private static Delegate? cb_getListeners;

	private IntPtr id_getListeners;

	private static Delegate? cb_addListener_Lcom_belrovo_android_api_GEventListener_;

	private IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;

	/// <summary>
	/// J in the suffix is the JNI code for a Java long, so this callback takes a 64-bit key
	/// followed by an object.
	/// </summary>
	private static Delegate? cb_associateContext_JLjava_lang_Object_;

	private IntPtr id_associateContext_JLjava_lang_Object_;

	private static Delegate? cb_clearContext_J;

	private IntPtr id_clearContext_J;

	private static Delegate? cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;

	private IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;

	private static Delegate? cb_getContext_J;

	private IntPtr id_getContext_J;

	private static Delegate? cb_hasContext_J;

	private IntPtr id_hasContext_J;

	private static Delegate? cb_removeListener_Lcom_belrovo_android_api_GEventListener_;

	private IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;

	private static Delegate? cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;

	private IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;

	/// <summary>
	/// Global reference to the wrapped object's runtime class, not to the interface class. Every
	/// GetMethodID call in this type resolves against it, so once Dispose zeroes it, no unresolved
	/// method ID can be looked up any more.
	/// </summary>
	private IntPtr class_ref;

	/// <summary>
	/// Refers to the interface class itself. It is read only by Validate, where an interface class
	/// is the right target for an instance-of check.
	/// </summary>
	private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

	public override JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Hands the base class the runtime class held in class_ref, the same class the method IDs come
	/// from, rather than the interface class.
	/// </summary>
	protected override IntPtr ThresholdClass => class_ref;

	protected override System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps an existing handle as the interface. The transfer argument decides whether the wrapper
	/// takes over the caller's reference, as with TransferLocalRef, or leaves it with the caller,
	/// as with DoNotTransfer.
	/// </summary>
	public static IGCardManager GetObject(IntPtr handle, JniHandleOwnership transfer)
	{
		return GetObject<IGCardManager>(handle, transfer);
	}

	/// <summary>
	/// Runs inside the base-constructor argument, so the cast check happens before Java.Lang.Object
	/// takes over the handle. A failed check throws, the constructor never completes, and no
	/// invoker exists for the bad handle.
	/// </summary>
	private static IntPtr Validate(IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
		{
			// Reports the object's actual Java class name next to the expected interface name, so
			// a wrong handle can be identified from the message alone.
			throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type '{"com.belrovo.android.api.GCardManager"}'.");
		}
		return handle;
	}

	protected override void Dispose(bool disposing)
	{
		// The guard plus the reset to zero below make a second Dispose skip DeleteGlobalRef,
		// instead of releasing the same global reference twice.
		if (class_ref != IntPtr.Zero)
		{
			JNIEnv.DeleteGlobalRef(class_ref);
		}
		class_ref = IntPtr.Zero;
		// The class reference is released before the base disposes the object handle, while this
		// instance still owns both.
		base.Dispose(disposing);
	}

	public IGCardManagerInvoker(IntPtr handle, JniHandleOwnership transfer)
		: base(Validate(handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		// is promoted to a global reference so method lookups in later calls can still use it. The
		// local copy is then deleted to free its slot in the local reference table.
		IntPtr objectClass = JNIEnv.GetObjectClass(base.Handle);
		class_ref = JNIEnv.NewGlobalRef(objectClass);
		JNIEnv.DeleteLocalRef(objectClass);
	}

	/// <summary>
	/// Wraps n_GetCardTypes with JNINativeWrapper.CreateDelegate the first time and caches the
	/// result. The Func shape, environment and receiver in and an IntPtr out, mirrors the
	/// no-argument Java getter that returns an object reference.
	/// </summary>
	private static Delegate GetGetCardTypesHandler()
	{
		if (cb_getCardTypes == null)
		{
			cb_getCardTypes = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr>(n_GetCardTypes));
		}
		return cb_getCardTypes;
	}

	private static IntPtr n_GetCardTypes(IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the receiver handle belongs to the Java caller for the length of
		// the call, so the wrapper must not delete it.
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle produces a new local reference to the managed result, and Java receives
		// that as the method's return value.
		return JNIEnv.ToLocalJniHandle(__this.CardTypes);
	}

	public com.belrovo.android.core.GArray CardTypes
	{
		get
		{
			if (id_getCardTypes == IntPtr.Zero)
			{
				// Name and descriptor must match the Java declaration exactly. A mismatch is not
				// caught at build time and only fails here, on the first read of the property.
				id_getCardTypes = JNIEnv.GetMethodID(class_ref, "getCardTypes", "()Lcom/belrovo/android/core/GArray;");
			}
			// CallObjectMethod yields a local reference. TransferLocalRef lets GetObject take it
			// over and release it, so repeated reads of the property don't pile up local
			// references.
			return GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(base.Handle, id_getCardTypes), JniHandleOwnership.TransferLocalRef);
		}
	}

	private static Delegate GetGetCardsHandler()
	{
		if (cb_getCards == null)
		{
			cb_getCards = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr>(n_GetCards));
		}
		return cb_getCards;
	}

	private static IntPtr n_GetCards(IntPtr jnienv, IntPtr native__this)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.Cards);
	}

	public com.belrovo.android.core.GArray Cards
	{
		get
		{
			if (id_getCards == IntPtr.Zero)
			{
				id_getCards = JNIEnv.GetMethodID(class_ref, "getCards", "()Lcom/belrovo/android/core/GArray;");
			}
			return GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(base.Handle, id_getCards), JniHandleOwnership.TransferLocalRef);
		}
	}

	private static Delegate GetIsSyncedHandler()
	{
		if (cb_isSynced == null)
		{
			cb_isSynced = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, bool>(n_IsSynced));
		}
		return cb_isSynced;
	}

	private static bool n_IsSynced(IntPtr jnienv, IntPtr native__this)
	{
		// A boolean result needs no reference handling and is returned to Java as is.
		return GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsSynced;
	}

	public bool IsSynced
	{
		get
		{
			if (id_isSynced == IntPtr.Zero)
			{
				// The Z return code selects CallBooleanMethod. The JNI call variant must agree
				// with the return type in the descriptor, or the value read back is meaningless.
				id_isSynced = JNIEnv.GetMethodID(class_ref, "isSynced", "()Z");
			}
			return JNIEnv.CallBooleanMethod(base.Handle, id_isSynced);
		}
	}

	private static Delegate GetGetTrackingHandler()
	{
		if (cb_getTracking == null)
		{
			cb_getTracking = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr>(n_GetTracking));
		}
		return cb_getTracking;
	}

	private static IntPtr n_GetTracking(IntPtr jnienv, IntPtr native__this)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.Tracking);
	}

	public IEnumeration Tracking
	{
		get
		{
			if (id_getTracking == IntPtr.Zero)
			{
				// Returns a java.util.Enumeration, which is wrapped below as the managed
				// IEnumeration binding rather than a managed collection.
				id_getTracking = JNIEnv.GetMethodID(class_ref, "getTracking", "()Ljava/util/Enumeration;");
			}
			return GetObject<IEnumeration>(JNIEnv.CallObjectMethod(base.Handle, id_getTracking), JniHandleOwnership.TransferLocalRef);
		}
	}

	private static Delegate GetAnyActiveTrackedHandler()
	{
		if (cb_anyActiveTracked == null)
		{
			cb_anyActiveTracked = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, bool>(n_AnyActiveTracked));
		}
		return cb_anyActiveTracked;
	}

	private static bool n_AnyActiveTracked(IntPtr jnienv, IntPtr native__this)
	{
		// AnyActiveTracked is exposed as a method rather than a property, both here and in the
		// outgoing call below, because the Java name has no get or is prefix.
		return GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnyActiveTracked();
	}

	public bool AnyActiveTracked()
	{
		if (id_anyActiveTracked == IntPtr.Zero)
		{
			id_anyActiveTracked = JNIEnv.GetMethodID(class_ref, "anyActiveTracked", "()Z");
		}
		return JNIEnv.CallBooleanMethod(base.Handle, id_anyActiveTracked);
	}

	private static Delegate GetCreateCard_Lcom_belrovo_android_api_GCard_Handler()
	{
		if (cb_createCard_Lcom_belrovo_android_api_GCard_ == null)
		{
			cb_createCard_Lcom_belrovo_android_api_GCard_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, bool>(n_CreateCard_Lcom_belrovo_android_api_GCard_));
		}
		return cb_createCard_Lcom_belrovo_android_api_GCard_;
	}

	private static bool n_CreateCard_Lcom_belrovo_android_api_GCard_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The card argument is also borrowed from the Java caller, so it is wrapped with
		// DoNotTransfer as well.
		IGCard p0 = GetObject<IGCard>(native_p0, JniHandleOwnership.DoNotTransfer);
		return __this.CreateCard(p0);
	}

	public unsafe bool CreateCard(IGCard p0)
	{
		if (id_createCard_Lcom_belrovo_android_api_GCard_ == IntPtr.Zero)
		{
			id_createCard_Lcom_belrovo_android_api_GCard_ = JNIEnv.GetMethodID(class_ref, "createCard", "(Lcom/belrovo/android/api/GCard;)Z");
		}
		// One JValue per parameter in the descriptor. The buffer lives on the stack, which is
		// enough because JNI reads the arguments only during the call below.
		JValue* __args = stackalloc JValue[1];
		// The JValue carries the Java handle behind the card proxy, so p0 has to be backed by a
		// Java object.
		__args[0] = new JValue(p0);
		return JNIEnv.CallBooleanMethod(base.Handle, id_createCard_Lcom_belrovo_android_api_GCard_, __args);
	}

	private static Delegate GetFindCardByCardId_Ljava_lang_String_Handler()
	{
		if (cb_findCardByCardId_Ljava_lang_String_ == null)
		{
			cb_findCardByCardId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_FindCardByCardId_Ljava_lang_String_));
		}
		return cb_findCardByCardId_Ljava_lang_String_;
	}

	private static IntPtr n_FindCardByCardId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetString copies the Java string's text into a managed string. DoNotTransfer leaves the
		// Java reference itself with the caller.
		string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.FindCardByCardId(p0));
	}

	public unsafe IGCard FindCardByCardId(string p0)
	{
		if (id_findCardByCardId_Ljava_lang_String_ == IntPtr.Zero)
		{
			id_findCardByCardId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "findCardByCardId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCard;");
		}
		// NewString creates a Java copy of p0 as a local reference owned by this method. It has to
		// stay alive until CallObjectMethod returns, which is why it is deleted only after the
		// call.
		IntPtr native_p0 = JNIEnv.NewString(p0);
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(native_p0);
		// The returned card is wrapped and takes over its own local reference before the argument
		// string is released. The two references are independent of each other.
		IGCard result = GetObject<IGCard>(JNIEnv.CallObjectMethod(base.Handle, id_findCardByCardId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		// Without this delete, each lookup would keep one more local reference alive for as long
		// as the current JNI frame lasts.
		JNIEnv.DeleteLocalRef(native_p0);
		return result;
	}

	private static Delegate GetFindCardMemberByTicketId_Ljava_lang_String_ZHandler()
	{
		if (cb_findCardMemberByTicketId_Ljava_lang_String_Z == null)
		{
			// The extra bool in the Func matches the Z parameter, so Java's boolean arrives as a
			// managed bool in n_FindCardMemberByTicketId.
			cb_findCardMemberByTicketId_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_FindCardMemberByTicketId_Ljava_lang_String_Z));
		}
		return cb_findCardMemberByTicketId_Ljava_lang_String_Z;
	}

	private static IntPtr n_FindCardMemberByTicketId_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.FindCardMemberByTicketId(p0, p1));
	}

	public unsafe IGCardMember FindCardMemberByTicketId(string p0, bool p1)
	{
		if (id_findCardMemberByTicketId_Ljava_lang_String_Z == IntPtr.Zero)
		{
			id_findCardMemberByTicketId_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "findCardMemberByTicketId", "(Ljava/lang/String;Z)Lcom/belrovo/android/api/GCardMember;");
		}
		IntPtr native_p0 = JNIEnv.NewString(p0);
		// Two slots in descriptor order: the string handle first, then the boolean, matching
		// (Ljava/lang/String;Z).
		JValue* __args = stackalloc JValue[2];
		__args[0] = new JValue(native_p0);
		__args[1] = new JValue(p1);
		// Same ownership pattern as FindCardByCardId. The result owns its returned reference, and
		// the argument string is released right after the call.
		IGCardMember result = GetObject<IGCardMember>(JNIEnv.CallObjectMethod(base.Handle, id_findCardMemberByTicketId_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef(native_p0);
		return result;
	}

	private static Delegate GetFindCardTypeById_Ljava_lang_String_Handler()
	{
		if (cb_findCardTypeById_Ljava_lang_String_ == null)
		{
			cb_findCardTypeById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_FindCardTypeById_Ljava_lang_String_));
		}
		return cb_findCardTypeById_Ljava_lang_String_;
	}

	private static IntPtr n_FindCardTypeById_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.FindCardTypeById(p0));
	}

	public unsafe IGCardType FindCardTypeById(string p0)
	{
		if (id_findCardTypeById_Ljava_lang_String_ == IntPtr.Zero)
		{
			id_findCardTypeById_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "findCardTypeById", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardType;");
		}
		IntPtr native_p0 = JNIEnv.NewString(p0);
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(native_p0);
		// Returns a GCardType wrapper built from the local reference, under the same rules as the
		// other string lookups.
		IGCardType result = GetObject<IGCardType>(JNIEnv.CallObjectMethod(base.Handle, id_findCardTypeById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef(native_p0);
		return result;
	}

	private static Delegate GetGetNumTrackers_Lcom_belrovo_android_api_GCard_Handler()
	{
		if (cb_getNumTrackers_Lcom_belrovo_android_api_GCard_ == null)
		{
			cb_getNumTrackers_Lcom_belrovo_android_api_GCard_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, int>(n_GetNumTrackers_Lcom_belrovo_android_api_GCard_));
		}
		return cb_getNumTrackers_Lcom_belrovo_android_api_GCard_;
	}

	private static int n_GetNumTrackers_Lcom_belrovo_android_api_GCard_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IGCard p0 = GetObject<IGCard>(native_p0, JniHandleOwnership.DoNotTransfer);
		return __this.GetNumTrackers(p0);
	}

	public unsafe int GetNumTrackers(IGCard p0)
	{
		if (id_getNumTrackers_Lcom_belrovo_android_api_GCard_ == IntPtr.Zero)
		{
			id_getNumTrackers_Lcom_belrovo_android_api_GCard_ = JNIEnv.GetMethodID(class_ref, "getNumTrackers", "(Lcom/belrovo/android/api/GCard;)I");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		// CallIntMethod because the descriptor ends in I. The Java implementation's value is
		// passed through unchanged.
		return JNIEnv.CallIntMethod(base.Handle, id_getNumTrackers_Lcom_belrovo_android_api_GCard_, __args);
	}

	private static Delegate GetJoinCard_Lcom_belrovo_android_api_GCard_Handler()
	{
		if (cb_joinCard_Lcom_belrovo_android_api_GCard_ == null)
		{
			cb_joinCard_Lcom_belrovo_android_api_GCard_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, bool>(n_JoinCard_Lcom_belrovo_android_api_GCard_));
		}
		return cb_joinCard_Lcom_belrovo_android_api_GCard_;
	}

	private static bool n_JoinCard_Lcom_belrovo_android_api_GCard_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IGCard p0 = GetObject<IGCard>(native_p0, JniHandleOwnership.DoNotTransfer);
		// JoinCard follows the same borrow-then-forward pattern as CreateCard, and returns the
		// Java method's boolean directly.
		return __this.JoinCard(p0);
	}

	public unsafe bool JoinCard(IGCard p0)
	{
		if (id_joinCard_Lcom_belrovo_android_api_GCard_ == IntPtr.Zero)
		{
			id_joinCard_Lcom_belrovo_android_api_GCard_ = JNIEnv.GetMethodID(class_ref, "joinCard", "(Lcom/belrovo/android/api/GCard;)Z");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		return JNIEnv.CallBooleanMethod(base.Handle, id_joinCard_Lcom_belrovo_android_api_GCard_, __args);
	}

	private static Delegate GetStartTracking_Lcom_belrovo_android_api_GCard_Handler()
	{
		if (cb_startTracking_Lcom_belrovo_android_api_GCard_ == null)
		{
			cb_startTracking_Lcom_belrovo_android_api_GCard_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, int>(n_StartTracking_Lcom_belrovo_android_api_GCard_));
		}
		return cb_startTracking_Lcom_belrovo_android_api_GCard_;
	}

	private static int n_StartTracking_Lcom_belrovo_android_api_GCard_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IGCard p0 = GetObject<IGCard>(native_p0, JniHandleOwnership.DoNotTransfer);
		return __this.StartTracking(p0);
	}

	public unsafe int StartTracking(IGCard p0)
	{
		if (id_startTracking_Lcom_belrovo_android_api_GCard_ == IntPtr.Zero)
		{
			// Unlike JoinCard, this returns an int, so the call below uses CallIntMethod. The
			// number's meaning is defined by the Java implementation, not here.
			id_startTracking_Lcom_belrovo_android_api_GCard_ = JNIEnv.GetMethodID(class_ref, "startTracking", "(Lcom/belrovo/android/api/GCard;)I");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		return JNIEnv.CallIntMethod(base.Handle, id_startTracking_Lcom_belrovo_android_api_GCard_, __args);
	}

	private static Delegate GetStopTracking_Lcom_belrovo_android_api_GCard_Handler()
	{
		if (cb_stopTracking_Lcom_belrovo_android_api_GCard_ == null)
		{
			cb_stopTracking_Lcom_belrovo_android_api_GCard_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, int>(n_StopTracking_Lcom_belrovo_android_api_GCard_));
		}
		return cb_stopTracking_Lcom_belrovo_android_api_GCard_;
	}

	private static int n_StopTracking_Lcom_belrovo_android_api_GCard_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IGCard p0 = GetObject<IGCard>(native_p0, JniHandleOwnership.DoNotTransfer);
		return __this.StopTracking(p0);
	}

	public unsafe int StopTracking(IGCard p0)
	{
		if (id_stopTracking_Lcom_belrovo_android_api_GCard_ == IntPtr.Zero)
		{
			// Descriptor mirrors startTracking, with the same card parameter and int result.
			id_stopTracking_Lcom_belrovo_android_api_GCard_ = JNIEnv.GetMethodID(class_ref, "stopTracking", "(Lcom/belrovo/android/api/GCard;)I");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		return JNIEnv.CallIntMethod(base.Handle, id_stopTracking_Lcom_belrovo_android_api_GCard_, __args);
	}

	private static Delegate GetGetContextKeysHandler()
	{
		if (cb_getContextKeys == null)
		{
			cb_getContextKeys = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr>(n_GetContextKeys));
		}
		return cb_getContextKeys;
	}

	private static IntPtr n_GetContextKeys(IntPtr jnienv, IntPtr native__this)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.ContextKeys);
	}

	public IEnumeration ContextKeys
	{
		get
		{
			if (id_getContextKeys == IntPtr.Zero)
			{
				// Like Tracking, the keys come back as an Enumeration handle that the caller walks
				// through the Java interface.
				id_getContextKeys = JNIEnv.GetMethodID(class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
			}
			return GetObject<IEnumeration>(JNIEnv.CallObjectMethod(base.Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
		}
	}

	private static Delegate GetGetListenersHandler()
	{
		if (cb_getListeners == null)
		{
			cb_getListeners = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr>(n_GetListeners));
		}
		return cb_getListeners;
	}

	private static IntPtr n_GetListeners(IntPtr jnienv, IntPtr native__this)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.Listeners);
	}

	public com.belrovo.android.core.GArray Listeners
	{
		get
		{
			if (id_getListeners == IntPtr.Zero)
			{
				// The listeners come back as the core GArray type, not as a managed list. Changes
				// made through it act on the Java side directly.
				id_getListeners = JNIEnv.GetMethodID(class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
			}
			return GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(base.Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
		}
	}

	private static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler()
	{
		if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
		{
			cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, bool>(n_AddListener_Lcom_belrovo_android_api_GEventListener_));
		}
		return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
	}

	private static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IGEventListener p0 = GetObject<IGEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
		// The Java implementation's boolean result is returned to the caller unchanged.
		return __this.AddListener(p0);
	}

	public unsafe bool AddListener(IGEventListener p0)
	{
		if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
		{
			id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID(class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		return JNIEnv.CallBooleanMethod(base.Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
	}

	private static Delegate GetAssociateContext_JLjava_lang_Object_Handler()
	{
		if (cb_associateContext_JLjava_lang_Object_ == null)
		{
			// Action rather than Func because the Java method returns void. The long parameter
			// maps directly to the J code in the descriptor.
			cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Delegate)new Action<IntPtr, IntPtr, long, IntPtr>(n_AssociateContext_JLjava_lang_Object_));
		}
		return cb_associateContext_JLjava_lang_Object_;
	}

	private static void n_AssociateContext_JLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The context value is unwrapped as a plain Java.Lang.Object, so any Java object type can
		// be stored under the key.
		Java.Lang.Object p1 = GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
		__this.AssociateContext(p0, p1);
	}

	public unsafe void AssociateContext(long p0, Java.Lang.Object p1)
	{
		if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
		{
			id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "associateContext", "(JLjava/lang/Object;)V");
		}
		JValue* __args = stackalloc JValue[2];
		// Slot order follows (JLjava/lang/Object;)V: the long key goes first and the object value
		// second.
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		JNIEnv.CallVoidMethod(base.Handle, id_associateContext_JLjava_lang_Object_, __args);
	}

	private static Delegate GetClearContext_JHandler()
	{
		if (cb_clearContext_J == null)
		{
			cb_clearContext_J = JNINativeWrapper.CreateDelegate((Delegate)new Action<IntPtr, IntPtr, long>(n_ClearContext_J));
		}
		return cb_clearContext_J;
	}

	private static void n_ClearContext_J(IntPtr jnienv, IntPtr native__this, long p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.ClearContext(p0);
	}

	public unsafe void ClearContext(long p0)
	{
		if (id_clearContext_J == IntPtr.Zero)
		{
			// Takes only the long key, with no object, matching the (J)V descriptor.
			id_clearContext_J = JNIEnv.GetMethodID(class_ref, "clearContext", "(J)V");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		JNIEnv.CallVoidMethod(base.Handle, id_clearContext_J, __args);
	}

	private static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler()
	{
		if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
		{
			cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate((Delegate)new Action<IntPtr, IntPtr, IntPtr>(n_DeriveContext_Lcom_belrovo_android_api_GEventSink_));
		}
		return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
	}

	private static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The other event sink is borrowed from the caller and forwarded as an interface wrapper.
		// The receiving implementation decides what context it takes from it.
		IGEventSink p0 = GetObject<IGEventSink>(native_p0, JniHandleOwnership.DoNotTransfer);
		__this.DeriveContext(p0);
	}

	public unsafe void DeriveContext(IGEventSink p0)
	{
		if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
		{
			id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID(class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		JNIEnv.CallVoidMethod(base.Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
	}

	private static Delegate GetGetContext_JHandler()
	{
		if (cb_getContext_J == null)
		{
			cb_getContext_J = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, long, IntPtr>(n_GetContext_J));
		}
		return cb_getContext_J;
	}

	private static IntPtr n_GetContext_J(IntPtr jnienv, IntPtr native__this, long p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A null context from the managed implementation comes back to Java through the same
		// ToLocalJniHandle conversion as any other value.
		return JNIEnv.ToLocalJniHandle(__this.GetContext(p0));
	}

	public unsafe Java.Lang.Object GetContext(long p0)
	{
		if (id_getContext_J == IntPtr.Zero)
		{
			id_getContext_J = JNIEnv.GetMethodID(class_ref, "getContext", "(J)Ljava/lang/Object;");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		// The stored context is returned as a general Java.Lang.Object. Callers have to cast it to
		// whatever type they associated.
		return GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(base.Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
	}

	private static Delegate GetHasContext_JHandler()
	{
		if (cb_hasContext_J == null)
		{
			cb_hasContext_J = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, long, bool>(n_HasContext_J));
		}
		return cb_hasContext_J;
	}

	private static bool n_HasContext_J(IntPtr jnienv, IntPtr native__this, long p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Forwards the Java long key to the managed implementation and returns its boolean answer
		// unchanged.
		return __this.HasContext(p0);
	}

	public unsafe bool HasContext(long p0)
	{
		if (id_hasContext_J == IntPtr.Zero)
		{
			id_hasContext_J = JNIEnv.GetMethodID(class_ref, "hasContext", "(J)Z");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		return JNIEnv.CallBooleanMethod(base.Handle, id_hasContext_J, __args);
	}

	private static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler()
	{
		if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
		{
			cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate((Delegate)new Func<IntPtr, IntPtr, IntPtr, bool>(n_RemoveListener_Lcom_belrovo_android_api_GEventListener_));
		}
		return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
	}

	private static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IGEventListener p0 = GetObject<IGEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
		return __this.RemoveListener(p0);
	}

	public unsafe bool RemoveListener(IGEventListener p0)
	{
		if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
		{
			id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID(class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
		}
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		// Returns Java's boolean from removeListener, under the same rules as AddListener.
		return JNIEnv.CallBooleanMethod(base.Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
	}

	/// <summary>
	/// Handler for the GEventListener callback. Its parameters are one GBelrovo, two ints and one
	/// object, in that order.
	/// </summary>
	private static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler()
	{
		if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
		{
			// Six delegate parameters: environment, receiver, the first object, two ints and a
			// trailing object. This order has to match the n_ method and the descriptor.
			cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Delegate)new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_));
		}
		return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
	}

	private static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
	{
		IGCardManager __this = GetObject<IGCardManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The two object parameters are wrapped with DoNotTransfer, while p1 and p2 arrive as
		// plain ints and need no conversion.
		GBelrovo p0 = GetObject<GBelrovo>(native_p0, JniHandleOwnership.DoNotTransfer);
		Java.Lang.Object p3 = GetObject<Java.Lang.Object>(native_p3, JniHandleOwnership.DoNotTransfer);
		__this.EventsOccurred(p0, p1, p2, p3);
	}

	public unsafe void EventsOccurred(GBelrovo p0, int p1, int p2, Java.Lang.Object p3)
	{
		if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
		{
			id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
		}
		// Four slots that follow the descriptor (GBelrovo, I, I, Object). Moving p1 and p2 around
		// would compile but mix up the two int arguments.
		JValue* __args = stackalloc JValue[4];
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		__args[2] = new JValue(p2);
		__args[3] = new JValue(p3);
		// CallVoidMethod because the descriptor returns V, so nothing comes back and no reference
		// has to be released afterwards.
		JNIEnv.CallVoidMethod(base.Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
	}
}
