/*
 * Exposes a Java class to C# through JNI, and lets Java calls reach overrides in managed
 * subclasses. Each Java method has three parts that work together. A public virtual method turns
 * managed arguments into JNI references, calls the Java method by its name and signature through
 * the shared `_members` table, and frees the references it made. A static `n_` callback turns
 * incoming JNI handles back into managed values and calls that virtual method. A static getter
 * builds and caches the delegate for the callback. The methods add, remove, get and test invite
 * codes and tickets for incoming and outgoing use, keyed by a conversation id or a code string,
 * and there are also attach and detach calls. The constructor binds a Java instance to `Handle`
 * before any instance call can work; apart from the JNI table and the cached delegates the wrapper
 * keeps no state of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace com.belrovo.android.toolbox
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belrovo.android.toolbox']/class[@name='ConversationHelper']"
    [global::Android.Runtime.Register("com/belrovo/android/toolbox/ConversationHelper", DoNotGenerateAcw = true)]
    public class ConversationHelper : global::Java.Lang.Object, global::com.belrovo.android.core.GCommon
    {
        /// <summary>
        /// Holds the JNI member table for this one Java class, shared by every instance. Each
        /// method finds its Java method id here by the "name.(signature)" string in its `__id`
        /// constant, and the table caches that id after the first lookup, so later calls skip the
        /// reflection step.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/belrovo/android/toolbox/ConversationHelper", typeof(ConversationHelper));

        /// <summary>
        /// Each of these fields caches the JNI callback delegate for one Java method. It stays null
        /// until the matching static getter first runs and is reused after that. The runtime asks
        /// for these delegates only when a managed subclass overrides the method and Java needs to
        /// call into managed code.
        /// </summary>
        private static Delegate cb_addIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_addOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_addTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_;
        private static Delegate cb_attach_Lcom_belrovo_android_api_GBelrovo_;
        private static Delegate cb_detach;
        private static Delegate cb_getIncomingInviteCodes_Ljava_lang_String_;
        private static Delegate cb_getIncomingTicket_Ljava_lang_String_;
        private static Delegate cb_getOutgoingInviteCode_Ljava_lang_String_;
        private static Delegate cb_getOutgoingTicket_Ljava_lang_String_;
        private static Delegate cb_hasIncomingTickets_Ljava_lang_String_;
        private static Delegate cb_hasOutgoingTicket_Ljava_lang_String_;
        private static Delegate cb_removeIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_removeOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_removeTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_;

        /// <summary>
        /// Gives the JNI handle of the Java class itself, not of any instance; it is the same value
        /// that `ThresholdClass` returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared table to the base class, so the invocation helpers it uses resolve
        /// methods against this Java class and not against a subclass's class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// `Java.Lang.Object` uses the threshold class and type to tell whether an instance belongs
        /// to this exact type or to a managed subclass. That choice decides between virtual and
        /// non-virtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists. `transfer` says whether the
        /// wrapper takes over the given reference or makes its own, so passing the wrong value
        /// either leaks a reference or frees one the caller still uses.
        /// </summary>
        protected ConversationHelper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance from a context object and a name, then binds it to this
        /// managed object. The base call starts with no handle, and the body then fills in the
        /// handle.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
        public unsafe ConversationHelper(global::Java.Lang.Object context, string name)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/Object;Ljava/lang/String;)V";

            // `Handle` is already non-zero when the Java object came first and this managed peer
            // is being activated for it. Going on would build a second Java object and overwrite
            // the handle, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Makes a local JNI reference to a Java copy of the name. Local references are limited
            // per native frame, which is why the finally block deletes it.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null context goes to Java as a null reference. A non-null context lends its
                // existing handle, so no extra reference is made and none has to be freed.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(native_name);
                // `StartCreateInstance` and `FinishCreateInstance` work as a pair. `GetType()` is
                // passed so that a managed subclass gets its own Java class allocated and not this
                // one. The handle is set between the two calls, so the managed peer is already
                // registered if the Java constructor calls an overridden method back into C#.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // `TransferLocalRef` lets the wrapper take over the local reference and keep its
                // own long-lived reference in its place. For that reason `__r` is never deleted
                // here.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs even if construction throws, so the name reference is freed on every path.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Builds the callback delegate on first use and returns the cached one afterwards. There
        /// is no lock, so two threads that race here may each build a delegate, and the last one
        /// written is the one kept.
        /// </summary>
        static Delegate GetAddIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_addIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_addIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_AddIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_);
            return cb_addIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java enters here when a managed subclass overrides `addIncomingInviteCode`. Every handle
        /// uses `DoNotTransfer` because the references belong to the Java caller's frame, and the
        /// VM frees them when this callback returns.
        /// </summary>
        static bool n_AddIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_code)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            string code = JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so a managed override runs. If the subclass did
            // not override it, the base method below calls Java non-virtually and does not loop
            // back here.
            return __this.AddIncomingInviteCode(conversationId, code);
        }

        /// <summary>
        /// The connector name in this attribute must match the static getter exactly. The runtime
        /// finds the getter by that name when it registers native methods for a managed subclass.
        /// </summary>
        [Register("addIncomingInviteCode", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetAddIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool AddIncomingInviteCode(string conversationId, string code)
        {
            // The signature takes two strings and returns `Z`, a Java boolean. If it does not
            // match the Java method exactly, the method id lookup fails the first time this is
            // called.
            const string __id = "addIncomingInviteCode.(Ljava/lang/String;Ljava/lang/String;)Z";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            IntPtr native_code = JNIEnv.NewString(code);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_conversationId);
                __args[1] = new JniArgumentValue(native_code);
                // `InvokeVirtualBooleanMethod` compares the type of `this` with the declared peer
                // type. If they are the same it calls the method virtually. If `this` is a managed
                // subclass it calls it non-virtually, so `base.AddIncomingInviteCode` inside an
                // override reaches the Java method and not the override itself.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Both string references are deleted whatever the Java call returned or threw,
                // because nothing else owns them.
                JNIEnv.DeleteLocalRef(native_conversationId);
                JNIEnv.DeleteLocalRef(native_code);
            }
        }

        /// <summary>
        /// Follows the same cached-delegate pattern as the incoming getter, but for
        /// `addOutgoingInviteCode`.
        /// </summary>
        static Delegate GetAddOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_addOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_addOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_AddOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_);
            return cb_addOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns the conversation id and code handles into managed strings and sends them to the
        /// virtual method. As with every callback here, the references belong to the caller.
        /// </summary>
        static bool n_AddOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_code)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            string code = JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            return __this.AddOutgoingInviteCode(conversationId, code);
        }

        [Register("addOutgoingInviteCode", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetAddOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool AddOutgoingInviteCode(string conversationId, string code)
        {
            // Uses the same signature shape as the incoming add, two strings in and a boolean out.
            // Only the Java method name differs.
            const string __id = "addOutgoingInviteCode.(Ljava/lang/String;Ljava/lang/String;)Z";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            IntPtr native_code = JNIEnv.NewString(code);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_conversationId);
                __args[1] = new JniArgumentValue(native_code);
                // Has the same virtual or non-virtual choice as the other boolean calls, and it
                // returns the Java boolean unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_conversationId);
                JNIEnv.DeleteLocalRef(native_code);
            }
        }

        static Delegate GetAddTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_Handler()
        {
            if (cb_addTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_ == null)
                cb_addTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_AddTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_);
            return cb_addTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_;
        }

        /// <summary>
        /// Wraps the ticket handle in a managed `GTicket`. `GetObject` reuses a managed peer that
        /// already exists for that Java object, or else makes a new wrapper over the borrowed
        /// reference.
        /// </summary>
        static bool n_AddTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_ticket)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.GTicket ticket = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket>(native_ticket, JniHandleOwnership.DoNotTransfer);
            return __this.AddTicket(conversationId, ticket);
        }

        [Register("addTicket", "(Ljava/lang/String;Lcom/belrovo/android/api/GTicket;)Z", "GetAddTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_Handler")]
        public virtual unsafe bool AddTicket(string conversationId, global::com.belrovo.android.api.GTicket ticket)
        {
            const string __id = "addTicket.(Ljava/lang/String;Lcom/belrovo/android/api/GTicket;)Z";
            // Only the conversation id needs a new reference here. The ticket lends its existing
            // handle, so the finally block deletes just this one.
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_conversationId);
                // A null ticket becomes a null Java reference. The cast to `Java.Lang.Object` is
                // needed because the parameter's type is not statically that class, and `Handle`
                // is defined there.
                __args[1] = new JniArgumentValue(ticket == null ? IntPtr.Zero : ((global::Java.Lang.Object)ticket).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_conversationId);
            }
        }

        static Delegate GetAttach_Lcom_belrovo_android_api_GBelrovo_Handler()
        {
            if (cb_attach_Lcom_belrovo_android_api_GBelrovo_ == null)
                cb_attach_Lcom_belrovo_android_api_GBelrovo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Attach_Lcom_belrovo_android_api_GBelrovo_);
            return cb_attach_Lcom_belrovo_android_api_GBelrovo_;
        }

        /// <summary>
        /// Java calls this back when a subclass overrides `attach`. The argument is wrapped without
        /// taking ownership and passed straight to the override.
        /// </summary>
        static void n_Attach_Lcom_belrovo_android_api_GBelrovo_(IntPtr jnienv, IntPtr native__this, IntPtr native_belrovo)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.GBelrovo belrovo = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo>(native_belrovo, JniHandleOwnership.DoNotTransfer);
            __this.Attach(belrovo);
        }

        [Register("attach", "(Lcom/belrovo/android/api/GBelrovo;)V", "GetAttach_Lcom_belrovo_android_api_GBelrovo_Handler")]
        public virtual unsafe void Attach(global::com.belrovo.android.api.GBelrovo belrovo)
        {
            // The method takes a single `GBelrovo` argument and returns `V`, meaning void.
            const string __id = "attach.(Lcom/belrovo/android/api/GBelrovo;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null belrovo is passed on to Java as a null reference.
            __args[0] = new JniArgumentValue(belrovo == null ? IntPtr.Zero : ((global::Java.Lang.Object)belrovo).Handle);
            // Nothing is allocated in this method, so it needs no try/finally.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate GetDetachHandler()
        {
            if (cb_detach == null)
                cb_detach = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Detach);
            return cb_detach;
        }

        /// <summary>
        /// The callback for the parameterless `detach`: it only finds the managed peer and calls
        /// the virtual method.
        /// </summary>
        static void n_Detach(IntPtr jnienv, IntPtr native__this)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Detach();
        }

        [Register("detach", "()V", "GetDetachHandler")]
        public virtual unsafe void Detach()
        {
            const string __id = "detach.()V";
            // Passes null for the argument pointer because `detach()` takes no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate GetGetIncomingInviteCodes_Ljava_lang_String_Handler()
        {
            if (cb_getIncomingInviteCodes_Ljava_lang_String_ == null)
                cb_getIncomingInviteCodes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetIncomingInviteCodes_Ljava_lang_String_);
            return cb_getIncomingInviteCodes_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this to read the incoming codes for a conversation.
        /// </summary>
        static IntPtr n_GetIncomingInviteCodes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            // `ToLocalJniHandle` gives back a new local reference that the Java caller's frame
            // then owns, and a null result becomes a null reference. Returning the wrapper's own
            // handle could give Java a reference the wrapper later deletes.
            return JNIEnv.ToLocalJniHandle(__this.GetIncomingInviteCodes(conversationId));
        }

        /// <summary>
        /// The Java method returns a `GPrimitive`, not a Java array or list, and the value is
        /// passed on to the caller unchanged.
        /// </summary>
        [Register("getIncomingInviteCodes", "(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;", "GetGetIncomingInviteCodes_Ljava_lang_String_Handler")]
        public virtual unsafe global::com.belrovo.android.core.GPrimitive GetIncomingInviteCodes(string conversationId)
        {
            const string __id = "getIncomingInviteCodes.(Ljava/lang/String;)Lcom/belrovo/android/core/GPrimitive;";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_conversationId);
                // `InvokeVirtualObjectMethod` returns a local reference, which is null when the
                // Java method returned null.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // `TransferLocalRef` hands the returned reference to the wrapper so it is not
                // leaked. If a managed peer for that Java object already exists, `GetObject` may
                // return it and not a new wrapper.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GPrimitive>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_conversationId);
            }
        }

        static Delegate GetGetIncomingTicket_Ljava_lang_String_Handler()
        {
            if (cb_getIncomingTicket_Ljava_lang_String_ == null)
                cb_getIncomingTicket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetIncomingTicket_Ljava_lang_String_);
            return cb_getIncomingTicket_Ljava_lang_String_;
        }

        /// <summary>
        /// Unlike the other callbacks, this lookup is keyed by a code string, not by a conversation
        /// id.
        /// </summary>
        static IntPtr n_GetIncomingTicket_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_code)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string code = JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetIncomingTicket(code));
        }

        [Register("getIncomingTicket", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetGetIncomingTicket_Ljava_lang_String_Handler")]
        public virtual unsafe global::com.belrovo.android.api.GTicket GetIncomingTicket(string code)
        {
            // Takes a code and returns a ticket. It pairs with `GetOutgoingTicket`, which has the
            // same shape.
            const string __id = "getIncomingTicket.(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;";
            IntPtr native_code = JNIEnv.NewString(code);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_code);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The same ownership transfer as in `GetIncomingInviteCodes` applies, so a null
                // Java result comes back as a null `GTicket`.
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_code);
            }
        }

        static Delegate GetGetOutgoingInviteCode_Ljava_lang_String_Handler()
        {
            if (cb_getOutgoingInviteCode_Ljava_lang_String_ == null)
                cb_getOutgoingInviteCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetOutgoingInviteCode_Ljava_lang_String_);
            return cb_getOutgoingInviteCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns a managed string result back into a Java string for the caller.
        /// </summary>
        static IntPtr n_GetOutgoingInviteCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            // `NewString` creates a local reference that the Java caller owns once this returns,
            // so it is never deleted on the managed side.
            return JNIEnv.NewString(__this.GetOutgoingInviteCode(conversationId));
        }

        [Register("getOutgoingInviteCode", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOutgoingInviteCode_Ljava_lang_String_Handler")]
        public virtual unsafe string GetOutgoingInviteCode(string conversationId)
        {
            // The Java method returns a `String`, so the result is copied into a managed string
            // and not wrapped as a peer object.
            const string __id = "getOutgoingInviteCode.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_conversationId);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // `GetString` with `TransferLocalRef` copies the Java characters into a managed
                // string and then deletes the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_conversationId);
            }
        }

        static Delegate GetGetOutgoingTicket_Ljava_lang_String_Handler()
        {
            if (cb_getOutgoingTicket_Ljava_lang_String_ == null)
                cb_getOutgoingTicket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetOutgoingTicket_Ljava_lang_String_);
            return cb_getOutgoingTicket_Ljava_lang_String_;
        }

        /// <summary>
        /// This also looks up by code, like the incoming ticket callback, and the result goes
        /// through `ToLocalJniHandle` so the caller owns it.
        /// </summary>
        static IntPtr n_GetOutgoingTicket_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_code)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string code = JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetOutgoingTicket(code));
        }

        [Register("getOutgoingTicket", "(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;", "GetGetOutgoingTicket_Ljava_lang_String_Handler")]
        public virtual unsafe global::com.belrovo.android.api.GTicket GetOutgoingTicket(string code)
        {
            // Has the same signature shape as `getIncomingTicket` and the same result ownership.
            const string __id = "getOutgoingTicket.(Ljava/lang/String;)Lcom/belrovo/android/api/GTicket;";
            IntPtr native_code = JNIEnv.NewString(code);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_code);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_code);
            }
        }

        static Delegate GetHasIncomingTickets_Ljava_lang_String_Handler()
        {
            if (cb_hasIncomingTickets_Ljava_lang_String_ == null)
                cb_hasIncomingTickets_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_HasIncomingTickets_Ljava_lang_String_);
            return cb_hasIncomingTickets_Ljava_lang_String_;
        }

        /// <summary>
        /// A test keyed by conversation id whose boolean comes straight from the override.
        /// </summary>
        static bool n_HasIncomingTickets_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            return __this.HasIncomingTickets(conversationId);
        }

        [Register("hasIncomingTickets", "(Ljava/lang/String;)Z", "GetHasIncomingTickets_Ljava_lang_String_Handler")]
        public virtual unsafe bool HasIncomingTickets(string conversationId)
        {
            // The Java method returns `Z`, and the result is returned as it comes.
            const string __id = "hasIncomingTickets.(Ljava/lang/String;)Z";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_conversationId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_conversationId);
            }
        }

        static Delegate GetHasOutgoingTicket_Ljava_lang_String_Handler()
        {
            if (cb_hasOutgoingTicket_Ljava_lang_String_ == null)
                cb_hasOutgoingTicket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_HasOutgoingTicket_Ljava_lang_String_);
            return cb_hasOutgoingTicket_Ljava_lang_String_;
        }

        /// <summary>
        /// The outgoing test, keyed by conversation id like the incoming one.
        /// </summary>
        static bool n_HasOutgoingTicket_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            return __this.HasOutgoingTicket(conversationId);
        }

        [Register("hasOutgoingTicket", "(Ljava/lang/String;)Z", "GetHasOutgoingTicket_Ljava_lang_String_Handler")]
        public virtual unsafe bool HasOutgoingTicket(string conversationId)
        {
            // This method's name is singular, unlike `hasIncomingTickets`, and the call uses the
            // name exactly as written.
            const string __id = "hasOutgoingTicket.(Ljava/lang/String;)Z";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_conversationId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_conversationId);
            }
        }

        /// <summary>
        /// The remove callbacks are `Action` delegates, not `Func`, because the Java remove methods
        /// return void.
        /// </summary>
        static Delegate GetRemoveIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_removeIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_removeIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_);
            return cb_removeIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are converted before the override is called, so the override never sees raw
        /// handles.
        /// </summary>
        static void n_RemoveIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_code)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            string code = JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            __this.RemoveIncomingInviteCode(conversationId, code);
        }

        [Register("removeIncomingInviteCode", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemoveIncomingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveIncomingInviteCode(string conversationId, string code)
        {
            // The signature ends in `V`, so callers get no sign of whether anything was removed,
            // unlike the add methods, which return a boolean.
            const string __id = "removeIncomingInviteCode.(Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            IntPtr native_code = JNIEnv.NewString(code);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_conversationId);
                __args[1] = new JniArgumentValue(native_code);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both references are deleted in the same order they were made, on every path.
                JNIEnv.DeleteLocalRef(native_conversationId);
                JNIEnv.DeleteLocalRef(native_code);
            }
        }

        static Delegate GetRemoveOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_removeOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_removeOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_);
            return cb_removeOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Works like the incoming remove callback, but for outgoing codes.
        /// </summary>
        static void n_RemoveOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_code)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            string code = JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            __this.RemoveOutgoingInviteCode(conversationId, code);
        }

        [Register("removeOutgoingInviteCode", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemoveOutgoingInviteCode_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveOutgoingInviteCode(string conversationId, string code)
        {
            // Has the same void signature as the incoming remove, so the caller again gets no
            // result.
            const string __id = "removeOutgoingInviteCode.(Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            IntPtr native_code = JNIEnv.NewString(code);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_conversationId);
                __args[1] = new JniArgumentValue(native_code);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_conversationId);
                JNIEnv.DeleteLocalRef(native_code);
            }
        }

        static Delegate GetRemoveTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_Handler()
        {
            if (cb_removeTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_ == null)
                cb_removeTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_RemoveTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_);
            return cb_removeTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_;
        }

        /// <summary>
        /// Takes a conversation id and a ticket, like `AddTicket`, and returns nothing.
        /// </summary>
        static void n_RemoveTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_(IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_ticket)
        {
            ConversationHelper __this = global::Java.Lang.Object.GetObject<ConversationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string conversationId = JNIEnv.GetString(native_conversationId, JniHandleOwnership.DoNotTransfer);
            global::com.belrovo.android.api.GTicket ticket = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket>(native_ticket, JniHandleOwnership.DoNotTransfer);
            __this.RemoveTicket(conversationId, ticket);
        }

        [Register("removeTicket", "(Ljava/lang/String;Lcom/belrovo/android/api/GTicket;)V", "GetRemoveTicket_Ljava_lang_String_Lcom_belrovo_android_api_GTicket_Handler")]
        public virtual unsafe void RemoveTicket(string conversationId, global::com.belrovo.android.api.GTicket ticket)
        {
            // This remove takes the ticket object itself, not a code, matching the arguments of
            // `addTicket`.
            const string __id = "removeTicket.(Ljava/lang/String;Lcom/belrovo/android/api/GTicket;)V";
            IntPtr native_conversationId = JNIEnv.NewString(conversationId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_conversationId);
                // As in `AddTicket`, the ticket's handle is borrowed and not copied, so it must
                // stay valid until this call returns.
                __args[1] = new JniArgumentValue(ticket == null ? IntPtr.Zero : ((global::Java.Lang.Object)ticket).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the conversation id reference was made here, so it is the only one deleted.
                JNIEnv.DeleteLocalRef(native_conversationId);
            }
        }
    }
}
