/*
 * Lets managed code call a Java GCard object through JNI, and lets Java call back into managed
 * implementations of IGCard and the event interfaces it carries. Each Java member has a set of
 * three parts. The first is a managed property or method that looks up a JNI method ID on the
 * instance's class_ref once, packs arguments into JValue slots and calls into Java. The second is
 * a static n_ callback that turns incoming JNI handles into managed peers and forwards to the
 * managed implementation, and the third is a Get…Handler that builds that callback's delegate once
 * and caches it in a static cb_ field. The constructor checks the handle against the GCard class
 * and holds the object's runtime class as a global reference, which every method-ID lookup needs
 * until Dispose frees it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace com.belrovo.android.api
{
  /// <summary>
  /// Binds this managed type to the Java class GCard by its JNI name. DoNotGenerateAcw = true tells
  /// the Android build not to generate a Java callable wrapper for it, so the class only wraps Java
  /// instances that already exist and is not itself instantiated from Java.
  /// </summary>
  [Register("com/belrovo/android/api/GCard", DoNotGenerateAcw = true)]    
  internal class IGCardInvoker : Java.Lang.Object, IGCard, IGEventSink, IGEventListener, com.belrovo.android.core.GCommon
  {
    #region APIs FOR PROPERTIES
    #region Getter for Activity
    /// <summary>
    /// Reads the Java object's activity by calling getActivity and wrapping the returned reference
    /// as an IGCardActivity peer.
    /// </summary>
    public IGCardActivity Activity
    {
        get
        {
            // The method ID is looked up once per invoker and kept in id_getActivity, where
            // IntPtr.Zero means not yet resolved. The lookup uses class_ref, so it depends on the
            // constructor having stored it. The descriptor ()L…/GCardActivity; means no arguments
            // and a GCardActivity object result.
            if (id_getActivity == IntPtr.Zero)
                id_getActivity = JNIEnv.GetMethodID(class_ref, "getActivity", "()Lcom/belrovo/android/api/GCardActivity;");
            // TransferLocalRef hands the local reference returned by CallObjectMethod to the
            // managed wrapper, so this getter needs no separate DeleteLocalRef.
            return Java.Lang.Object.GetObject<IGCardActivity> (JNIEnv.CallObjectMethod(Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
        }
    }
    /// <summary>
    /// Static, so one delegate for n_GetActivity is shared by every invoker once
    /// GetGetActivityHandler has built it.
    /// </summary>
    private static Delegate cb_getActivity;
    /// <summary>
    /// Entry point for Java calling getActivity on a managed implementation. It resolves
    /// native__this to the managed IGCard peer, reads its Activity, and converts that back into a
    /// local JNI handle, which Java receives as the method's return value.
    /// </summary>
    private static IntPtr n_GetActivity(IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer is used because native__this belongs to the JNI call frame; the managed
        // peer lookup must not take over or release it.
        return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer) .Activity);
    }
    /// <summary>
    /// Creates the callback delegate on first request and then returns the cached one;
    /// JNINativeWrapper.CreateDelegate wraps n_GetActivity so it can be bound as a JNI native
    /// method.
    /// </summary>
    private static Delegate GetGetActivityHandler()
    {
        if (cb_getActivity == null)
            cb_getActivity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetActivity);
        return cb_getActivity;
    }
    /// <summary>
    /// Instance field, not static: each invoker resolves its own method IDs against its own
    /// class_ref.
    /// </summary>
    private IntPtr id_getActivity;
    #endregion
    
    #region Getter for CardMessages
    private static Delegate cb_getCardMessages;
    /// <summary>
    /// Java-to-managed path for getCardMessages; follows the same resolve, read and
    /// return-as-local-handle steps as n_GetActivity.
    /// </summary>
    private static IntPtr n_GetCardMessages(IntPtr jnienv, IntPtr native__this)
    {
        // ToLocalJniHandle gives Java a fresh local reference to the managed peer's Java object,
        // so the reference stays valid after this callback returns into the Java frame.
        return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .CardMessages);
    }
    private static Delegate GetGetCardMessagesHandler()
    {
        if (cb_getCardMessages == null)
            cb_getCardMessages = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCardMessages);
        return cb_getCardMessages;
    }

    /// <summary>
    /// Same lazy-lookup pattern as Activity, except the result is wrapped as the concrete
    /// GCardMessages class rather than an interface type.
    /// </summary>
    public GCardMessages CardMessages
    {
      get {
                // Descriptor ()L…/GCardMessages; is a no-argument method returning a GCardMessages
                // reference; it must match the Java declaration exactly or GetMethodID fails.
                if (id_getCardMessages == IntPtr.Zero)
                    id_getCardMessages = JNIEnv.GetMethodID(class_ref, "getCardMessages", "()Lcom/belrovo/android/api/GCardMessages;");
                // The returned local reference is owned by the new wrapper because of
                // TransferLocalRef.
                return Java.Lang.Object.GetObject<com.belrovo.android.api.GCardMessages>(JNIEnv.CallObjectMethod(Handle, id_getCardMessages), JniHandleOwnership.TransferLocalRef);
      }
    }
    private IntPtr id_getCardMessages;
    #endregion
    
    #region Getter for CreatedTime
    private static Delegate cb_getCreatedTime;
    /// <summary>
    /// Primitive result: the long is returned to Java as a plain value, so no handle conversion or
    /// reference ownership is involved.
    /// </summary>
    private static long n_GetCreatedTime(IntPtr jnienv, IntPtr native__this)
    {
      return Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .CreatedTime;
    }
    private static Delegate GetGetCreatedTimeHandler()
    {
      if (cb_getCreatedTime == null)
        cb_getCreatedTime = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetCreatedTime);
      return cb_getCreatedTime;
    }
    private IntPtr id_getCreatedTime;
    public long CreatedTime
    {
        get
        {
      // ()J is the JNI descriptor for a method with no arguments that returns a long.
      if (id_getCreatedTime == IntPtr.Zero)
        id_getCreatedTime = JNIEnv.GetMethodID(class_ref, "getCreatedTime", "()J");
      // CallLongMethod returns the Java long unchanged, so the value uses whatever unit and epoch
      // the Java side keeps.
      return JNIEnv.CallLongMethod(Handle, id_getCreatedTime);
        }
    }
    #endregion
    
    #region Getter for Id
    private static Delegate cb_getId;
    private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
    {
      // Strings go back to Java through NewString, which builds a new java.lang.String as a local
      // reference that becomes the return value; objects use ToLocalJniHandle instead.
      return JNIEnv.NewString(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .Id);
    }
    private static Delegate GetGetIdHandler()
    {
      if (cb_getId == null)
        cb_getId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetId);
      return cb_getId;
    }
    private IntPtr id_getId;
    /// <summary>
    /// Reads the Java getId result as a managed string.
    /// </summary>
    public unsafe string Id
    {
        get
        {
      // ()Ljava/lang/String; is a no-argument method that returns a java.lang.String.
      if (id_getId == IntPtr.Zero)
        id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()Ljava/lang/String;");
      // GetString copies the Java string into a managed string and, with TransferLocalRef,
      // releases the local reference CallObjectMethod returned.
      return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getId), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    
    
    #region Getter for Invites
    private static Delegate cb_getInvites;
    private static IntPtr n_GetInvites(IntPtr jnienv, IntPtr native__this)
    {
      // The collection is passed back as a reference to its Java object; Java sees the same
      // collection the managed peer holds, not a copy made here.
      return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .Invites);
    }
    private static Delegate GetGetInvitesHandler()
    {
      if (cb_getInvites == null)
        cb_getInvites = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInvites);
      return cb_getInvites;
    }
    private IntPtr id_getInvites;
    /// <summary>
    /// Returns the card's invites as a GArray wrapper over the Java collection that getInvites
    /// returns.
    /// </summary>
    public unsafe com.belrovo.android.core.GArray Invites
    {
        get
        {
      // Descriptor ()L…/GArray; means no arguments and a GArray result, the same shape used by
      // Members, Objects and Listeners.
      if (id_getInvites == IntPtr.Zero)
        id_getInvites = JNIEnv.GetMethodID(class_ref, "getInvites", "()Lcom/belrovo/android/core/GArray;");
      return Java.Lang.Object.GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getInvites), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    
    #region Getter for IsAcknowledged
    private static Delegate cb_isAcknowledged;
    /// <summary>
    /// The managed bool is marshaled back as a Java boolean return value.
    /// </summary>
    private static bool n_IsAcknowledged(IntPtr jnienv, IntPtr native__this)
    {
      return Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .IsAcknowledged;
    }
    private static Delegate GetIsAcknowledgedHandler()
    {
      if (cb_isAcknowledged == null)
        cb_isAcknowledged = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAcknowledged);
      return cb_isAcknowledged;
    }
    private IntPtr id_isAcknowledged;
    public bool IsAcknowledged
    {
        get
        {
      // The Java method is named isAcknowledged rather than get…, and ()Z is the descriptor for a
      // no-argument method returning boolean.
      if (id_isAcknowledged == IntPtr.Zero)
        id_isAcknowledged = JNIEnv.GetMethodID(class_ref, "isAcknowledged", "()Z");
      // CallBooleanMethod returns the Java boolean directly as a managed bool.
      return JNIEnv.CallBooleanMethod(Handle, id_isAcknowledged);
        }
    }
    #endregion
    
    #region Getter for LastModifiedTime
    private static Delegate cb_getLastModifiedTime;
    private static long n_GetLastModifiedTime(IntPtr jnienv, IntPtr native__this)
    {
      // Same primitive pass-through as n_GetCreatedTime, for the last-modified value.
      return Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .LastModifiedTime;
    }
    private static Delegate GetGetLastModifiedTimeHandler()
    {
      if (cb_getLastModifiedTime == null)
        cb_getLastModifiedTime = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetLastModifiedTime);
      return cb_getLastModifiedTime;
    }
    private IntPtr id_getLastModifiedTime;
    public long LastModifiedTime
    {
        get
        {
      // ()J again: no arguments, long result.
      if (id_getLastModifiedTime == IntPtr.Zero)
        id_getLastModifiedTime = JNIEnv.GetMethodID(class_ref, "getLastModifiedTime", "()J");
      return JNIEnv.CallLongMethod(Handle, id_getLastModifiedTime);
        }
    }
    #endregion
    
    #region Getter for Members
    private static Delegate cb_getMembers;
    private static IntPtr n_GetMembers(IntPtr jnienv, IntPtr native__this)
    {
      // Resolves the managed peer and returns its Members collection as a new local handle for
      // Java.
      return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .Members);
    }
    private static Delegate GetGetMembersHandler()
    {
      if (cb_getMembers == null)
        cb_getMembers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMembers);
      return cb_getMembers;
    }
    private IntPtr id_getMembers;
    /// <summary>
    /// Returns the card's members as a GArray wrapper around the Java collection from getMembers.
    /// </summary>
    public unsafe com.belrovo.android.core.GArray Members
    {
        get
        {
      // The lookup string must equal the Java method name getMembers; a mismatch makes GetMethodID
      // fail.
      if (id_getMembers == IntPtr.Zero)
        id_getMembers = JNIEnv.GetMethodID(class_ref, "getMembers", "()Lcom/belrovo/android/core/GArray;");
      return Java.Lang.Object.GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getMembers), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    #region Getter for Name
    private static Delegate cb_getName;
    private static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
    {
      // NewString converts the managed Name into a new Java string local reference returned to
      // Java.
      return JNIEnv.NewString(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .Name);
    }
    private static Delegate GetGetNameHandler()
    {
      if (cb_getName == null)
        cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
      return cb_getName;
    }
    private IntPtr id_getName;
    /// <summary>
    /// Reads the Java getName result as a managed string, converted the same way as Id.
    /// </summary>
    public string Name
    {
        get
        {
      if (id_getName == IntPtr.Zero)
        id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
      // The local reference for the returned string is released by GetString through
      // TransferLocalRef.
      return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    #region Getter for Objects
    private static Delegate cb_getObjects;
    private static IntPtr n_GetObjects(IntPtr jnienv, IntPtr native__this)
    {
            // Returns the managed peer's Objects collection to Java as a local handle.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .Objects);
    }
    private static Delegate GetGetObjectsHandler()
    {
      if (cb_getObjects == null)
        cb_getObjects = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetObjects);
      return cb_getObjects;
    }
    private IntPtr id_getObjects;
    /// <summary>
    /// Returns the card's objects as a GArray; single entries are reached through
    /// FindObjectByObjectId.
    /// </summary>
    public unsafe com.belrovo.android.core.GArray Objects
    {
        get
        {
      if (id_getObjects == IntPtr.Zero)
        id_getObjects = JNIEnv.GetMethodID(class_ref, "getObjects", "()Lcom/belrovo/android/core/GArray;");
      return Java.Lang.Object.GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getObjects), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    #region Getter for SelfMember
    private static Delegate cb_getSelfMember;
    private static IntPtr n_GetSelfMember(IntPtr jnienv, IntPtr native__this)
    {
      // Returns the managed SelfMember as a local JNI handle so Java can use it as a GCardMember.
      return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .SelfMember);
    }
    private static Delegate GetGetSelfMemberHandler()
    {
      if (cb_getSelfMember == null)
        cb_getSelfMember = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSelfMember);
      return cb_getSelfMember;
    }
    private IntPtr id_getSelfMember;
    /// <summary>
    /// Wraps the Java getSelfMember result as an IGCardMember peer.
    /// </summary>
    public unsafe IGCardMember SelfMember
    {
        get
        {
      // The descriptor names the GCardMember class, and the result is wrapped under the matching
      // IGCardMember interface.
      if (id_getSelfMember == IntPtr.Zero)
        id_getSelfMember = JNIEnv.GetMethodID(class_ref, "getSelfMember", "()Lcom/belrovo/android/api/GCardMember;");
      return Java.Lang.Object.GetObject<IGCardMember>(JNIEnv.CallObjectMethod(Handle, id_getSelfMember), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    #region Getter for State
    private static Delegate cb_getState;
    private static int n_GetState(IntPtr jnienv, IntPtr native__this)
    {
            // The int state goes back to Java as a plain value.
            return Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .State;
    }
    private static Delegate GetGetStateHandler()
    {
      if (cb_getState == null)
        cb_getState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetState);
      return cb_getState;
    }
    private IntPtr id_getState;
    /// <summary>
    /// Returns the Java int from getState unchanged; this class gives its values no meaning.
    /// </summary>
    public int State
    {
        get
        {
      if (id_getState == IntPtr.Zero)
        id_getState = JNIEnv.GetMethodID(class_ref, "getState", "()I");
      return JNIEnv.CallIntMethod(Handle, id_getState);
        }
    }
    #endregion
    #region Getter for TypeId
    private static Delegate cb_getTypeId;
    private static IntPtr n_GetTypeId(IntPtr jnienv, IntPtr native__this)
    {
      // Returns the managed TypeId as a new Java string local reference.
      return JNIEnv.NewString(Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) .TypeId);
    }
    private static Delegate GetGetTypeIdHandler()
    {
      if (cb_getTypeId == null)
        cb_getTypeId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTypeId);
      return cb_getTypeId;
    }
    private IntPtr id_getTypeId;
    /// <summary>
    /// Reads the Java getTypeId result as a managed string.
    /// </summary>
    public unsafe string TypeId
    {
        get
        {
      if (id_getTypeId == IntPtr.Zero)
        id_getTypeId = JNIEnv.GetMethodID(class_ref, "getTypeId", "()Ljava/lang/String;");
      return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTypeId), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    
    #endregion #region APIs FOR PROPERTIES
    #region APIs FOR METHODS
    #region Methods 
    #region AcceptCardRequest_Lcom_belrovo_android_api_GCardInvite_
    private static Delegate cb_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_;
    /// <summary>
    /// Java-to-managed path for acceptCardRequest. It resolves this and the invite argument to
    /// managed peers, both with DoNotTransfer because JNI owns incoming references for the duration
    /// of the call, then forwards and returns the boolean result.
    /// </summary>
    private static bool n_AcceptCardRequest_Lcom_belrovo_android_api_GCardInvite_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardInvite p0 = Java.Lang.Object.GetObject<IGCardInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.AcceptCardRequest (p0);
    }
    private static Delegate GetAcceptCardRequest_Lcom_belrovo_android_api_GCardInvite_Handler()
    {
      // Func with three IntPtr inputs and a bool result matches the native shape: JNIEnv, this,
      // and one object argument.
      if (cb_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_ == null)
        cb_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_AcceptCardRequest_Lcom_belrovo_android_api_GCardInvite_);
      return cb_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_;
    }
    private IntPtr id_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_;
    /// <summary>
    /// Calls the Java acceptCardRequest with the given invite and returns its boolean result.
    /// </summary>
    public unsafe bool AcceptCardRequest (IGCardInvite p0)
    {
      // The descriptor (L…/GCardInvite;)Z reads as one GCardInvite argument and a boolean result.
      if (id_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_ == IntPtr.Zero)
        id_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_ = JNIEnv.GetMethodID (class_ref, "acceptCardRequest", "(Lcom/belrovo/android/api/GCardInvite;)Z");
      // One JValue slot per Java parameter, allocated on the stack so it lives only for this call;
      // stackalloc and the pointer are why the method is unsafe.
      JValue* __args = stackalloc JValue [1];
      // A null argument becomes IntPtr.Zero, which Java sees as null. A non-null argument is cast
      // to Java.Lang.Object to reach its Handle, so any implementation that does not derive from
      // Java.Lang.Object throws InvalidCastException here.
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            // The JValue array is passed as a pointer, so it must stay unchanged until the call
            // returns.
            return JNIEnv.CallBooleanMethod(Handle, id_acceptCardRequest_Lcom_belrovo_android_api_GCardInvite_, __args);
    }
    #endregion
    
    #region AddObject_Lcom_belrovo_android_api_GCardObject_
    private static Delegate cb_addObject_Lcom_belrovo_android_api_GCardObject_;
    /// <summary>
    /// Java-to-managed path for addObject; it returns nothing, so no value is marshaled back.
    /// </summary>
    private static void n_AddObject_Lcom_belrovo_android_api_GCardObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardObject p0 = Java.Lang.Object.GetObject<IGCardObject> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.AddObject (p0);
    }
    private static Delegate GetAddObject_Lcom_belrovo_android_api_GCardObject_Handler()
    {
      if (cb_addObject_Lcom_belrovo_android_api_GCardObject_ == null)
        cb_addObject_Lcom_belrovo_android_api_GCardObject_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddObject_Lcom_belrovo_android_api_GCardObject_);
      return cb_addObject_Lcom_belrovo_android_api_GCardObject_;
    }
    private IntPtr id_addObject_Lcom_belrovo_android_api_GCardObject_;
    /// <summary>
    /// Passes the object to the Java addObject; nothing comes back, so a failure can only show up
    /// as a Java exception surfacing from the call.
    /// </summary>
    public unsafe void AddObject (IGCardObject p0)
    {
      if (id_addObject_Lcom_belrovo_android_api_GCardObject_ == IntPtr.Zero)
        id_addObject_Lcom_belrovo_android_api_GCardObject_ = JNIEnv.GetMethodID (class_ref, "addObject", "(Lcom/belrovo/android/api/GCardObject;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            // CallVoidMethod is used because the Java method returns void.
            JNIEnv.CallVoidMethod(Handle, id_addObject_Lcom_belrovo_android_api_GCardObject_, __args);
    }
    #endregion
    
    #region CreateEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_
    private static Delegate cb_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
    /// <summary>
    /// Java-to-managed path for createEvent with two arguments: a Java string, which is copied into
    /// a managed string, and a GPrimitive reference, which is resolved to its peer.
    /// </summary>
    private static bool n_CreateEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // GetString with DoNotTransfer copies the Java string's text and leaves the incoming
      // reference for JNI to release.
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            com.belrovo.android.core.GPrimitive p1 = Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive> (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.CreateEvent (p0, p1);
    }
    private static Delegate GetCreateEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler()
    {
      if (cb_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
        cb_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_CreateEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_);
      return cb_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
    }
    private IntPtr id_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
    /// <summary>
    /// Calls the Java createEvent with a managed string and a GPrimitive, returning Java's boolean.
    /// </summary>
    public unsafe bool CreateEvent (string p0, com.belrovo.android.core.GPrimitive p1)
    {
      // Worked reading of the descriptor: (Ljava/lang/String;L…/GPrimitive;)Z is a String, then a
      // GPrimitive, then a boolean result, which matches the two JValue slots below.
      if (id_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
        id_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID (class_ref, "createEvent", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z");
      // NewString builds a Java copy of p0 as a local reference; this method owns it and must
      // delete it after the call.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      // Two slots, in the same order as the Java parameters.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (native_p0);
      __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            // The result is captured in __ret first so the string's local reference can be deleted
            // afterwards; deleting it before the call would pass Java a dead reference.
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_createEvent_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, __args);
      // Frees the local reference so repeated calls from a long-lived thread do not pile up local
      // references.
      JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
    }
    #endregion
    
    #region DeclineRequest_Lcom_belrovo_android_api_GCardTicket_
    private static Delegate cb_declineRequest_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Same peer-resolve-and-forward shape as acceptCardRequest, with a GCardTicket argument.
    /// </summary>
    private static bool n_DeclineRequest_Lcom_belrovo_android_api_GCardTicket_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardTicket p0 = Java.Lang.Object.GetObject<IGCardTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.DeclineRequest (p0);
    }
    private static Delegate GetDeclineRequest_Lcom_belrovo_android_api_GCardTicket_Handler()
    {
      if (cb_declineRequest_Lcom_belrovo_android_api_GCardTicket_ == null)
        cb_declineRequest_Lcom_belrovo_android_api_GCardTicket_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_DeclineRequest_Lcom_belrovo_android_api_GCardTicket_);
      return cb_declineRequest_Lcom_belrovo_android_api_GCardTicket_;
    }
    private IntPtr id_declineRequest_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Calls the Java declineRequest with the ticket; a null ticket is passed to Java as null.
    /// </summary>
    public unsafe bool DeclineRequest (IGCardTicket p0)
    {
      // (L…/GCardTicket;)Z is one GCardTicket argument and a boolean result.
      if (id_declineRequest_Lcom_belrovo_android_api_GCardTicket_ == IntPtr.Zero)
        id_declineRequest_Lcom_belrovo_android_api_GCardTicket_ = JNIEnv.GetMethodID (class_ref, "declineRequest", "(Lcom/belrovo/android/api/GCardTicket;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_declineRequest_Lcom_belrovo_android_api_GCardTicket_, __args);
    }
    #endregion
    
    #region DeleteCardInvite_Lcom_belrovo_android_api_GCardInvite_
    private static Delegate cb_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_;
    /// <summary>
    /// Forwards Java's deleteCardInvite call to the managed implementation and returns its boolean.
    /// </summary>
    private static bool n_DeleteCardInvite_Lcom_belrovo_android_api_GCardInvite_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardInvite p0 = Java.Lang.Object.GetObject<IGCardInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.DeleteCardInvite (p0);
    }
    private static Delegate GetDeleteCardInvite_Lcom_belrovo_android_api_GCardInvite_Handler()
    {
      if (cb_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_ == null)
        cb_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_DeleteCardInvite_Lcom_belrovo_android_api_GCardInvite_);
      return cb_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_;
    }
    private IntPtr id_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_;
    /// <summary>
    /// Calls the Java deleteCardInvite with the invite handle and returns Java's boolean.
    /// </summary>
    public unsafe bool DeleteCardInvite (IGCardInvite p0)
    {
      if (id_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_ == IntPtr.Zero)
        id_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_ = JNIEnv.GetMethodID (class_ref, "deleteCardInvite", "(Lcom/belrovo/android/api/GCardInvite;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_deleteCardInvite_Lcom_belrovo_android_api_GCardInvite_, __args);
    }
    #endregion
    
    #region DeleteMember_Lcom_belrovo_android_api_GCardMember_
    private static Delegate cb_deleteMember_Lcom_belrovo_android_api_GCardMember_;
    /// <summary>
    /// Forwards Java's deleteMember to the managed implementation with the member resolved to its
    /// peer.
    /// </summary>
    private static bool n_DeleteMember_Lcom_belrovo_android_api_GCardMember_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardMember p0 = Java.Lang.Object.GetObject<IGCardMember> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.DeleteMember (p0);
    }
    private static Delegate GetDeleteMember_Lcom_belrovo_android_api_GCardMember_Handler()
    {
      if (cb_deleteMember_Lcom_belrovo_android_api_GCardMember_ == null)
        cb_deleteMember_Lcom_belrovo_android_api_GCardMember_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_DeleteMember_Lcom_belrovo_android_api_GCardMember_);
      return cb_deleteMember_Lcom_belrovo_android_api_GCardMember_;
    }
    private IntPtr id_deleteMember_Lcom_belrovo_android_api_GCardMember_;
    /// <summary>
    /// Calls the Java deleteMember; the member's Handle is read through the same Java.Lang.Object
    /// cast rule as the other reference arguments.
    /// </summary>
    public unsafe bool DeleteMember (IGCardMember p0)
    {
      if (id_deleteMember_Lcom_belrovo_android_api_GCardMember_ == IntPtr.Zero)
        id_deleteMember_Lcom_belrovo_android_api_GCardMember_ = JNIEnv.GetMethodID (class_ref, "deleteMember", "(Lcom/belrovo/android/api/GCardMember;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_deleteMember_Lcom_belrovo_android_api_GCardMember_, __args);
    }
    #endregion
    
    #region FindInviteByInviteId_Ljava_lang_String_
    private static Delegate cb_findInviteByInviteId_Ljava_lang_String_;
    /// <summary>
    /// Java-to-managed lookup by id: copies the id string, asks the managed implementation for the
    /// invite, and returns it to Java as a local handle.
    /// </summary>
    private static IntPtr n_FindInviteByInviteId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a fresh local reference that Java receives as the
            // method's return value.
            return JNIEnv.ToLocalJniHandle(__this.FindInviteByInviteId (p0));
    }
    private static Delegate GetFindInviteByInviteId_Ljava_lang_String_Handler()
    {
      if (cb_findInviteByInviteId_Ljava_lang_String_ == null)
        cb_findInviteByInviteId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FindInviteByInviteId_Ljava_lang_String_);
      return cb_findInviteByInviteId_Ljava_lang_String_;
    }
    private IntPtr id_findInviteByInviteId_Ljava_lang_String_;
    /// <summary>
    /// Calls the Java findInviteByInviteId with the id and wraps the invite it returns.
    /// </summary>
    public unsafe IGCardInvite FindInviteByInviteId (string p0)
    {
      // (Ljava/lang/String;)L…/GCardInvite; is one String argument and a GCardInvite result.
      if (id_findInviteByInviteId_Ljava_lang_String_ == IntPtr.Zero)
        id_findInviteByInviteId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findInviteByInviteId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardInvite;");
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
            // The returned reference is wrapped with TransferLocalRef before the argument string
            // is deleted; the two references are independent, so this order only matters for
            // keeping the string alive during the call.
            com.belrovo.android.api.IGCardInvite __ret = Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardInvite> (JNIEnv.CallObjectMethod (Handle, id_findInviteByInviteId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
      // Releases the id string's local reference that NewString created.
      JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
    }
    #endregion
    
    #region FindMemberByMemberId_Ljava_lang_String_
    private static Delegate cb_findMemberByMemberId_Ljava_lang_String_;
    private static IntPtr n_FindMemberByMemberId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the member found by the managed implementation as a local handle for Java.
            return JNIEnv.ToLocalJniHandle(__this.FindMemberByMemberId (p0));
    }
    private static Delegate GetFindMemberByMemberId_Ljava_lang_String_Handler()
    {
      if (cb_findMemberByMemberId_Ljava_lang_String_ == null)
        cb_findMemberByMemberId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FindMemberByMemberId_Ljava_lang_String_);
      return cb_findMemberByMemberId_Ljava_lang_String_;
    }
    private IntPtr id_findMemberByMemberId_Ljava_lang_String_;
    /// <summary>
    /// Calls the Java findMemberByMemberId with the id and wraps the returned GCardMember
    /// reference.
    /// </summary>
    public unsafe IGCardMember FindMemberByMemberId (string p0)
    {
      if (id_findMemberByMemberId_Ljava_lang_String_ == IntPtr.Zero)
        id_findMemberByMemberId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findMemberByMemberId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardMember;");
      // Argument string is created here and deleted after the call, as in FindInviteByInviteId.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
            com.belrovo.android.api.IGCardMember __ret= Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardMember>(JNIEnv.CallObjectMethod (Handle, id_findMemberByMemberId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
      JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
    }
    #endregion
    
    #region FindMemberByUserId_Ljava_lang_String_
    private static Delegate cb_findMemberByUserId_Ljava_lang_String_;
    private static IntPtr n_FindMemberByUserId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the member matched by user id to Java as a local handle.
            return JNIEnv.ToLocalJniHandle(__this.FindMemberByUserId (p0));
    }
    private static Delegate GetFindMemberByUserId_Ljava_lang_String_Handler()
    {
      if (cb_findMemberByUserId_Ljava_lang_String_ == null)
        cb_findMemberByUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FindMemberByUserId_Ljava_lang_String_);
      return cb_findMemberByUserId_Ljava_lang_String_;
    }
    private IntPtr id_findMemberByUserId_Ljava_lang_String_;
    /// <summary>
    /// Same as FindMemberByMemberId, but calls the Java findMemberByUserId.
    /// </summary>
    public unsafe IGCardMember FindMemberByUserId (string p0)
    {
      if (id_findMemberByUserId_Ljava_lang_String_ == IntPtr.Zero)
        id_findMemberByUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findMemberByUserId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardMember;");
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
            // The returned reference's ownership moves to the IGCardMember wrapper.
            com.belrovo.android.api.IGCardMember __ret= Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardMember>(JNIEnv.CallObjectMethod (Handle, id_findMemberByUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
      JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
    }
    #endregion
    
    #region FindObjectByObjectId_Ljava_lang_String_
    private static Delegate cb_findObjectByObjectId_Ljava_lang_String_;
    private static IntPtr n_FindObjectByObjectId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the object matched by id to Java as a local handle.
            return JNIEnv.ToLocalJniHandle(__this.FindObjectByObjectId (p0));
    }
    private static Delegate GetFindObjectByObjectId_Ljava_lang_String_Handler()
    {
      if (cb_findObjectByObjectId_Ljava_lang_String_ == null)
        cb_findObjectByObjectId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FindObjectByObjectId_Ljava_lang_String_);
      return cb_findObjectByObjectId_Ljava_lang_String_;
    }
    private IntPtr id_findObjectByObjectId_Ljava_lang_String_;
    /// <summary>
    /// Calls the Java findObjectByObjectId with the id and wraps the GCardObject reference it
    /// returns.
    /// </summary>
    public unsafe IGCardObject FindObjectByObjectId (string p0)
    {
      if (id_findObjectByObjectId_Ljava_lang_String_ == IntPtr.Zero)
        id_findObjectByObjectId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findObjectByObjectId", "(Ljava/lang/String;)Lcom/belrovo/android/api/GCardObject;");
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
            // Wrapped with TransferLocalRef so the returned local reference is freed with the
            // wrapper's lifetime handling.
            com.belrovo.android.api.IGCardObject __ret= Java.Lang.Object.GetObject<com.belrovo.android.api.IGCardObject>(JNIEnv.CallObjectMethod (Handle, id_findObjectByObjectId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
      JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
    }
    #endregion
    
    #region RemoveObject_Lcom_belrovo_android_api_GCardObject_
    private static Delegate cb_removeObject_Lcom_belrovo_android_api_GCardObject_;
    /// <summary>
    /// Forwards Java's removeObject to the managed implementation; void, so nothing is returned.
    /// </summary>
    private static void n_RemoveObject_Lcom_belrovo_android_api_GCardObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardObject p0 = Java.Lang.Object.GetObject<IGCardObject>(native_p0, JniHandleOwnership.DoNotTransfer);
      __this.RemoveObject (p0);
    }
    private static Delegate GetRemoveObject_Lcom_belrovo_android_api_GCardObject_Handler()
    {
      if (cb_removeObject_Lcom_belrovo_android_api_GCardObject_ == null)
        cb_removeObject_Lcom_belrovo_android_api_GCardObject_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveObject_Lcom_belrovo_android_api_GCardObject_);
      return cb_removeObject_Lcom_belrovo_android_api_GCardObject_;
    }
    private IntPtr id_removeObject_Lcom_belrovo_android_api_GCardObject_;
    /// <summary>
    /// Calls the Java removeObject with the object's handle; the counterpart of AddObject.
    /// </summary>
    public unsafe void RemoveObject (IGCardObject p0)
    {
      if (id_removeObject_Lcom_belrovo_android_api_GCardObject_ == IntPtr.Zero)
        id_removeObject_Lcom_belrovo_android_api_GCardObject_ = JNIEnv.GetMethodID (class_ref, "removeObject", "(Lcom/belrovo/android/api/GCardObject;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            // CallVoidMethod because removeObject returns void.
            JNIEnv.CallVoidMethod(Handle, id_removeObject_Lcom_belrovo_android_api_GCardObject_, __args);
    }
    #endregion
    
    #region SendCardInvite_Lcom_belrovo_android_api_GCardInvite_
    private static Delegate cb_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_;
    /// <summary>
    /// Forwards Java's sendCardInvite to the managed implementation and returns its boolean.
    /// </summary>
    private static bool n_SendCardInvite_Lcom_belrovo_android_api_GCardInvite_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardInvite p0 = Java.Lang.Object.GetObject<IGCardInvite> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.SendCardInvite (p0);
    }
    private static Delegate GetSendCardInvite_Lcom_belrovo_android_api_GCardInvite_Handler()
    {
      if (cb_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_ == null)
        cb_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_SendCardInvite_Lcom_belrovo_android_api_GCardInvite_);
      return cb_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_;
    }
    private IntPtr id_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_;
    /// <summary>
    /// Calls the Java sendCardInvite with the invite and returns Java's boolean result.
    /// </summary>
    public unsafe bool SendCardInvite (IGCardInvite p0)
    {
      if (id_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_ == IntPtr.Zero)
        id_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_ = JNIEnv.GetMethodID (class_ref, "sendCardInvite", "(Lcom/belrovo/android/api/GCardInvite;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_sendCardInvite_Lcom_belrovo_android_api_GCardInvite_, __args);
    }
    #endregion
    
    #region ShouldReply_Lcom_belrovo_android_api_GCardTicket_
    private static Delegate cb_shouldReply_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Forwards Java's shouldReply with the ticket resolved to its managed peer.
    /// </summary>
    private static bool n_ShouldReply_Lcom_belrovo_android_api_GCardTicket_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardTicket p0 = Java.Lang.Object.GetObject<IGCardTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ShouldReply (p0);
    }
    private static Delegate GetShouldReply_Lcom_belrovo_android_api_GCardTicket_Handler()
    {
      if (cb_shouldReply_Lcom_belrovo_android_api_GCardTicket_ == null)
        cb_shouldReply_Lcom_belrovo_android_api_GCardTicket_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_ShouldReply_Lcom_belrovo_android_api_GCardTicket_);
      return cb_shouldReply_Lcom_belrovo_android_api_GCardTicket_;
    }
    private IntPtr id_shouldReply_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Calls the Java shouldReply with the ticket and returns Java's answer.
    /// </summary>
    public unsafe bool ShouldReply (IGCardTicket p0)
    {
      if (id_shouldReply_Lcom_belrovo_android_api_GCardTicket_ == IntPtr.Zero)
        id_shouldReply_Lcom_belrovo_android_api_GCardTicket_ = JNIEnv.GetMethodID (class_ref, "shouldReply", "(Lcom/belrovo/android/api/GCardTicket;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_shouldReply_Lcom_belrovo_android_api_GCardTicket_, __args);
    }
    #endregion
    
    #region StartRequesting_Lcom_belrovo_android_api_GCardTicket_
    private static Delegate cb_startRequesting_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Forwards Java's startRequesting with the ticket resolved to its managed peer.
    /// </summary>
    private static bool n_StartRequesting_Lcom_belrovo_android_api_GCardTicket_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardTicket p0 = Java.Lang.Object.GetObject<IGCardTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.StartRequesting (p0);
    }
    private static Delegate GetStartRequesting_Lcom_belrovo_android_api_GCardTicket_Handler()
    {
      if (cb_startRequesting_Lcom_belrovo_android_api_GCardTicket_ == null)
        cb_startRequesting_Lcom_belrovo_android_api_GCardTicket_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_StartRequesting_Lcom_belrovo_android_api_GCardTicket_);
      return cb_startRequesting_Lcom_belrovo_android_api_GCardTicket_;
    }
    private IntPtr id_startRequesting_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Calls the Java startRequesting with the ticket handle; StopRequesting is the no-argument
    /// counterpart.
    /// </summary>
    public unsafe bool StartRequesting (IGCardTicket p0)
    {
      if (id_startRequesting_Lcom_belrovo_android_api_GCardTicket_ == IntPtr.Zero)
        id_startRequesting_Lcom_belrovo_android_api_GCardTicket_ = JNIEnv.GetMethodID (class_ref, "startRequesting", "(Lcom/belrovo/android/api/GCardTicket;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_startRequesting_Lcom_belrovo_android_api_GCardTicket_, __args);
    }
    #endregion
    
    #region StartSharing_Lcom_belrovo_android_api_GCardTicket_
    private static Delegate cb_startSharing_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Forwards Java's startSharing with the ticket resolved to its managed peer.
    /// </summary>
    private static bool n_StartSharing_Lcom_belrovo_android_api_GCardTicket_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGCardTicket p0 = Java.Lang.Object.GetObject<IGCardTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.StartSharing (p0);
    }
    private static Delegate GetStartSharing_Lcom_belrovo_android_api_GCardTicket_Handler()
    {
      if (cb_startSharing_Lcom_belrovo_android_api_GCardTicket_ == null)
        cb_startSharing_Lcom_belrovo_android_api_GCardTicket_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_StartSharing_Lcom_belrovo_android_api_GCardTicket_);
      return cb_startSharing_Lcom_belrovo_android_api_GCardTicket_;
    }
    private IntPtr id_startSharing_Lcom_belrovo_android_api_GCardTicket_;
    /// <summary>
    /// Calls the Java startSharing with the ticket handle; StopSharing is the no-argument
    /// counterpart.
    /// </summary>
    public unsafe bool StartSharing (IGCardTicket p0)
    {
      if (id_startSharing_Lcom_belrovo_android_api_GCardTicket_ == IntPtr.Zero)
        id_startSharing_Lcom_belrovo_android_api_GCardTicket_ = JNIEnv.GetMethodID (class_ref, "startSharing", "(Lcom/belrovo/android/api/GCardTicket;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_startSharing_Lcom_belrovo_android_api_GCardTicket_, __args);
    }
    #endregion
    
    #region StopRequesting
    private static Delegate cb_stopRequesting;
    /// <summary>
    /// Only this is resolved, since stopRequesting takes no arguments.
    /// </summary>
    private static bool n_StopRequesting(IntPtr jnienv, IntPtr native__this)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StopRequesting ();
    }
    private static Delegate GetStopRequestingHandler()
    {
      if (cb_stopRequesting == null)
        cb_stopRequesting = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StopRequesting);
      return cb_stopRequesting;
    }
    private IntPtr id_stopRequesting;
    /// <summary>
    /// No arguments, so no JValue array is built and the overload without arguments is used; not
    /// marked unsafe for the same reason.
    /// </summary>
    public bool StopRequesting ()
    {
      if (id_stopRequesting == IntPtr.Zero)
        id_stopRequesting = JNIEnv.GetMethodID (class_ref, "stopRequesting", "()Z");
            return JNIEnv.CallBooleanMethod(Handle, id_stopRequesting);
    }
    #endregion
    
    #region StopSharing
    private static Delegate cb_stopSharing;
    /// <summary>
    /// Only this is resolved, since stopSharing takes no arguments.
    /// </summary>
    private static bool n_StopSharing(IntPtr jnienv, IntPtr native__this)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StopSharing ();
    }
    private static Delegate GetStopSharingHandler()
    {
      if (cb_stopSharing == null)
        cb_stopSharing = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StopSharing);
      return cb_stopSharing;
    }
    private IntPtr id_stopSharing;
    /// <summary>
    /// Calls the Java stopSharing with no arguments and returns its boolean.
    /// </summary>
    public bool StopSharing ()
    {
      if (id_stopSharing == IntPtr.Zero)
        id_stopSharing = JNIEnv.GetMethodID (class_ref, "stopSharing", "()Z");
            return JNIEnv.CallBooleanMethod(Handle, id_stopSharing);
    }
    #endregion
    
    #region UpdateName_Ljava_lang_String_
    private static Delegate cb_updateName_Ljava_lang_String_;
    /// <summary>
    /// Copies the incoming Java string into a managed string before forwarding it to the managed
    /// UpdateName.
    /// </summary>
    private static bool n_UpdateName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.UpdateName (p0);
    }
    private static Delegate GetUpdateName_Ljava_lang_String_Handler()
    {
      if (cb_updateName_Ljava_lang_String_ == null)
        cb_updateName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_UpdateName_Ljava_lang_String_);
      return cb_updateName_Ljava_lang_String_;
    }
    private IntPtr id_updateName_Ljava_lang_String_;
    /// <summary>
    /// Sends a new name to the Java updateName and returns Java's boolean.
    /// </summary>
    public unsafe bool UpdateName (string p0)
    {
      if (id_updateName_Ljava_lang_String_ == IntPtr.Zero)
        id_updateName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateName", "(Ljava/lang/String;)Z");
      // This local string reference is owned here and deleted once the result is read.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
      // The result is read before the string reference is deleted.
      bool __ret= JNIEnv.CallBooleanMethod (Handle, id_updateName_Ljava_lang_String_, __args);
      JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
    }
    #endregion
    
    #region Getter for ContextKeys
    private static Delegate cb_getContextKeys;
    private static IntPtr n_GetContextKeys(IntPtr jnienv, IntPtr native__this)
    {
      // The cast to IGEventSink selects that interface's ContextKeys member; it throws
      // InvalidCastException if the resolved peer does not implement IGEventSink.
      return JNIEnv.ToLocalJniHandle(((IGEventSink)Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)).ContextKeys);
    }
    private static Delegate GetGetContextKeysHandler()
    {
      if (cb_getContextKeys == null)
        cb_getContextKeys = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContextKeys);
      return cb_getContextKeys;
    }
    private IntPtr id_getContextKeys;
    /// <summary>
    /// Wraps the Java Enumeration returned by getContextKeys; it is Java's enumeration object, not
    /// a managed copy.
    /// </summary>
    public unsafe Java.Util.IEnumeration ContextKeys
    {
        get
        {
      // ()Ljava/util/Enumeration; is a no-argument method returning java.util.Enumeration.
      if (id_getContextKeys == IntPtr.Zero)
        id_getContextKeys = JNIEnv.GetMethodID(class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
      return Java.Lang.Object.GetObject<Java.Util.IEnumeration>(JNIEnv.CallObjectMethod(Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
    }
    }
    #endregion
    
    #region Getter for Listeners
    private static Delegate cb_getListeners;
    private static IntPtr n_GetListeners(IntPtr jnienv, IntPtr native__this)
    {
      // Same IGEventSink cast as n_GetContextKeys, returning the Listeners collection as a local
      // handle.
      return JNIEnv.ToLocalJniHandle(((IGEventSink)Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Listeners);
    }
    private static Delegate GetGetListenersHandler()
    {
      if (cb_getListeners == null)
        cb_getListeners = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetListeners);
      return cb_getListeners;
    }
    private IntPtr id_getListeners;
    /// <summary>
    /// Returns the listeners registered on the Java object as a GArray wrapper.
    /// </summary>
    public unsafe com.belrovo.android.core.GArray Listeners
    {
        get
        {
      if (id_getListeners == IntPtr.Zero)
        id_getListeners = JNIEnv.GetMethodID(class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
      return Java.Lang.Object.GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion
    #region AddListener_Lcom_belrovo_android_api_GEventListener_
    private static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
    /// <summary>
    /// Java-to-managed path for addListener: resolves the listener argument and forwards it through
    /// the IGEventSink interface.
    /// </summary>
    private static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGEventListener p0 = Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            return ((IGEventSink)__this).AddListener (p0);
    }
    private static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler()
    {
      if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
        cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_AddListener_Lcom_belrovo_android_api_GEventListener_);
      return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
    }
    private IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
    /// <summary>
    /// Registers a listener on the Java object and returns Java's boolean. The listener passes
    /// through the Java.Lang.Object cast, so it must be a Java-backed object.
    /// </summary>
    public unsafe bool AddListener (IGEventListener p0)
    {
        if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
            id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID(class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
    }
    #endregion
    
    #region AssociateContext_JLjava_lang_Object_
    private static Delegate cb_associateContext_JLjava_lang_Object_;
    /// <summary>
    /// The long key arrives as a plain value; only the Object argument needs a peer lookup.
    /// </summary>
    private static void n_AssociateContext_JLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
      ((IGEventSink)__this).AssociateContext (p0, p1);
    }
    private static Delegate GetAssociateContext_JLjava_lang_Object_Handler()
    {
      if (cb_associateContext_JLjava_lang_Object_ == null)
        cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, IntPtr>)n_AssociateContext_JLjava_lang_Object_);
      return cb_associateContext_JLjava_lang_Object_;
    }
    private IntPtr id_associateContext_JLjava_lang_Object_;
    /// <summary>
    /// Stores the object on the Java side under the long key; HasContext, GetContext and
    /// ClearContext take the same key.
    /// </summary>
    public unsafe void AssociateContext (long p0, Java.Lang.Object p1)
    {
      if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
        id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
      JValue* __args = stackalloc JValue [2];
      // JValue has a long constructor, so the key is carried by value with no reference handling.
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_associateContext_JLjava_lang_Object_, __args);
    }
    #endregion
    
    #region ClearContext_J
    private static Delegate cb_clearContext_J;
    /// <summary>
    /// Only the long key is passed; there is nothing to resolve beyond this.
    /// </summary>
    private static void n_ClearContext_J(IntPtr jnienv, IntPtr native__this, long p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      ((IGEventSink)__this).ClearContext (p0);
    }
    private static Delegate GetClearContext_JHandler()
    {
      if (cb_clearContext_J == null)
        cb_clearContext_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_ClearContext_J);
      return cb_clearContext_J;
    }
    private IntPtr id_clearContext_J;
    /// <summary>
    /// Calls the Java clearContext for the given key.
    /// </summary>
    public unsafe void ClearContext (long p0)
    {
      if (id_clearContext_J == IntPtr.Zero)
        id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod(Handle, id_clearContext_J, __args);
    }
    #endregion
    
    #region DeriveContext_Lcom_belrovo_android_api_GEventSink_
    private static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
    /// <summary>
    /// Resolves the other event sink passed from Java and forwards it to the managed DeriveContext.
    /// </summary>
    private static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGEventSink p0 = Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
      ((IGEventSink)__this).DeriveContext (p0);
    }
    private static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler()
    {
      if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
        cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
      return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
    }
    private IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
    /// <summary>
    /// Passes another event sink's handle to the Java deriveContext; a null sink is sent as Java
    /// null.
    /// </summary>
    public unsafe void DeriveContext (IGEventSink p0)
    {
      if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
        id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
    }
    #endregion
    
    #region GetContext_J
    private static Delegate cb_getContext_J;
    private static IntPtr n_GetContext_J(IntPtr jnienv, IntPtr native__this, long p0)
    {
      IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The object found for the key is returned to Java as a new local handle.
            return JNIEnv.ToLocalJniHandle(((IGEventSink)__this).GetContext (p0));
    }
    private static Delegate GetGetContext_JHandler()
    {
      if (cb_getContext_J == null)
        cb_getContext_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_GetContext_J);
      return cb_getContext_J;
    }
    private IntPtr id_getContext_J;
    /// <summary>
    /// Calls the Java getContext for the key and wraps whatever Java object it returns as a plain
    /// Java.Lang.Object.
    /// </summary>
    public unsafe Java.Lang.Object GetContext (long p0)
    {
      if (id_getContext_J == IntPtr.Zero)
        id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
            // The Java result is wrapped with TransferLocalRef; no argument references were
            // created, so nothing else needs deleting.
            Java.Lang.Object __ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
    }
    #endregion
    
    #region HasContext_J
    private static Delegate cb_hasContext_J;
    private static bool n_HasContext_J(IntPtr jnienv, IntPtr native__this, long p0)
    {
      IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed implementation's HasContext answer for the key as a Java
            // boolean.
            return ((IGEventSink)__this).HasContext (p0);
    }
    private static Delegate GetHasContext_JHandler()
    {
      if (cb_hasContext_J == null)
        cb_hasContext_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, bool>)n_HasContext_J);
      return cb_hasContext_J;
    }
    private IntPtr id_hasContext_J;
    /// <summary>
    /// Asks the Java object whether a context is stored under the key.
    /// </summary>
    public unsafe bool HasContext (long p0)
    {
      if (id_hasContext_J == IntPtr.Zero)
        id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
            return JNIEnv.CallBooleanMethod(Handle, id_hasContext_J, __args);
    }
    #endregion
    
    #region RemoveListener_Lcom_belrovo_android_api_GEventListener_
    private static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
    private static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGEventListener p0 = Java.Lang.Object.GetObject<com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Resolves the listener and forwards it to the managed RemoveListener through
            // IGEventSink.
            return ((IGEventSink)__this).RemoveListener (p0);
    }
    private static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler()
    {
      if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
        cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
      return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
    }
    private IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
    /// <summary>
    /// Unregisters a listener on the Java object and returns Java's boolean; the counterpart of
    /// AddListener.
    /// </summary>
    public unsafe bool RemoveListener (IGEventListener p0)
    {
      if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
        id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
    }
    #endregion
    #region EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_
    private static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
    /// <summary>
    /// Java-to-managed path for eventsOccurred. The two ints pass straight through, while the first
    /// and last references are resolved to managed peers with DoNotTransfer.
    /// </summary>
    private static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
    {
            IGCard __this = Java.Lang.Object.GetObject<IGCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GBelrovo p0 = Java.Lang.Object.GetObject<GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p3 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
      ((IGEventListener)__this).EventsOccurred (p0, p1, p2, p3);
    }
    private static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler()
    {
      if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
        cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>)n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
      return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
    }
    private IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
    /// <summary>
    /// Delivers an event notification to the Java object's eventsOccurred, so this invoker also
    /// acts as a listener.
    /// </summary>
    public unsafe void EventsOccurred (GBelrovo p0, int p1, int p2, Java.Lang.Object p3)
    {
      if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
        id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
      // Four slots in signature order: GBelrovo, int, int, Object.
      JValue* __args = stackalloc JValue [4];
      // As elsewhere, a non-null GBelrovo must be a Java.Lang.Object subclass for this cast to
      // succeed.
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
      // The ints are stored by value in their slots.
      __args [1] = new JValue (p1);
      __args [2] = new JValue (p2);
      // A null payload is sent to Java as null.
      __args [3] = new JValue (p3 == null ? IntPtr.Zero : ((Java.Lang.Object) p3).Handle);
            JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
    }
    #endregion
    #endregion Methods 
    #endregion #region APIs FOR METHODS
    #region Native invoker types 
    /// <summary>
    /// Static peer-member table for the GCard Java class, tied to this managed type; the
    /// JniPeerMembers override and java_class_ref both read from it.
    /// </summary>
    internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/belrovo/android/api/GCard", typeof (IGCardInvoker));
    /// <summary>
    /// Class reference for GCard itself, resolved by name through _members; Validate uses it, while
    /// instance calls use class_ref, the object's runtime class.
    /// </summary>
    private static  IntPtr java_class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    /// <summary>
    /// Reports the shared _members table as this peer's member table.
    /// </summary>
    public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
        }
    }

    /// <summary>
    /// Reports class_ref, the wrapped object's runtime class, as this peer's threshold class.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get {
            return class_ref;
        }
    }

    /// <summary>
    /// Reports the managed type registered in _members as the threshold type.
    /// </summary>
    protected override Type ThresholdType {
        get {
                return _members.ManagedPeerType;
        }
    }

    /// <summary>
    /// Hides the inherited static GetObject so callers on this type get the result typed as IGCard.
    /// </summary>
    public static new IGCard GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IGCard>(handle, transfer);
    }

    /// <summary>
    /// Runs before the base constructor takes the handle, so a handle of the wrong Java class is
    /// rejected before any wrapper is built.
    /// </summary>
    private static IntPtr Validate(IntPtr handle)
    {
        // IsInstanceOf also accepts subclasses of GCard. On failure the message names the actual
        // Java class of the instance, which helps when a wrong reference is passed.
        if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.belrovo.android.api.GCard"));
        return handle;
    }

    /// <summary>
    /// Releases the global class reference before base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The zero check together with the reset below means a second Dispose call skips
      // DeleteGlobalRef instead of freeing the same reference twice.
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef(this.class_ref);
      this.class_ref = IntPtr.Zero;
      // Base disposal is called after the class reference is gone, whatever the value of
      // disposing.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Global reference to the wrapped object's runtime class, created in the constructor and used
    /// for every GetMethodID lookup in this invoker.
    /// </summary>
    private IntPtr class_ref;
    /// <summary>
    /// Validate checks the handle first; the base then wraps it according to transfer, and only
    /// after that is Handle available to resolve the class.
    /// </summary>
    public IGCardInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
    {
      // GetObjectClass returns a local reference to the object's actual class, which may be a
      // subclass of GCard; GetMethodID on it still finds the inherited GCard methods.
      IntPtr local_ref = JNIEnv.GetObjectClass ( this.Handle);
      // Promoted to a global reference because local references die when the current JNI frame
      // returns, while class_ref must last as long as the invoker.
      this.class_ref = JNIEnv.NewGlobalRef(local_ref);
      // The local class reference is no longer needed once the global one exists.
      JNIEnv.DeleteLocalRef(local_ref);
    }
    #endregion #region Native invoker types 
  }
}
