/*
 * Wraps a Java object that implements com/belrovo/android/api/GTicket so managed code can call it,
 * and routes calls that arrive from Java back to a managed GTicket implementation. Construction
 * checks the handle's class and keeps a global reference to that object's runtime class. Each Java
 * method ID is looked up against that class on first use and cached in a per-instance id_ field.
 * Managed-to-Java members pack their arguments into a stack-allocated JValue array in descriptor
 * order, call through JNIEnv and wrap any returned reference, taking ownership of it.
 * Java-to-managed n_ methods find the managed peer for the incoming handle, call the same member
 * on it and hand back a fresh local reference; their delegates are built once and cached in static
 * cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace com.belrovo.android.api
{
    /// <summary>
    /// Binds this class to the Java interface name. DoNotGenerateAcw = true stops the build from
    /// emitting a Java callable wrapper for it, because the class only wraps Java objects that
    /// already exist. The base list pulls in ticket, event sink, event listener, common and
    /// comparable members, and every one of them is implemented here with the same lookup-then-call
    /// pattern.
    /// </summary>
    [Register("com/belrovo/android/api/GTicket", DoNotGenerateAcw = true)]
    internal class GTicketInvoker : Java.Lang.Object, GTicket, IGEventSink, IGEventListener, com.belrovo.android.core.GCommon, com.belrovo.android.core.IGComparable
    {
        /// <summary>
        /// Shared peer metadata built from the Java interface name and this managed type. It
        /// supplies the interface class reference used by Validate, the JniPeerMembers override and
        /// ThresholdType. Being static, it is created once for all invokers.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/belrovo/android/api/GTicket", typeof(GTicketInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which may be a concrete
        /// Java class rather than the interface. Every GetMethodID call in this class resolves
        /// against it. It is set in the constructor and released and zeroed in Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Static delegate for the Java-to-managed getCode entry point, shared by every invoker and
        /// created the first time its handler method is asked for. Each cb_ field below pairs with
        /// the n_ method of the matching name in the same way.
        /// </summary>
        private static Delegate cb_getCode;
        /// <summary>
        /// Cached Java method ID for getCode. IntPtr.Zero means the lookup has not happened yet.
        /// Because the cache lives on the instance and resolves against that instance's class_ref,
        /// each new invoker repeats each lookup once before reusing it.
        /// </summary>
        private IntPtr id_getCode;
        private static Delegate cb_getDestination;
        private IntPtr id_getDestination;
        private static Delegate cb_getExpireTime;
        private IntPtr id_getExpireTime;
        private static Delegate cb_isActive;
        private IntPtr id_isActive;
        private static Delegate cb_isCompleted;
        private IntPtr id_isCompleted;
        private static Delegate cb_isMine;
        private IntPtr id_isMine;
        private static Delegate cb_isSibling;
        private IntPtr id_isSibling;
        private static Delegate cb_isSomeoneWatching;
        private IntPtr id_isSomeoneWatching;
        private static Delegate cb_isVisible;
        private IntPtr id_isVisible;
        private static Delegate cb_isWatching;
        private IntPtr id_isWatching;
        private static Delegate cb_getMessage;
        private IntPtr id_getMessage;
        private static Delegate cb_getName;
        /// <summary>
        /// Read-write members need two entry points, so getter and setter each keep their own
        /// delegate and method ID; the setter suffix carries the JNI parameter code,
        /// Ljava_lang_String_ for a String argument.
        /// </summary>
        private static Delegate cb_setName_Ljava_lang_String_;
        private IntPtr id_getName;
        private IntPtr id_setName_Ljava_lang_String_;
        private static Delegate cb_getOwner;
        private IntPtr id_getOwner;
        private static Delegate cb_getPartnerIds;
        private IntPtr id_getPartnerIds;
        private static Delegate cb_getReference;
        private IntPtr id_getReference;
        private static Delegate cb_getRequestNoReply;
        /// <summary>
        /// The _Z suffix mirrors the JNI boolean parameter code used by the setRequestNoReply
        /// descriptor "(Z)V".
        /// </summary>
        private static Delegate cb_setRequestNoReply_Z;
        private IntPtr id_getRequestNoReply;
        private IntPtr id_setRequestNoReply_Z;
        private static Delegate cb_getRequestScenario;
        private static Delegate cb_setRequestScenario_Ljava_lang_String_;
        private IntPtr id_getRequestScenario;
        private IntPtr id_setRequestScenario_Ljava_lang_String_;
        private static Delegate cb_getRequestTicket;
        private IntPtr id_getRequestTicket;
        private static Delegate cb_getRoute;
        private IntPtr id_getRoute;
        private static Delegate cb_getStartTime;
        private IntPtr id_getStartTime;
        private static Delegate cb_getState;
        private IntPtr id_getState;
        private static Delegate cb_getTrack;
        private IntPtr id_getTrack;
        private static Delegate cb_getTravelMode;
        private IntPtr id_getTravelMode;
        private static Delegate cb_getUser;
        private IntPtr id_getUser;
        private static Delegate cb_getVisibility;
        private IntPtr id_getVisibility;
        private static Delegate cb_addInvite_Lcom_belrovo_android_api_GInvite_;
        private IntPtr id_addInvite_Lcom_belrovo_android_api_GInvite_;
        /// <summary>
        /// Field suffixes spell out the parameter list, here J (long), String and GPrimitive, so
        /// overloads of one Java name would get separate fields.
        /// </summary>
        private static Delegate cb_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        private IntPtr id_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        private static Delegate cb_canAddInvite_Lcom_belrovo_android_api_GInvite_;
        private IntPtr id_canAddInvite_Lcom_belrovo_android_api_GInvite_;
        private static Delegate cb_clear_ZZ;
        private IntPtr id_clear_ZZ;
        private static Delegate cb_clone;
        private IntPtr id_clone;
        private static Delegate cb_deleteInvite_Lcom_belrovo_android_api_GInvite_;
        private IntPtr id_deleteInvite_Lcom_belrovo_android_api_GInvite_;
        private static Delegate cb_deleteTicket;
        private IntPtr id_deleteTicket;
        private static Delegate cb_expire;
        private IntPtr id_expire;
        private static Delegate cb_extend_J;
        private IntPtr id_extend_J;
        private static Delegate cb_findInviteByAddress_Ljava_lang_String_;
        private IntPtr id_findInviteByAddress_Ljava_lang_String_;
        private static Delegate cb_findInviteByCode_Ljava_lang_String_;
        private IntPtr id_findInviteByCode_Ljava_lang_String_;
        private static Delegate cb_findInviteByType_I;
        private IntPtr id_findInviteByType_I;
        private static Delegate cb_getDuration;
        private IntPtr id_getDuration;
        private static Delegate cb_getEta;
        private IntPtr id_getEta;
        private static Delegate cb_getId;
        private IntPtr id_getId;
        private static Delegate cb_getInvites;
        private IntPtr id_getInvites;
        private static Delegate cb_getPartnerData_J;
        private IntPtr id_getPartnerData_J;
        private static Delegate cb_getProperty_JLjava_lang_String_;
        private IntPtr id_getProperty_JLjava_lang_String_;
        private static Delegate cb_getPropertyData_JLjava_lang_String_;
        private IntPtr id_getPropertyData_JLjava_lang_String_;
        private static Delegate cb_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_;
        private IntPtr id_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_;
        private static Delegate cb_own;
        private IntPtr id_own;
        private static Delegate cb_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        private IntPtr id_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        private static Delegate cb_setRequestEndTime_J;
        private IntPtr id_setRequestEndTime_J;
        private static Delegate cb_setVisibility_Ljava_lang_String_Ljava_lang_String_;
        private IntPtr id_setVisibility_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_updateEta_J;
        private IntPtr id_updateEta_J;
        private static Delegate cb_updateRoute_Lcom_belrovo_android_api_GTrack_;
        private IntPtr id_updateRoute_Lcom_belrovo_android_api_GTrack_;
        /// <summary>
        /// The fields from here on follow the same pairing for the context, listener, event and
        /// equality members that come from the other interfaces in the base list.
        /// </summary>
        private static Delegate cb_getContextKeys;
        private IntPtr id_getContextKeys;
        private static Delegate cb_getListeners;
        private IntPtr id_getListeners;
        private static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
        private IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
        private static Delegate cb_associateContext_JLjava_lang_Object_;
        private IntPtr id_associateContext_JLjava_lang_Object_;
        private static Delegate cb_clearContext_J;
        private IntPtr id_clearContext_J;
        private static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
        private IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
        private static Delegate cb_getContext_J;
        private IntPtr id_getContext_J;
        private static Delegate cb_hasContext_J;
        private IntPtr id_hasContext_J;
        private static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
        private IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
        private static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
        private IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
        private static Delegate cb_isEqual_Lcom_belrovo_android_core_GCommon_;
        private IntPtr id_isEqual_Lcom_belrovo_android_core_GCommon_;

        /// <summary>
        /// Handle of the interface class reference held by _members. Within this class only
        /// Validate reads it, to test a handle against the GTicket interface rather than a concrete
        /// class.
        /// </summary>
        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base class the shared static metadata, so every invoker instance reports the
        /// same peer members.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance runtime class, not the interface class from _members, so the
        /// base class sees the class the wrapped object actually has.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// ManagedPeerType is the type passed to _members at construction, typeof(GTicketInvoker).
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a raw handle as GTicket through Java.Lang.Object.GetObject, which can return an
        /// existing managed peer or create one. The transfer argument tells the wrapper whether it
        /// now owns the caller's reference.
        /// </summary>
        public static GTicket GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<GTicket>(handle, transfer);
        }

        /// <summary>
        /// Static so it can run inside the base-constructor argument list, before the instance
        /// exists. It returns the handle unchanged when the object implements GTicket, letting the
        /// call be written inline.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            // A handle whose object does not implement the interface is rejected before the base
            // class takes ownership of it.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                // The message names the runtime class of the rejected object next to the expected
                // Java name, so a wrong cast can be traced to the actual class.
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.belrovo.android.api.GTicket"));
            }
            return handle;
        }

        /// <summary>
        /// Releases the class reference before the base disposal releases the instance handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The zero check plus the reset on the next line make a second Dispose call skip
            // DeleteGlobalRef instead of deleting the same global reference twice.
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            // Runs after class_ref is cleared, so the base class disposes the wrapped instance
            // last.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs first, so an object of the wrong class throws InvalidCastException before
        /// any field is set or any class reference is taken.
        /// </summary>
        public GTicketInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference to the object's own class. That class can
            // differ from the interface class, and it is what lets GetMethodID find the concrete
            // implementation.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            // Local references stay valid only for the current native frame, while class_ref is
            // used on later calls, so it is promoted to a global reference owned by this instance.
            class_ref = JNIEnv.NewGlobalRef(localRef);
            // The local reference is no longer needed once the global one exists; deleting it
            // keeps the frame's local reference table from filling.
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Creates the Java-to-managed delegate lazily and caches it in the static field.
        /// JNINativeWrapper.CreateDelegate wraps n_GetCode so that managed exceptions are dealt
        /// with at the native boundary. The Func shape is JNIEnv pointer, this handle, returned
        /// string handle.
        /// </summary>
        private static Delegate GetGetCodeHandler()
        {
            if (cb_getCode == null)
            {
                cb_getCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCode));
            }
            return cb_getCode;
        }

        /// <summary>
        /// Entry point when Java calls getCode on an object backed by managed code. DoNotTransfer
        /// is used because Java still owns native__this. NewString creates a new local reference to
        /// a Java string built from the managed value, and that reference becomes the return value.
        /// </summary>
        private static IntPtr n_GetCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Code);
        }

        /// <summary>
        /// Managed-to-Java read of getCode. The descriptor "()Ljava/lang/String;" means no
        /// arguments and a String result.
        /// </summary>
        public string Code
        {
            get
            {
                if (id_getCode == IntPtr.Zero)
                {
                    id_getCode = JNIEnv.GetMethodID(class_ref, "getCode", "()Ljava/lang/String;");
                }
                // CallObjectMethod returns a local reference. GetString with TransferLocalRef
                // converts it to a managed string and frees that reference, so nothing is left to
                // delete here.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy, cached delegate creation as the getCode handler, for the GPlace-returning
        /// getDestination.
        /// </summary>
        private static Delegate GetGetDestinationHandler()
        {
            if (cb_getDestination == null)
            {
                cb_getDestination = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDestination));
            }
            return cb_getDestination;
        }

        /// <summary>
        /// Object results go back to Java through ToLocalJniHandle, which gives Java a local
        /// reference to the managed value's Java side instead of a string copy.
        /// </summary>
        private static IntPtr n_GetDestination(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Destination);
        }

        public GPlace Destination
        {
            get
            {
                if (id_getDestination == IntPtr.Zero)
                {
                    id_getDestination = JNIEnv.GetMethodID(class_ref, "getDestination", "()Lcom/belrovo/android/api/GPlace;");
                }
                // TransferLocalRef lets the returned GPlace wrapper take over the local reference
                // from the call, so its lifetime follows the wrapper.
                return Java.Lang.Object.GetObject<GPlace>(JNIEnv.CallObjectMethod(Handle, id_getDestination), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Func shape ends in long because the Java return type is a primitive; no reference
        /// handling is needed on this path.
        /// </summary>
        private static Delegate GetGetExpireTimeHandler()
        {
            if (cb_getExpireTime == null)
            {
                cb_getExpireTime = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetExpireTime));
            }
            return cb_getExpireTime;
        }

        /// <summary>
        /// Returns the managed ExpireTime value unchanged to Java as a jlong.
        /// </summary>
        private static long n_GetExpireTime(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpireTime;
        }

        public long ExpireTime
        {
            get
            {
                if (id_getExpireTime == IntPtr.Zero)
                {
                    // "()J" is the JNI descriptor for a no-argument method returning long,
                    // matching CallLongMethod below.
                    id_getExpireTime = JNIEnv.GetMethodID(class_ref, "getExpireTime", "()J");
                }
                return JNIEnv.CallLongMethod(Handle, id_getExpireTime);
            }
        }

        /// <summary>
        /// Delegate for isActive; bool in the Func shape corresponds to the Z return code.
        /// </summary>
        private static Delegate GetIsActiveHandler()
        {
            if (cb_isActive == null)
            {
                cb_isActive = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsActive));
            }
            return cb_isActive;
        }

        private static bool n_IsActive(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsActive;
        }

        /// <summary>
        /// "()Z" is the no-argument boolean form. CallBooleanMethod dispatches virtually, so an
        /// override in the object's concrete Java class is the one that runs.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (id_isActive == IntPtr.Zero)
                {
                    id_isActive = JNIEnv.GetMethodID(class_ref, "isActive", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_isActive);
            }
        }

        /// <summary>
        /// Same boolean shape as the isActive handler; only the delegated member differs.
        /// </summary>
        private static Delegate GetIsCompletedHandler()
        {
            if (cb_isCompleted == null)
            {
                cb_isCompleted = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsCompleted));
            }
            return cb_isCompleted;
        }

        private static bool n_IsCompleted(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCompleted;
        }

        public bool IsCompleted
        {
            get
            {
                if (id_isCompleted == IntPtr.Zero)
                {
                    // The name string is the only difference from IsActive. A misspelling here
                    // surfaces as a failed method lookup on first read, not at build time.
                    id_isCompleted = JNIEnv.GetMethodID(class_ref, "isCompleted", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_isCompleted);
            }
        }

        private static Delegate GetIsMineHandler()
        {
            if (cb_isMine == null)
            {
                cb_isMine = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsMine));
            }
            return cb_isMine;
        }

        /// <summary>
        /// Java-side isMine forwards to the managed IsMine of the resolved peer.
        /// </summary>
        private static bool n_IsMine(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsMine;
        }

        public bool IsMine
        {
            get
            {
                if (id_isMine == IntPtr.Zero)
                {
                    // Looked up once per instance, then reused on every later read of IsMine.
                    id_isMine = JNIEnv.GetMethodID(class_ref, "isMine", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_isMine);
            }
        }

        private static Delegate GetIsSiblingHandler()
        {
            if (cb_isSibling == null)
            {
                cb_isSibling = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsSibling));
            }
            return cb_isSibling;
        }

        /// <summary>
        /// Forwards isSibling from Java to the managed peer's IsSibling.
        /// </summary>
        private static bool n_IsSibling(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsSibling;
        }

        public bool IsSibling
        {
            get
            {
                if (id_isSibling == IntPtr.Zero)
                {
                    // The lookup is done against class_ref, the object's concrete class, rather
                    // than the interface class used in Validate.
                    id_isSibling = JNIEnv.GetMethodID(class_ref, "isSibling", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_isSibling);
            }
        }

        private static Delegate GetIsSomeoneWatchingHandler()
        {
            if (cb_isSomeoneWatching == null)
            {
                cb_isSomeoneWatching = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsSomeoneWatching));
            }
            return cb_isSomeoneWatching;
        }

        /// <summary>
        /// Forwards isSomeoneWatching to the managed peer.
        /// </summary>
        private static bool n_IsSomeoneWatching(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsSomeoneWatching;
        }

        public bool IsSomeoneWatching
        {
            get
            {
                if (id_isSomeoneWatching == IntPtr.Zero)
                {
                    // Boolean getter with the same "()Z" descriptor as the other Is members.
                    id_isSomeoneWatching = JNIEnv.GetMethodID(class_ref, "isSomeoneWatching", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_isSomeoneWatching);
            }
        }

        private static Delegate GetIsVisibleHandler()
        {
            if (cb_isVisible == null)
            {
                cb_isVisible = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsVisible));
            }
            return cb_isVisible;
        }

        /// <summary>
        /// Forwards isVisible to the managed peer.
        /// </summary>
        private static bool n_IsVisible(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsVisible;
        }

        public bool IsVisible
        {
            get
            {
                if (id_isVisible == IntPtr.Zero)
                {
                    // Resolved separately from getVisibility, which returns a GPrimitive rather
                    // than a boolean.
                    id_isVisible = JNIEnv.GetMethodID(class_ref, "isVisible", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_isVisible);
            }
        }

        private static Delegate GetIsWatchingHandler()
        {
            if (cb_isWatching == null)
            {
                cb_isWatching = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsWatching));
            }
            return cb_isWatching;
        }

        /// <summary>
        /// Forwards isWatching to the managed peer.
        /// </summary>
        private static bool n_IsWatching(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsWatching;
        }

        public bool IsWatching
        {
            get
            {
                if (id_isWatching == IntPtr.Zero)
                {
                    // Boolean getter; the cached ID is reused on each later read.
                    id_isWatching = JNIEnv.GetMethodID(class_ref, "isWatching", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_isWatching);
            }
        }

        private static Delegate GetGetMessageHandler()
        {
            if (cb_getMessage == null)
            {
                cb_getMessage = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMessage));
            }
            return cb_getMessage;
        }

        /// <summary>
        /// A string result crosses to Java as a newly created local reference to a Java string.
        /// </summary>
        private static IntPtr n_GetMessage(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Message);
        }

        public string Message
        {
            get
            {
                if (id_getMessage == IntPtr.Zero)
                {
                    id_getMessage = JNIEnv.GetMethodID(class_ref, "getMessage", "()Ljava/lang/String;");
                }
                // Reads getMessage and frees the returned local reference during conversion.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
            {
                cb_getName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetName));
            }
            return cb_getName;
        }

        /// <summary>
        /// Getter half of the Name pair, returning a new Java string to the caller.
        /// </summary>
        private static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
        }

        private static Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ == null)
            {
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetName_Ljava_lang_String_));
            }
            return cb_setName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter. Both the peer and the string are read with DoNotTransfer, so
        /// Java keeps ownership of native__this and native_p0.
        /// </summary>
        private static void n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is a copy; the Java argument reference is not freed here because
            // Java owns it.
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            ticket.Name = name;
        }

        /// <summary>
        /// Marked unsafe because the setter stack-allocates its JValue argument buffer.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                if (id_getName == IntPtr.Zero)
                {
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setName", "(Ljava/lang/String;)V");
                }
                // Builds a Java string from the managed value as a new local reference.
                IntPtr nativeValue = JNIEnv.NewString(value);
                // One slot, matching the single String parameter in "(Ljava/lang/String;)V".
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeValue);
                JNIEnv.CallVoidMethod(Handle, id_setName_Ljava_lang_String_, args);
                // The local string reference is deleted only after the call returns, because Java
                // reads it during setName.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        private static Delegate GetGetOwnerHandler()
        {
            if (cb_getOwner == null)
            {
                cb_getOwner = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetOwner));
            }
            return cb_getOwner;
        }

        /// <summary>
        /// Object result handed back to Java as a local reference to the owner profile.
        /// </summary>
        private static IntPtr n_GetOwner(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Owner);
        }

        public IGAppProfile Owner
        {
            get
            {
                if (id_getOwner == IntPtr.Zero)
                {
                    // The Java return type is GAppProfile while the managed property is
                    // IGAppProfile; GetObject does the conversion to the managed interface.
                    id_getOwner = JNIEnv.GetMethodID(class_ref, "getOwner", "()Lcom/belrovo/android/api/GAppProfile;");
                }
                return Java.Lang.Object.GetObject<IGAppProfile>(JNIEnv.CallObjectMethod(Handle, id_getOwner), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetPartnerIdsHandler()
        {
            if (cb_getPartnerIds == null)
            {
                cb_getPartnerIds = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPartnerIds));
            }
            return cb_getPartnerIds;
        }

        /// <summary>
        /// Returns a Java Enumeration to the caller as a local reference.
        /// </summary>
        private static IntPtr n_GetPartnerIds(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PartnerIds);
        }

        public Java.Util.IEnumeration PartnerIds
        {
            get
            {
                if (id_getPartnerIds == IntPtr.Zero)
                {
                    id_getPartnerIds = JNIEnv.GetMethodID(class_ref, "getPartnerIds", "()Ljava/util/Enumeration;");
                }
                // Wraps the returned java.util.Enumeration as IEnumeration and takes ownership of
                // its local reference.
                return Java.Lang.Object.GetObject<Java.Util.IEnumeration>(JNIEnv.CallObjectMethod(Handle, id_getPartnerIds), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetReferenceHandler()
        {
            if (cb_getReference == null)
            {
                cb_getReference = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetReference));
            }
            return cb_getReference;
        }

        /// <summary>
        /// Reference is a plain String result, returned as a new Java string.
        /// </summary>
        private static IntPtr n_GetReference(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reference);
        }

        public string Reference
        {
            get
            {
                if (id_getReference == IntPtr.Zero)
                {
                    id_getReference = JNIEnv.GetMethodID(class_ref, "getReference", "()Ljava/lang/String;");
                }
                // Same read path as Code and Message: the call's local reference is converted and
                // freed in one step.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getReference), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetRequestNoReplyHandler()
        {
            if (cb_getRequestNoReply == null)
            {
                cb_getRequestNoReply = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetRequestNoReply));
            }
            return cb_getRequestNoReply;
        }

        /// <summary>
        /// Getter half of RequestNoReply, returning the managed boolean as-is.
        /// </summary>
        private static bool n_GetRequestNoReply(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestNoReply;
        }

        private static Delegate GetSetRequestNoReply_ZHandler()
        {
            if (cb_setRequestNoReply_Z == null)
            {
                cb_setRequestNoReply_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetRequestNoReply_Z));
            }
            return cb_setRequestNoReply_Z;
        }

        /// <summary>
        /// The boolean arrives as a plain value, so no reference lookup is needed for it.
        /// </summary>
        private static void n_SetRequestNoReply_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestNoReply = p0;
        }

        /// <summary>
        /// Unsafe for the setter's stack-allocated argument buffer.
        /// </summary>
        public unsafe bool RequestNoReply
        {
            get
            {
                if (id_getRequestNoReply == IntPtr.Zero)
                {
                    id_getRequestNoReply = JNIEnv.GetMethodID(class_ref, "getRequestNoReply", "()Z");
                }
                return JNIEnv.CallBooleanMethod(Handle, id_getRequestNoReply);
            }
            set
            {
                if (id_setRequestNoReply_Z == IntPtr.Zero)
                {
                    id_setRequestNoReply_Z = JNIEnv.GetMethodID(class_ref, "setRequestNoReply", "(Z)V");
                }
                // A single boolean slot for "(Z)V". No local reference is created, so there is
                // nothing to delete after the call, unlike the String setters.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setRequestNoReply_Z, args);
            }
        }

        private static Delegate GetGetRequestScenarioHandler()
        {
            if (cb_getRequestScenario == null)
            {
                cb_getRequestScenario = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRequestScenario));
            }
            return cb_getRequestScenario;
        }

        /// <summary>
        /// Returns the managed RequestScenario to Java as a new string.
        /// </summary>
        private static IntPtr n_GetRequestScenario(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestScenario);
        }

        private static Delegate GetSetRequestScenario_Ljava_lang_String_Handler()
        {
            if (cb_setRequestScenario_Ljava_lang_String_ == null)
            {
                cb_setRequestScenario_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetRequestScenario_Ljava_lang_String_));
            }
            return cb_setRequestScenario_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter; the incoming string is copied into managed memory without taking
        /// ownership.
        /// </summary>
        private static void n_SetRequestScenario_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string scenario = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            ticket.RequestScenario = scenario;
        }

        public unsafe string RequestScenario
        {
            get
            {
                if (id_getRequestScenario == IntPtr.Zero)
                {
                    id_getRequestScenario = JNIEnv.GetMethodID(class_ref, "getRequestScenario", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getRequestScenario), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (id_setRequestScenario_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_setRequestScenario_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setRequestScenario", "(Ljava/lang/String;)V");
                }
                // Allocates the Java string argument; it is released after the call below.
                IntPtr nativeValue = JNIEnv.NewString(value);
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeValue);
                JNIEnv.CallVoidMethod(Handle, id_setRequestScenario_Ljava_lang_String_, args);
                // Deleted after CallVoidMethod because setRequestScenario reads the string during
                // the call.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        private static Delegate GetGetRequestTicketHandler()
        {
            if (cb_getRequestTicket == null)
            {
                cb_getRequestTicket = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRequestTicket));
            }
            return cb_getRequestTicket;
        }

        /// <summary>
        /// Returns another GTicket to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetRequestTicket(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestTicket);
        }

        public GTicket RequestTicket
        {
            get
            {
                if (id_getRequestTicket == IntPtr.Zero)
                {
                    id_getRequestTicket = JNIEnv.GetMethodID(class_ref, "getRequestTicket", "()Lcom/belrovo/android/api/GTicket;");
                }
                // The result is wrapped as GTicket through GetObject, which can yield an existing
                // managed peer or a new wrapper around the returned Java object.
                return Java.Lang.Object.GetObject<GTicket>(JNIEnv.CallObjectMethod(Handle, id_getRequestTicket), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetRouteHandler()
        {
            if (cb_getRoute == null)
            {
                cb_getRoute = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRoute));
            }
            return cb_getRoute;
        }

        /// <summary>
        /// Route and Track share the IGTrack type but map to different Java methods.
        /// </summary>
        private static IntPtr n_GetRoute(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Route);
        }

        public IGTrack Route
        {
            get
            {
                if (id_getRoute == IntPtr.Zero)
                {
                    // getRoute uses the same GTrack return descriptor as getTrack; only the name
                    // selects between them.
                    id_getRoute = JNIEnv.GetMethodID(class_ref, "getRoute", "()Lcom/belrovo/android/api/GTrack;");
                }
                return Java.Lang.Object.GetObject<IGTrack>(JNIEnv.CallObjectMethod(Handle, id_getRoute), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetStartTimeHandler()
        {
            if (cb_getStartTime == null)
            {
                cb_getStartTime = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetStartTime));
            }
            return cb_getStartTime;
        }

        /// <summary>
        /// Forwards getStartTime; the long passes straight through.
        /// </summary>
        private static long n_GetStartTime(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartTime;
        }

        public long StartTime
        {
            get
            {
                if (id_getStartTime == IntPtr.Zero)
                {
                    // Long-returning no-argument form, matching CallLongMethod.
                    id_getStartTime = JNIEnv.GetMethodID(class_ref, "getStartTime", "()J");
                }
                return JNIEnv.CallLongMethod(Handle, id_getStartTime);
            }
        }

        private static Delegate GetGetStateHandler()
        {
            if (cb_getState == null)
            {
                cb_getState = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetState));
            }
            return cb_getState;
        }

        /// <summary>
        /// State crosses as a Java int.
        /// </summary>
        private static int n_GetState(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).State;
        }

        public int State
        {
            get
            {
                if (id_getState == IntPtr.Zero)
                {
                    // "()I" is the no-argument int descriptor, paired with CallIntMethod.
                    id_getState = JNIEnv.GetMethodID(class_ref, "getState", "()I");
                }
                return JNIEnv.CallIntMethod(Handle, id_getState);
            }
        }

        private static Delegate GetGetTrackHandler()
        {
            if (cb_getTrack == null)
            {
                cb_getTrack = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTrack));
            }
            return cb_getTrack;
        }

        /// <summary>
        /// Forwards getTrack with the same object return handling as Route.
        /// </summary>
        private static IntPtr n_GetTrack(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Track);
        }

        public IGTrack Track
        {
            get
            {
                if (id_getTrack == IntPtr.Zero)
                {
                    id_getTrack = JNIEnv.GetMethodID(class_ref, "getTrack", "()Lcom/belrovo/android/api/GTrack;");
                }
                // Takes ownership of the returned track reference through the wrapper.
                return Java.Lang.Object.GetObject<IGTrack>(JNIEnv.CallObjectMethod(Handle, id_getTrack), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetTravelModeHandler()
        {
            if (cb_getTravelMode == null)
            {
                cb_getTravelMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTravelMode));
            }
            return cb_getTravelMode;
        }

        /// <summary>
        /// Returns the travel mode object to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetTravelMode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TravelMode);
        }

        public IGTravelMode TravelMode
        {
            get
            {
                if (id_getTravelMode == IntPtr.Zero)
                {
                    // Returns GTravelMode on the Java side, wrapped as IGTravelMode here.
                    id_getTravelMode = JNIEnv.GetMethodID(class_ref, "getTravelMode", "()Lcom/belrovo/android/api/GTravelMode;");
                }
                return Java.Lang.Object.GetObject<IGTravelMode>(JNIEnv.CallObjectMethod(Handle, id_getTravelMode), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetUserHandler()
        {
            if (cb_getUser == null)
            {
                cb_getUser = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUser));
            }
            return cb_getUser;
        }

        /// <summary>
        /// Returns the user object to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetUser(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).User);
        }

        public GUser User
        {
            get
            {
                if (id_getUser == IntPtr.Zero)
                {
                    id_getUser = JNIEnv.GetMethodID(class_ref, "getUser", "()Lcom/belrovo/android/api/GUser;");
                }
                // Wraps the returned GUser and takes over its local reference.
                return Java.Lang.Object.GetObject<GUser>(JNIEnv.CallObjectMethod(Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetVisibilityHandler()
        {
            if (cb_getVisibility == null)
            {
                cb_getVisibility = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetVisibility));
            }
            return cb_getVisibility;
        }

        private static IntPtr n_GetVisibility(IntPtr jnienv, IntPtr native__this)
        {
            // Visibility is an object of the core GPrimitive type, not a boolean; compare
            // IsVisible.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Visibility);
        }

        public com.belrovo.android.core.GPrimitive Visibility
        {
            get
            {
                if (id_getVisibility == IntPtr.Zero)
                {
                    // The return type lives in the com/belrovo/android/core package rather than
                    // the api package.
                    id_getVisibility = JNIEnv.GetMethodID(class_ref, "getVisibility", "()Lcom/belrovo/android/core/GPrimitive;");
                }
                return Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive>(JNIEnv.CallObjectMethod(Handle, id_getVisibility), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetaddInvite_Lcom_belrovo_android_api_GInvite_Handler()
        {
            if (cb_addInvite_Lcom_belrovo_android_api_GInvite_ == null)
            {
                cb_addInvite_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_addInvite_Lcom_belrovo_android_api_GInvite_));
            }
            return cb_addInvite_Lcom_belrovo_android_api_GInvite_;
        }

        /// <summary>
        /// Converts the incoming invite handle to its managed peer without taking ownership, then
        /// returns the managed result to Java as a boolean.
        /// </summary>
        private static bool n_addInvite_Lcom_belrovo_android_api_GInvite_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GInvite invite = Java.Lang.Object.GetObject<GInvite>(native_p0, JniHandleOwnership.DoNotTransfer);
            return ticket.addInvite(invite);
        }

        /// <summary>
        /// Unsafe for the one-slot argument buffer.
        /// </summary>
        public unsafe bool addInvite(GInvite p0)
        {
            if (id_addInvite_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
            {
                id_addInvite_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID(class_ref, "addInvite", "(Lcom/belrovo/android/api/GInvite;)Z");
            }
            JValue* args = stackalloc JValue[1];
            // A null invite is passed as IntPtr.Zero, which Java receives as null. The cast to
            // Java.Lang.Object reads Handle, so an argument that is not a Java.Lang.Object would
            // throw InvalidCastException here.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_addInvite_Lcom_belrovo_android_api_GInvite_, args);
        }

        private static Delegate GetappendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler()
        {
            if (cb_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
            {
                cb_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr, IntPtr, bool>(n_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_));
            }
            return cb_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        }

        /// <summary>
        /// Argument order is long, String, GPrimitive, mirroring the descriptor. p0 is a value,
        /// while p1 and p2 are handles still owned by Java.
        /// </summary>
        private static bool n_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            com.belrovo.android.core.GPrimitive data = Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive>(native_p2, JniHandleOwnership.DoNotTransfer);
            return ticket.appendData(p0, name, data);
        }

        public unsafe bool appendData(long p0, string p1, com.belrovo.android.core.GPrimitive p2)
        {
            if (id_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
            {
                // The descriptor "(JLjava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z"
                // decodes as long, String, GPrimitive returning boolean, so slots 0 to 2 below
                // must keep that order.
                id_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID(class_ref, "appendData", "(JLjava/lang/String;Lcom/belrovo/android/core/GPrimitive;)Z");
            }
            // The string argument is created as a local reference before the buffer is filled, so
            // slot 1 can hold it.
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(nativeP1);
            args[2] = new JValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
            // The result is stored first so that the string reference can be deleted before
            // returning.
            bool result = JNIEnv.CallBooleanMethod(Handle, id_appendData_JLjava_lang_String_Lcom_belrovo_android_core_GPrimitive_, args);
            JNIEnv.DeleteLocalRef(nativeP1);
            return result;
        }

        private static Delegate GetCanAddInvite_Lcom_belrovo_android_api_GInvite_Handler()
        {
            if (cb_canAddInvite_Lcom_belrovo_android_api_GInvite_ == null)
            {
                cb_canAddInvite_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_CanAddInvite_Lcom_belrovo_android_api_GInvite_));
            }
            return cb_canAddInvite_Lcom_belrovo_android_api_GInvite_;
        }

        /// <summary>
        /// Same invite-conversion shape as addInvite, delegating to CanAddInvite on the managed
        /// peer.
        /// </summary>
        private static bool n_CanAddInvite_Lcom_belrovo_android_api_GInvite_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GInvite invite = Java.Lang.Object.GetObject<GInvite>(native_p0, JniHandleOwnership.DoNotTransfer);
            return ticket.CanAddInvite(invite);
        }

        public unsafe bool CanAddInvite(GInvite p0)
        {
            if (id_canAddInvite_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
            {
                id_canAddInvite_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID(class_ref, "canAddInvite", "(Lcom/belrovo/android/api/GInvite;)Z");
            }
            JValue* args = stackalloc JValue[1];
            // A null invite maps to a Java null in the single slot.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_canAddInvite_Lcom_belrovo_android_api_GInvite_, args);
        }

        private static Delegate GetClear_ZZHandler()
        {
            if (cb_clear_ZZ == null)
            {
                cb_clear_ZZ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool, bool>(n_Clear_ZZ));
            }
            return cb_clear_ZZ;
        }

        /// <summary>
        /// Two boolean arguments pass straight through to the managed Clear.
        /// </summary>
        private static bool n_Clear_ZZ(IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clear(p0, p1);
        }

        public unsafe bool Clear(bool p0, bool p1)
        {
            if (id_clear_ZZ == IntPtr.Zero)
            {
                id_clear_ZZ = JNIEnv.GetMethodID(class_ref, "clear", "(ZZ)Z");
            }
            // For Clear(true, false), slot 0 gets true and slot 1 gets false, matching the first
            // and second Z in "(ZZ)Z"; swapping the slots would swap their meaning without any
            // error.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            return JNIEnv.CallBooleanMethod(Handle, id_clear_ZZ, args);
        }

        private static Delegate GetCloneHandler()
        {
            if (cb_clone == null)
            {
                cb_clone = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Clone));
            }
            return cb_clone;
        }

        /// <summary>
        /// The clone returned by managed code goes back to Java as a local reference to its Java
        /// side.
        /// </summary>
        private static IntPtr n_Clone(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clone());
        }

        public GTicket Clone()
        {
            if (id_clone == IntPtr.Zero)
            {
                id_clone = JNIEnv.GetMethodID(class_ref, "clone", "()Lcom/belrovo/android/api/GTicket;");
            }
            // The cloned object's local reference is transferred to the new wrapper.
            return Java.Lang.Object.GetObject<GTicket>(JNIEnv.CallObjectMethod(Handle, id_clone), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetDeleteInvite_Lcom_belrovo_android_api_GInvite_Handler()
        {
            if (cb_deleteInvite_Lcom_belrovo_android_api_GInvite_ == null)
            {
                cb_deleteInvite_Lcom_belrovo_android_api_GInvite_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_DeleteInvite_Lcom_belrovo_android_api_GInvite_));
            }
            return cb_deleteInvite_Lcom_belrovo_android_api_GInvite_;
        }

        /// <summary>
        /// Converts the invite handle to its managed peer and delegates to DeleteInvite.
        /// </summary>
        private static bool n_DeleteInvite_Lcom_belrovo_android_api_GInvite_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GInvite invite = Java.Lang.Object.GetObject<GInvite>(native_p0, JniHandleOwnership.DoNotTransfer);
            return ticket.DeleteInvite(invite);
        }

        public unsafe bool DeleteInvite(GInvite p0)
        {
            if (id_deleteInvite_Lcom_belrovo_android_api_GInvite_ == IntPtr.Zero)
            {
                id_deleteInvite_Lcom_belrovo_android_api_GInvite_ = JNIEnv.GetMethodID(class_ref, "deleteInvite", "(Lcom/belrovo/android/api/GInvite;)Z");
            }
            JValue* args = stackalloc JValue[1];
            // A null invite maps to a Java null.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_deleteInvite_Lcom_belrovo_android_api_GInvite_, args);
        }

        private static Delegate GetDeleteTicketHandler()
        {
            if (cb_deleteTicket == null)
            {
                cb_deleteTicket = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_DeleteTicket));
            }
            return cb_deleteTicket;
        }

        /// <summary>
        /// A no-argument boolean call forwarded to the managed DeleteTicket.
        /// </summary>
        private static bool n_DeleteTicket(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteTicket();
        }

        public bool DeleteTicket()
        {
            if (id_deleteTicket == IntPtr.Zero)
            {
                id_deleteTicket = JNIEnv.GetMethodID(class_ref, "deleteTicket", "()Z");
            }
            // No argument buffer is needed, so this member is not marked unsafe.
            return JNIEnv.CallBooleanMethod(Handle, id_deleteTicket);
        }

        private static Delegate GetexpireHandler()
        {
            if (cb_expire == null)
            {
                cb_expire = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_expire));
            }
            return cb_expire;
        }

        /// <summary>
        /// Forwards expire to the managed peer and returns its boolean.
        /// </summary>
        private static bool n_expire(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).expire();
        }

        public bool expire()
        {
            if (id_expire == IntPtr.Zero)
            {
                id_expire = JNIEnv.GetMethodID(class_ref, "expire", "()Z");
            }
            // The boolean result is returned directly from the Java call.
            return JNIEnv.CallBooleanMethod(Handle, id_expire);
        }

        private static Delegate Getextend_JHandler()
        {
            if (cb_extend_J == null)
            {
                cb_extend_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, bool>(n_extend_J));
            }
            return cb_extend_J;
        }

        /// <summary>
        /// The long argument passes unchanged to extend on the managed peer.
        /// </summary>
        private static bool n_extend_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).extend(p0);
        }

        public unsafe bool extend(long p0)
        {
            if (id_extend_J == IntPtr.Zero)
            {
                id_extend_J = JNIEnv.GetMethodID(class_ref, "extend", "(J)Z");
            }
            JValue* args = stackalloc JValue[1];
            // extend(5000) places 5000 as a jlong in slot 0, matching the J in "(J)Z".
            args[0] = new JValue(p0);
            return JNIEnv.CallBooleanMethod(Handle, id_extend_J, args);
        }

        private static Delegate GetFindInviteByAddress_Ljava_lang_String_Handler()
        {
            if (cb_findInviteByAddress_Ljava_lang_String_ == null)
            {
                cb_findInviteByAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_FindInviteByAddress_Ljava_lang_String_));
            }
            return cb_findInviteByAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the address string without freeing Java's reference, then returns the found
        /// invite to Java as a local reference.
        /// </summary>
        private static IntPtr n_FindInviteByAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string address = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(ticket.FindInviteByAddress(address));
        }

        public unsafe GInvite FindInviteByAddress(string p0)
        {
            if (id_findInviteByAddress_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_findInviteByAddress_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "findInviteByAddress", "(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;");
            }
            // The address becomes a new local Java string, released after the call.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeP0);
            // The result's local reference is taken by the wrapper through TransferLocalRef, so
            // the argument string is the only reference left to free.
            GInvite result = Java.Lang.Object.GetObject<GInvite>(JNIEnv.CallObjectMethod(Handle, id_findInviteByAddress_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(nativeP0);
            return result;
        }

        private static Delegate GetFindInviteByCode_Ljava_lang_String_Handler()
        {
            if (cb_findInviteByCode_Ljava_lang_String_ == null)
            {
                cb_findInviteByCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_FindInviteByCode_Ljava_lang_String_));
            }
            return cb_findInviteByCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Same path as the address lookup, keyed on a code string.
        /// </summary>
        private static IntPtr n_FindInviteByCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string code = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(ticket.FindInviteByCode(code));
        }

        public unsafe GInvite FindInviteByCode(string p0)
        {
            if (id_findInviteByCode_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_findInviteByCode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "findInviteByCode", "(Ljava/lang/String;)Lcom/belrovo/android/api/GInvite;");
            }
            // The code argument becomes a local Java string that is deleted after the call.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeP0);
            // Wraps the returned invite before the argument reference is deleted, and stores it
            // for the return.
            GInvite result = Java.Lang.Object.GetObject<GInvite>(JNIEnv.CallObjectMethod(Handle, id_findInviteByCode_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(nativeP0);
            return result;
        }

        private static Delegate GetFindInviteByType_IHandler()
        {
            if (cb_findInviteByType_I == null)
            {
                cb_findInviteByType_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_FindInviteByType_I));
            }
            return cb_findInviteByType_I;
        }

        /// <summary>
        /// An int key needs no conversion, so the peer call is done inline.
        /// </summary>
        private static IntPtr n_FindInviteByType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FindInviteByType(p0));
        }

        public unsafe GInvite FindInviteByType(int p0)
        {
            if (id_findInviteByType_I == IntPtr.Zero)
            {
                id_findInviteByType_I = JNIEnv.GetMethodID(class_ref, "findInviteByType", "(I)Lcom/belrovo/android/api/GInvite;");
            }
            JValue* args = stackalloc JValue[1];
            // The int lands in the single slot, matching "(I)".
            args[0] = new JValue(p0);
            return Java.Lang.Object.GetObject<GInvite>(JNIEnv.CallObjectMethod(Handle, id_findInviteByType_I, args), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetgetDurationHandler()
        {
            if (cb_getDuration == null)
            {
                cb_getDuration = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_getDuration));
            }
            return cb_getDuration;
        }

        /// <summary>
        /// Forwards getDuration and returns its long.
        /// </summary>
        private static long n_getDuration(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).getDuration();
        }

        public long getDuration()
        {
            if (id_getDuration == IntPtr.Zero)
            {
                id_getDuration = JNIEnv.GetMethodID(class_ref, "getDuration", "()J");
            }
            // Long result, with no reference handling.
            return JNIEnv.CallLongMethod(Handle, id_getDuration);
        }

        private static Delegate GetgetEtaHandler()
        {
            if (cb_getEta == null)
            {
                cb_getEta = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_getEta));
            }
            return cb_getEta;
        }

        /// <summary>
        /// Forwards getEta and returns its long.
        /// </summary>
        private static long n_getEta(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).getEta();
        }

        public long getEta()
        {
            if (id_getEta == IntPtr.Zero)
            {
                id_getEta = JNIEnv.GetMethodID(class_ref, "getEta", "()J");
            }
            // Long result from the no-argument "()J" call.
            return JNIEnv.CallLongMethod(Handle, id_getEta);
        }

        private static Delegate GetgetIdHandler()
        {
            if (cb_getId == null)
            {
                cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_getId));
            }
            return cb_getId;
        }

        /// <summary>
        /// Returns the managed id to Java as a new string.
        /// </summary>
        private static IntPtr n_getId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).getId());
        }

        public string getId()
        {
            if (id_getId == IntPtr.Zero)
            {
                id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()Ljava/lang/String;");
            }
            // Converts the returned id and frees its local reference.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getId), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetgetInvitesHandler()
        {
            if (cb_getInvites == null)
            {
                cb_getInvites = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_getInvites));
            }
            return cb_getInvites;
        }

        /// <summary>
        /// Returns the invites array to Java as a local reference.
        /// </summary>
        private static IntPtr n_getInvites(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).getInvites());
        }

        public com.belrovo.android.core.GArray getInvites()
        {
            if (id_getInvites == IntPtr.Zero)
            {
                id_getInvites = JNIEnv.GetMethodID(class_ref, "getInvites", "()Lcom/belrovo/android/core/GArray;");
            }
            // The result is the core GArray type, wrapped with ownership of the returned
            // reference.
            return Java.Lang.Object.GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getInvites), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetPartnerData_JHandler()
        {
            if (cb_getPartnerData_J == null)
            {
                cb_getPartnerData_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_GetPartnerData_J));
            }
            return cb_getPartnerData_J;
        }

        /// <summary>
        /// Forwards the long key and returns the managed map to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetPartnerData_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPartnerData(p0));
        }

        public unsafe com.belrovo.android.core.IGMap GetPartnerData(long p0)
        {
            if (id_getPartnerData_J == IntPtr.Zero)
            {
                // The Java return type is GMap, exposed here as the managed IGMap.
                id_getPartnerData_J = JNIEnv.GetMethodID(class_ref, "getPartnerData", "(J)Lcom/belrovo/android/core/GMap;");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            return Java.Lang.Object.GetObject<com.belrovo.android.core.IGMap>(JNIEnv.CallObjectMethod(Handle, id_getPartnerData_J, args), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetProperty_JLjava_lang_String_Handler()
        {
            if (cb_getProperty_JLjava_lang_String_ == null)
            {
                cb_getProperty_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr, IntPtr>(n_GetProperty_JLjava_lang_String_));
            }
            return cb_getProperty_JLjava_lang_String_;
        }

        /// <summary>
        /// Converts the property name without taking ownership and returns the primitive value to
        /// Java as a local reference.
        /// </summary>
        private static IntPtr n_GetProperty_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(ticket.GetProperty(p0, name));
        }

        public unsafe com.belrovo.android.core.GPrimitive GetProperty(long p0, string p1)
        {
            if (id_getProperty_JLjava_lang_String_ == IntPtr.Zero)
            {
                id_getProperty_JLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getProperty", "(JLjava/lang/String;)Lcom/belrovo/android/core/GPrimitive;");
            }
            // The name string is allocated before the buffer is filled; slot 0 holds the long,
            // slot 1 the string, per "(JLjava/lang/String;)".
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(nativeP1);
            // The returned primitive's reference goes to its wrapper; the name reference is freed
            // on the next line.
            com.belrovo.android.core.GPrimitive result = Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive>(JNIEnv.CallObjectMethod(Handle, id_getProperty_JLjava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(nativeP1);
            return result;
        }

        private static Delegate GetGetPropertyData_JLjava_lang_String_Handler()
        {
            if (cb_getPropertyData_JLjava_lang_String_ == null)
            {
                cb_getPropertyData_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr, IntPtr>(n_GetPropertyData_JLjava_lang_String_));
            }
            return cb_getPropertyData_JLjava_lang_String_;
        }

        /// <summary>
        /// Same conversion as GetProperty, delegating to GetPropertyData.
        /// </summary>
        private static IntPtr n_GetPropertyData_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(ticket.GetPropertyData(p0, name));
        }

        public unsafe IGDataRow GetPropertyData(long p0, string p1)
        {
            if (id_getPropertyData_JLjava_lang_String_ == IntPtr.Zero)
            {
                // Same argument pair as getProperty, but the Java method returns a GDataRow,
                // exposed here as IGDataRow.
                id_getPropertyData_JLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getPropertyData", "(JLjava/lang/String;)Lcom/belrovo/android/api/GDataRow;");
            }
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(nativeP1);
            // Stored before the name reference is deleted so that it can be returned afterwards.
            IGDataRow result = Java.Lang.Object.GetObject<IGDataRow>(JNIEnv.CallObjectMethod(Handle, id_getPropertyData_JLjava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(nativeP1);
            return result;
        }

        private static Delegate Getmodify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_Handler()
        {
            if (cb_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_ == null)
            {
                cb_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr, IntPtr, bool>(n_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_));
            }
            return cb_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_;
        }

        /// <summary>
        /// Three arguments in descriptor order: the long value, a copied string, and a place handle
        /// converted without taking ownership.
        /// </summary>
        private static bool n_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            GPlace destination = Java.Lang.Object.GetObject<GPlace>(native_p2, JniHandleOwnership.DoNotTransfer);
            return ticket.modify(p0, message, destination);
        }

        public unsafe bool modify(long p0, string p1, GPlace p2)
        {
            if (id_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_ == IntPtr.Zero)
            {
                // "(JLjava/lang/String;Lcom/belrovo/android/api/GPlace;)Z" decodes as long,
                // String, GPlace returning boolean.
                id_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_ = JNIEnv.GetMethodID(class_ref, "modify", "(JLjava/lang/String;Lcom/belrovo/android/api/GPlace;)Z");
            }
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(nativeP1);
            // A null place maps to a Java null; a non-null one must be a Java.Lang.Object for the
            // cast to succeed.
            args[2] = new JValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
            bool result = JNIEnv.CallBooleanMethod(Handle, id_modify_JLjava_lang_String_Lcom_belrovo_android_api_GPlace_, args);
            // The string local reference is released after the call and before the result is
            // returned.
            JNIEnv.DeleteLocalRef(nativeP1);
            return result;
        }

        private static Delegate GetOwnHandler()
        {
            if (cb_own == null)
            {
                cb_own = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_Own));
            }
            return cb_own;
        }

        /// <summary>
        /// A no-argument boolean call forwarded to the managed Own.
        /// </summary>
        private static bool n_Own(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Own();
        }

        public bool Own()
        {
            if (id_own == IntPtr.Zero)
            {
                id_own = JNIEnv.GetMethodID(class_ref, "own", "()Z");
            }
            // Not marked unsafe, since no argument buffer is built.
            return JNIEnv.CallBooleanMethod(Handle, id_own);
        }

        private static Delegate GetSetOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_Handler()
        {
            if (cb_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == null)
            {
                cb_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_));
            }
            return cb_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_;
        }

        /// <summary>
        /// Converts the owner string and the data handle, both without taking ownership, then calls
        /// SetOwnership with no return value.
        /// </summary>
        private static void n_SetOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string owner = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            com.belrovo.android.core.GPrimitive data = Java.Lang.Object.GetObject<com.belrovo.android.core.GPrimitive>(native_p1, JniHandleOwnership.DoNotTransfer);
            ticket.SetOwnership(owner, data);
        }

        public unsafe void SetOwnership(string p0, com.belrovo.android.core.GPrimitive p1)
        {
            if (id_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ == IntPtr.Zero)
            {
                id_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_ = JNIEnv.GetMethodID(class_ref, "setOwnership", "(Ljava/lang/String;Lcom/belrovo/android/core/GPrimitive;)V");
            }
            // The owner string becomes a local reference, deleted after the call.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nativeP0);
            // The GPrimitive argument passes by its existing handle, with null mapped to
            // IntPtr.Zero; only the string needs freeing afterwards.
            args[1] = new JValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_setOwnership_Ljava_lang_String_Lcom_belrovo_android_core_GPrimitive_, args);
            JNIEnv.DeleteLocalRef(nativeP0);
        }

        private static Delegate GetSetRequestEndTime_JHandler()
        {
            if (cb_setRequestEndTime_J == null)
            {
                cb_setRequestEndTime_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_SetRequestEndTime_J));
            }
            return cb_setRequestEndTime_J;
        }

        /// <summary>
        /// Forwards the long argument to SetRequestEndTime.
        /// </summary>
        private static void n_SetRequestEndTime_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRequestEndTime(p0);
        }

        public unsafe void SetRequestEndTime(long p0)
        {
            if (id_setRequestEndTime_J == IntPtr.Zero)
            {
                id_setRequestEndTime_J = JNIEnv.GetMethodID(class_ref, "setRequestEndTime", "(J)V");
            }
            JValue* args = stackalloc JValue[1];
            // The long fills the one slot described by "(J)V".
            args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setRequestEndTime_J, args);
        }

        private static Delegate GetSetVisibility_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setVisibility_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_setVisibility_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_SetVisibility_Ljava_lang_String_Ljava_lang_String_));
            }
            return cb_setVisibility_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are copied from Java without taking ownership before the managed call.
        /// </summary>
        private static bool n_SetVisibility_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string visibility = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string context = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return ticket.SetVisibility(visibility, context);
        }

        public unsafe bool SetVisibility(string p0, string p1)
        {
            if (id_setVisibility_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_setVisibility_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setVisibility", "(Ljava/lang/String;Ljava/lang/String;)Z");
            }
            // Two local string references are created here, one per parameter, and both are
            // deleted after the call.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nativeP0);
            args[1] = new JValue(nativeP1);
            // The result is stored so that both argument references can be freed before it is
            // returned.
            bool result = JNIEnv.CallBooleanMethod(Handle, id_setVisibility_Ljava_lang_String_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nativeP0);
            JNIEnv.DeleteLocalRef(nativeP1);
            return result;
        }

        private static Delegate GetupdateEta_JHandler()
        {
            if (cb_updateEta_J == null)
            {
                cb_updateEta_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_updateEta_J));
            }
            return cb_updateEta_J;
        }

        /// <summary>
        /// Forwards the long to updateEta on the managed peer.
        /// </summary>
        private static void n_updateEta_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).updateEta(p0);
        }

        public unsafe void updateEta(long p0)
        {
            if (id_updateEta_J == IntPtr.Zero)
            {
                id_updateEta_J = JNIEnv.GetMethodID(class_ref, "updateEta", "(J)V");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // A void call whose only argument is the long in slot 0.
            JNIEnv.CallVoidMethod(Handle, id_updateEta_J, args);
        }

        private static Delegate GetUpdateRoute_Lcom_belrovo_android_api_GTrack_Handler()
        {
            if (cb_updateRoute_Lcom_belrovo_android_api_GTrack_ == null)
            {
                cb_updateRoute_Lcom_belrovo_android_api_GTrack_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UpdateRoute_Lcom_belrovo_android_api_GTrack_));
            }
            return cb_updateRoute_Lcom_belrovo_android_api_GTrack_;
        }

        /// <summary>
        /// Converts the route handle to its IGTrack peer without taking ownership.
        /// </summary>
        private static void n_UpdateRoute_Lcom_belrovo_android_api_GTrack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGTrack route = Java.Lang.Object.GetObject<IGTrack>(native_p0, JniHandleOwnership.DoNotTransfer);
            ticket.UpdateRoute(route);
        }

        public unsafe void UpdateRoute(IGTrack p0)
        {
            if (id_updateRoute_Lcom_belrovo_android_api_GTrack_ == IntPtr.Zero)
            {
                id_updateRoute_Lcom_belrovo_android_api_GTrack_ = JNIEnv.GetMethodID(class_ref, "updateRoute", "(Lcom/belrovo/android/api/GTrack;)V");
            }
            JValue* args = stackalloc JValue[1];
            // A null route maps to a Java null; a non-null one is passed by its handle after the
            // cast.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_updateRoute_Lcom_belrovo_android_api_GTrack_, args);
        }

        private static Delegate GetGetContextKeysHandler()
        {
            if (cb_getContextKeys == null)
            {
                cb_getContextKeys = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetContextKeys));
            }
            return cb_getContextKeys;
        }

        /// <summary>
        /// Returns a Java Enumeration of context keys as a local reference.
        /// </summary>
        private static IntPtr n_GetContextKeys(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContextKeys);
        }

        public Java.Util.IEnumeration ContextKeys
        {
            get
            {
                if (id_getContextKeys == IntPtr.Zero)
                {
                    id_getContextKeys = JNIEnv.GetMethodID(class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
                }
                // Wraps the enumeration and takes over its local reference.
                return Java.Lang.Object.GetObject<Java.Util.IEnumeration>(JNIEnv.CallObjectMethod(Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetListenersHandler()
        {
            if (cb_getListeners == null)
            {
                cb_getListeners = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetListeners));
            }
            return cb_getListeners;
        }

        /// <summary>
        /// Returns the listener array to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetListeners(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Listeners);
        }

        public com.belrovo.android.core.GArray Listeners
        {
            get
            {
                if (id_getListeners == IntPtr.Zero)
                {
                    id_getListeners = JNIEnv.GetMethodID(class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
                }
                // Listeners is a core GArray wrapped with ownership of the returned reference.
                return Java.Lang.Object.GetObject<com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler()
        {
            if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
            {
                cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_AddListener_Lcom_belrovo_android_api_GEventListener_));
            }
            return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
        }

        /// <summary>
        /// Converts the listener handle to its managed peer and returns the managed boolean.
        /// </summary>
        private static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGEventListener listener = Java.Lang.Object.GetObject<IGEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return ticket.AddListener(listener);
        }

        public unsafe bool AddListener(IGEventListener p0)
        {
            if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
            {
                id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID(class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
            }
            JValue* args = stackalloc JValue[1];
            // A null listener maps to a Java null in the single slot.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, args);
        }

        private static Delegate GetAssociateContext_JLjava_lang_Object_Handler()
        {
            if (cb_associateContext_JLjava_lang_Object_ == null)
            {
                cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long, IntPtr>(n_AssociateContext_JLjava_lang_Object_));
            }
            return cb_associateContext_JLjava_lang_Object_;
        }

        /// <summary>
        /// The context arrives as a plain Java.Lang.Object handle and is converted without taking
        /// ownership.
        /// </summary>
        private static void n_AssociateContext_JLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object context = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            ticket.AssociateContext(p0, context);
        }

        public unsafe void AssociateContext(long p0, Java.Lang.Object p1)
        {
            if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
            {
                id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "associateContext", "(JLjava/lang/Object;)V");
            }
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            // p1 is already a Java.Lang.Object, so Handle is read without the cast used for
            // interface-typed arguments.
            args[1] = new JValue(p1 == null ? IntPtr.Zero : p1.Handle);
            JNIEnv.CallVoidMethod(Handle, id_associateContext_JLjava_lang_Object_, args);
        }

        private static Delegate GetClearContext_JHandler()
        {
            if (cb_clearContext_J == null)
            {
                cb_clearContext_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_ClearContext_J));
            }
            return cb_clearContext_J;
        }

        /// <summary>
        /// Forwards the long key to ClearContext.
        /// </summary>
        private static void n_ClearContext_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearContext(p0);
        }

        public unsafe void ClearContext(long p0)
        {
            if (id_clearContext_J == IntPtr.Zero)
            {
                id_clearContext_J = JNIEnv.GetMethodID(class_ref, "clearContext", "(J)V");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // A void call with the key in slot 0.
            JNIEnv.CallVoidMethod(Handle, id_clearContext_J, args);
        }

        private static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler()
        {
            if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
            {
                cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DeriveContext_Lcom_belrovo_android_api_GEventSink_));
            }
            return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
        }

        /// <summary>
        /// Converts the sink handle to an IGEventSink peer and delegates to DeriveContext.
        /// </summary>
        private static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGEventSink sink = Java.Lang.Object.GetObject<IGEventSink>(native_p0, JniHandleOwnership.DoNotTransfer);
            ticket.DeriveContext(sink);
        }

        public unsafe void DeriveContext(IGEventSink p0)
        {
            if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
            {
                id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID(class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
            }
            JValue* args = stackalloc JValue[1];
            // A null sink maps to a Java null.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, args);
        }

        private static Delegate GetGetContext_JHandler()
        {
            if (cb_getContext_J == null)
            {
                cb_getContext_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_GetContext_J));
            }
            return cb_getContext_J;
        }

        /// <summary>
        /// Returns the managed context object to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetContext_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetContext(p0));
        }

        public unsafe Java.Lang.Object GetContext(long p0)
        {
            if (id_getContext_J == IntPtr.Zero)
            {
                id_getContext_J = JNIEnv.GetMethodID(class_ref, "getContext", "(J)Ljava/lang/Object;");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // The Java result is wrapped as a plain Java.Lang.Object; callers cast it to what they
            // stored with AssociateContext.
            return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getContext_J, args), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetHasContext_JHandler()
        {
            if (cb_hasContext_J == null)
            {
                cb_hasContext_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, bool>(n_HasContext_J));
            }
            return cb_hasContext_J;
        }

        /// <summary>
        /// Forwards the long key and returns the managed boolean.
        /// </summary>
        private static bool n_HasContext_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasContext(p0);
        }

        public unsafe bool HasContext(long p0)
        {
            if (id_hasContext_J == IntPtr.Zero)
            {
                id_hasContext_J = JNIEnv.GetMethodID(class_ref, "hasContext", "(J)Z");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // The key fills the single slot of "(J)Z".
            return JNIEnv.CallBooleanMethod(Handle, id_hasContext_J, args);
        }

        private static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler()
        {
            if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
            {
                cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_RemoveListener_Lcom_belrovo_android_api_GEventListener_));
            }
            return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
        }

        /// <summary>
        /// Same listener conversion as AddListener, delegating to RemoveListener.
        /// </summary>
        private static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGEventListener listener = Java.Lang.Object.GetObject<IGEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return ticket.RemoveListener(listener);
        }

        public unsafe bool RemoveListener(IGEventListener p0)
        {
            if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
            {
                id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID(class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
            }
            JValue* args = stackalloc JValue[1];
            // A null listener maps to a Java null.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, args);
        }

        private static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler()
        {
            if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
            {
                cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_));
            }
            return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
        }

        /// <summary>
        /// The six-parameter Action is JNIEnv, this handle, the GBelrovo handle, two ints, and the
        /// payload handle. Only the two handles need peer lookups; the ints pass through unchanged.
        /// </summary>
        private static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GBelrovo belrovo = Java.Lang.Object.GetObject<GBelrovo>(native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object param = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p3, JniHandleOwnership.DoNotTransfer);
            ticket.EventsOccurred(belrovo, p1, p2, param);
        }

        /// <summary>
        /// Four slots in the order source, int, int, payload, matching the descriptor GBelrovo, I,
        /// I, Object; reordering the two ints would not be caught at compile time.
        /// </summary>
        public unsafe void EventsOccurred(GBelrovo p0, int p1, int p2, Java.Lang.Object p3)
        {
            if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
            {
                id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
            }
            // A four-slot buffer, filled in the order the descriptor on the line above gives.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            // p3 is declared as Java.Lang.Object, so its Handle is read directly, while p0 needs a
            // cast first.
            args[3] = new JValue(p3 == null ? IntPtr.Zero : p3.Handle);
            JNIEnv.CallVoidMethod(Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, args);
        }

        private static Delegate GetIsEqual_Lcom_belrovo_android_core_GCommon_Handler()
        {
            if (cb_isEqual_Lcom_belrovo_android_core_GCommon_ == null)
            {
                cb_isEqual_Lcom_belrovo_android_core_GCommon_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsEqual_Lcom_belrovo_android_core_GCommon_));
            }
            return cb_isEqual_Lcom_belrovo_android_core_GCommon_;
        }

        /// <summary>
        /// Converts the other object's handle to a GCommon peer without taking ownership and
        /// returns the managed comparison.
        /// </summary>
        private static bool n_IsEqual_Lcom_belrovo_android_core_GCommon_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GTicket ticket = Java.Lang.Object.GetObject<GTicket>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            com.belrovo.android.core.GCommon other = Java.Lang.Object.GetObject<com.belrovo.android.core.GCommon>(native_p0, JniHandleOwnership.DoNotTransfer);
            return ticket.IsEqual(other);
        }

        public unsafe bool IsEqual(com.belrovo.android.core.GCommon p0)
        {
            if (id_isEqual_Lcom_belrovo_android_core_GCommon_ == IntPtr.Zero)
            {
                id_isEqual_Lcom_belrovo_android_core_GCommon_ = JNIEnv.GetMethodID(class_ref, "isEqual", "(Lcom/belrovo/android/core/GCommon;)Z");
            }
            JValue* args = stackalloc JValue[1];
            // A null argument maps to a Java null, leaving how null is compared to the Java
            // isEqual implementation.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallBooleanMethod(Handle, id_isEqual_Lcom_belrovo_android_core_GCommon_, args);
        }
    }
}
