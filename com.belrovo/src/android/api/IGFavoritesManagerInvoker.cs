/*
 * Wraps a Java object that implements the com/belrovo/android/api/GFavoritesManager interface so
 * managed code can use it as IGFavoritesManager. It also carries the reverse path, for Java
 * calling into a managed implementation. Going out, each member looks up its Java method ID once
 * against class_ref, packs its arguments into a stackalloc JValue array in signature order, calls
 * through JNIEnv, and wraps any returned reference with GetObject. Coming in, each static n_
 * method resolves the managed target from native__this, wraps its arguments without taking
 * ownership, calls the interface member, and returns a local JNI handle or a primitive. The
 * constructor must run before any call, because every method-ID lookup uses the class_ref it sets,
 * and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace com.belrovo.android.api {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Xamarin.Android build not to emit a Java callable wrapper
	/// for this class, so it only binds to existing Java objects. The registered name is the Java
	/// interface, the same one used by _members and named in Validate.
	/// </summary>
	[global::Android.Runtime.Register ("com/belrovo/android/api/GFavoritesManager", DoNotGenerateAcw=true)]
	internal class IGFavoritesManagerInvoker : global::Java.Lang.Object, global::com.belrovo.android.api.IGFavoritesManager {

		/// <summary>
		/// Shared by every instance, this holds the JNI peer information for the Java interface,
		/// and java_class_ref reads the interface's class handle from it so Validate can type-check
		/// incoming handles.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/belrovo/android/api/GFavoritesManager", typeof (IGFavoritesManagerInvoker));

		/// <summary>
		/// This is the class reference for the interface itself, not for the object's concrete
		/// class. Only Validate uses it, while method lookups go through the per-instance
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete Java class to the Java.Lang.Object base, and
		/// ThresholdType below reports the managed peer type, so the base knows which Java class
		/// and managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the existing or a new managed wrapper typed
		/// as IGFavoritesManager; transfer decides whether the wrapper takes over the passed JNI
		/// reference.
		/// </summary>
		public static new global::com.belrovo.android.api.IGFavoritesManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface is rejected before any wrapper state exists. For example, a
		/// handle to a Java string throws InvalidCastException naming the string's Java class and
		/// the target interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belrovo.android.api.GFavoritesManager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor, then hands off to the base
		/// Dispose, which deals with the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion means a second Dispose call sees IntPtr.Zero and skips
			// DeleteGlobalRef, so the same global reference is not freed twice by this method.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before base construction. Afterwards the constructor caches the object's
		/// runtime class as a global reference, because every later GetMethodID call needs a class
		/// handle that outlives the current JNI frame.
		/// </summary>
		public IGFavoritesManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's concrete class. Local
			// references stop being valid once the native frame that created them returns, so this
			// one cannot be stored directly.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed right away because the global one now keeps the class
			// alive; keeping it would hold a slot in the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, IntPtr.Zero after Dispose.
		/// All GetMethodID lookups in this class are made against it.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_getDraft;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetDraft in a delegate through JNINativeWrapper.CreateDelegate and keeps
		/// it in a static field, so every request after the first returns the same delegate
		/// instance. The Func type lists the JNI environment, the Java this, and the returned
		/// object handle.
		/// </summary>
		static Delegate GetGetDraftHandler ()
		{
			if (cb_getDraft == null)
				cb_getDraft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDraft);
			return cb_getDraft;
		}

		/// <summary>
		/// Inbound path for getDraft: it resolves the managed object behind native__this without
		/// taking ownership of that reference, which belongs to the calling Java frame, and then
		/// reads Draft from it.
		/// </summary>
		static IntPtr n_GetDraft (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the Java caller a new local reference to the ticket's peer
			// object.
			return JNIEnv.ToLocalJniHandle (__this.Draft);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance caches of the JNI method IDs for the Draft getter and setter. IntPtr.Zero
		/// means not yet looked up; each is filled on first use of its accessor and reused
		/// afterwards.
		/// </summary>
		IntPtr id_getDraft;
		IntPtr id_setDraft_Lcom_belrovo_android_api_GTicket_;
		/// <summary>
		/// Both accessors call the Java getter or setter on the wrapped object, so the value lives
		/// on the Java side and nothing is stored in this wrapper.
		/// </summary>
		public unsafe global::com.belrovo.android.api.GTicket Draft {
			get {
				if (id_getDraft == IntPtr.Zero)
					id_getDraft = JNIEnv.GetMethodID (class_ref, "getDraft", "()Lcom/belrovo/android/api/GTicket;");
				// The call returns a fresh local reference, and TransferLocalRef gives it to
				// GetObject so the resulting wrapper becomes responsible for it; a Java null
				// result comes back as a null GTicket.
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (Handle, id_getDraft), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setDraft_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
					id_setDraft_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "setDraft", "(Lcom/belrovo/android/api/GTicket;)V");
				JValue* __args = stackalloc JValue[1];
				// A null value is sent as IntPtr.Zero, which JNI treats as Java null, so Draft =
				// null passes null to setDraft.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setDraft_Lcom_belrovo_android_api_GTicket_, __args);
			}
		}

		static Delegate cb_setDraft_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetSetDraft_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_setDraft_Lcom_belrovo_android_api_GTicket_ == null)
				cb_setDraft_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDraft_Lcom_belrovo_android_api_GTicket_);
			return cb_setDraft_Lcom_belrovo_android_api_GTicket_;
		}

		/// <summary>
		/// Inbound path for setDraft: the target and the ticket are both wrapped with DoNotTransfer
		/// because their references are owned by the Java caller and must not be deleted by the
		/// wrappers. Nothing is returned, matching the V in the signature.
		/// </summary>
		static void n_SetDraft_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draft = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getFavorites;
#pragma warning disable 0169
		static Delegate GetGetFavoritesHandler ()
		{
			if (cb_getFavorites == null)
				cb_getFavorites = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFavorites);
			return cb_getFavorites;
		}

		/// <summary>
		/// Inbound getFavorites: returns the managed implementation's GArray to the Java caller as
		/// a local handle.
		/// </summary>
		static IntPtr n_GetFavorites (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Favorites);
		}
#pragma warning restore 0169

		IntPtr id_getFavorites;
		/// <summary>
		/// Read-only, and every read calls getFavorites on the Java object again; the result is not
		/// cached here.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Favorites {
			get {
				if (id_getFavorites == IntPtr.Zero)
					id_getFavorites = JNIEnv.GetMethodID (class_ref, "getFavorites", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getFavorites), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addFavorite_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetAddFavorite_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_addFavorite_Lcom_belrovo_android_api_GTicket_ == null)
				cb_addFavorite_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFavorite_Lcom_belrovo_android_api_GTicket_);
			return cb_addFavorite_Lcom_belrovo_android_api_GTicket_;
		}

		static void n_AddFavorite_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFavorite (p0);
		}
#pragma warning restore 0169

		IntPtr id_addFavorite_Lcom_belrovo_android_api_GTicket_;
		/// <summary>
		/// Sends the ticket to the Java addFavorite method. The signature string must match the
		/// Java declaration exactly, or GetMethodID throws on the first call.
		/// </summary>
		public unsafe void AddFavorite (global::com.belrovo.android.api.GTicket p0)
		{
			if (id_addFavorite_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
				id_addFavorite_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "addFavorite", "(Lcom/belrovo/android/api/GTicket;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object reaches the peer handle of the managed ticket; a null
			// ticket goes across as IntPtr.Zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addFavorite_Lcom_belrovo_android_api_GTicket_, __args);
		}

		static Delegate cb_findMatch_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetFindMatch_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_findMatch_Lcom_belrovo_android_api_GTicket_ == null)
				cb_findMatch_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindMatch_Lcom_belrovo_android_api_GTicket_);
			return cb_findMatch_Lcom_belrovo_android_api_GTicket_;
		}

		static IntPtr n_FindMatch_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindMatch (p0));
		}
#pragma warning restore 0169

		IntPtr id_findMatch_Lcom_belrovo_android_api_GTicket_;
		/// <summary>
		/// Passes the ticket to findMatch and wraps the ticket it returns. The GTicket descriptor
		/// appears twice in the signature, once for the argument and once for the return type.
		/// </summary>
		public unsafe global::com.belrovo.android.api.GTicket FindMatch (global::com.belrovo.android.api.GTicket p0)
		{
			if (id_findMatch_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
				id_findMatch_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "findMatch", "(Lcom/belrovo/android/api/GTicket;)Lcom/belrovo/android/api/GTicket;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned local reference is owned by the new wrapper through TransferLocalRef; a
			// Java null return gives a null GTicket.
			return global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (JNIEnv.CallObjectMethod (Handle, id_findMatch_Lcom_belrovo_android_api_GTicket_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasFavorite_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetHasFavorite_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_hasFavorite_Lcom_belrovo_android_api_GTicket_ == null)
				cb_hasFavorite_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasFavorite_Lcom_belrovo_android_api_GTicket_);
			return cb_hasFavorite_Lcom_belrovo_android_api_GTicket_;
		}

		/// <summary>
		/// Booleans cross JNI as primitives, so the managed result is returned as is, with no
		/// handle conversion.
		/// </summary>
		static bool n_HasFavorite_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HasFavorite (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasFavorite_Lcom_belrovo_android_api_GTicket_;
		/// <summary>
		/// The trailing Z in the signature declares a Java boolean return, which is why
		/// CallBooleanMethod is used here rather than CallObjectMethod.
		/// </summary>
		public unsafe bool HasFavorite (global::com.belrovo.android.api.GTicket p0)
		{
			if (id_hasFavorite_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
				id_hasFavorite_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "hasFavorite", "(Lcom/belrovo/android/api/GTicket;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_hasFavorite_Lcom_belrovo_android_api_GTicket_, __args);
		}

		static Delegate cb_moveFavorite_II;
#pragma warning disable 0169
		static Delegate GetMoveFavorite_IIHandler ()
		{
			if (cb_moveFavorite_II == null)
				cb_moveFavorite_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_MoveFavorite_II);
			return cb_moveFavorite_II;
		}

		/// <summary>
		/// Primitive int arguments arrive already converted, so only the target object needs
		/// wrapping before MoveFavorite is called.
		/// </summary>
		static void n_MoveFavorite_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveFavorite (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_moveFavorite_II;
		public unsafe void MoveFavorite (int p0, int p1)
		{
			if (id_moveFavorite_II == IntPtr.Zero)
				id_moveFavorite_II = JNIEnv.GetMethodID (class_ref, "moveFavorite", "(II)V");
			// Slot order follows the (II)V signature. MoveFavorite(2, 5) stores 2 in __args[0] and
			// 5 in __args[1], so Java receives moveFavorite(2, 5); swapping the slots would swap
			// the arguments without any error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_moveFavorite_II, __args);
		}

		static Delegate cb_removeFavorite_Lcom_belrovo_android_api_GTicket_;
#pragma warning disable 0169
		static Delegate GetRemoveFavorite_Lcom_belrovo_android_api_GTicket_Handler ()
		{
			if (cb_removeFavorite_Lcom_belrovo_android_api_GTicket_ == null)
				cb_removeFavorite_Lcom_belrovo_android_api_GTicket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFavorite_Lcom_belrovo_android_api_GTicket_);
			return cb_removeFavorite_Lcom_belrovo_android_api_GTicket_;
		}

		static void n_RemoveFavorite_Lcom_belrovo_android_api_GTicket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFavorite (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeFavorite_Lcom_belrovo_android_api_GTicket_;
		/// <summary>
		/// Overload that removes by ticket. It must keep the JNI signature
		/// (Lcom/belrovo/android/api/GTicket;)V so it is not confused with the int overload.
		/// </summary>
		public unsafe void RemoveFavorite (global::com.belrovo.android.api.GTicket p0)
		{
			// This overload keeps its own method-ID field, separate from id_removeFavorite_I,
			// because the two Java overloads share a name and differ only in signature, so one
			// cached ID cannot serve both.
			if (id_removeFavorite_Lcom_belrovo_android_api_GTicket_ == IntPtr.Zero)
				id_removeFavorite_Lcom_belrovo_android_api_GTicket_ = JNIEnv.GetMethodID (class_ref, "removeFavorite", "(Lcom/belrovo/android/api/GTicket;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeFavorite_Lcom_belrovo_android_api_GTicket_, __args);
		}

		static Delegate cb_removeFavorite_I;
#pragma warning disable 0169
		static Delegate GetRemoveFavorite_IHandler ()
		{
			if (cb_removeFavorite_I == null)
				cb_removeFavorite_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveFavorite_I);
			return cb_removeFavorite_I;
		}

		/// <summary>
		/// C# overload resolution picks RemoveFavorite(int) because p0 is an int, which keeps this
		/// path apart from the ticket overload.
		/// </summary>
		static void n_RemoveFavorite_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFavorite (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeFavorite_I;
		public unsafe void RemoveFavorite (int p0)
		{
			// Looks up the (I)V overload, so RemoveFavorite(3) calls removeFavorite(3) in Java and
			// not the ticket version.
			if (id_removeFavorite_I == IntPtr.Zero)
				id_removeFavorite_I = JNIEnv.GetMethodID (class_ref, "removeFavorite", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeFavorite_I, __args);
		}

		static Delegate cb_updateFavorite_Lcom_belrovo_android_api_GTicket_I;
#pragma warning disable 0169
		static Delegate GetUpdateFavorite_Lcom_belrovo_android_api_GTicket_IHandler ()
		{
			if (cb_updateFavorite_Lcom_belrovo_android_api_GTicket_I == null)
				cb_updateFavorite_Lcom_belrovo_android_api_GTicket_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UpdateFavorite_Lcom_belrovo_android_api_GTicket_I);
			return cb_updateFavorite_Lcom_belrovo_android_api_GTicket_I;
		}

		static void n_UpdateFavorite_Lcom_belrovo_android_api_GTicket_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GTicket p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GTicket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFavorite (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateFavorite_Lcom_belrovo_android_api_GTicket_I;
		/// <summary>
		/// Sends a ticket and an int together. The signature (Lcom/belrovo/android/api/GTicket;I)V
		/// fixes the order as object first, int second.
		/// </summary>
		public unsafe void UpdateFavorite (global::com.belrovo.android.api.GTicket p0, int p1)
		{
			if (id_updateFavorite_Lcom_belrovo_android_api_GTicket_I == IntPtr.Zero)
				id_updateFavorite_Lcom_belrovo_android_api_GTicket_I = JNIEnv.GetMethodID (class_ref, "updateFavorite", "(Lcom/belrovo/android/api/GTicket;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int goes in slot 1, after the ticket handle. UpdateFavorite(t, 4) fills
			// __args[0] with t's handle and __args[1] with 4.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_updateFavorite_Lcom_belrovo_android_api_GTicket_I, __args);
		}

		static Delegate cb_getContextKeys;
#pragma warning disable 0169
		static Delegate GetGetContextKeysHandler ()
		{
			if (cb_getContextKeys == null)
				cb_getContextKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextKeys);
			return cb_getContextKeys;
		}

		static IntPtr n_GetContextKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IEnumeration is turned into a local handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ContextKeys);
		}
#pragma warning restore 0169

		IntPtr id_getContextKeys;
		/// <summary>
		/// Wraps the returned java.util.Enumeration as IEnumeration, and the wrapper owns the local
		/// reference through TransferLocalRef.
		/// </summary>
		public unsafe global::Java.Util.IEnumeration ContextKeys {
			get {
				if (id_getContextKeys == IntPtr.Zero)
					id_getContextKeys = JNIEnv.GetMethodID (class_ref, "getContextKeys", "()Ljava/util/Enumeration;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getContextKeys), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listeners);
		}
#pragma warning restore 0169

		IntPtr id_getListeners;
		/// <summary>
		/// Works the same way as Favorites: it calls getListeners on each read and wraps the
		/// GArray, with no caching on the managed side.
		/// </summary>
		public unsafe global::com.belrovo.android.core.GArray Listeners {
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				return global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray> (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_addListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_addListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_addListener_Lcom_belrovo_android_api_GEventListener_;
		}

		static bool n_AddListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped as the IGEventListener interface type, so GetObject
			// returns an interface-typed wrapper for the Java object.
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AddListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// Returns the Java method's boolean result unchanged. The listener is sent as its peer
		/// handle, or as Java null when p0 is null.
		/// </summary>
		public unsafe bool AddListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_addListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_associateContext_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAssociateContext_JLjava_lang_Object_Handler ()
		{
			if (cb_associateContext_JLjava_lang_Object_ == null)
				cb_associateContext_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_AssociateContext_JLjava_lang_Object_);
			return cb_associateContext_JLjava_lang_Object_;
		}

		/// <summary>
		/// The long arrives as a primitive, matching J in the signature. The object in native_p1 is
		/// wrapped as a plain Java.Lang.Object because the signature accepts any object.
		/// </summary>
		static void n_AssociateContext_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AssociateContext (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_associateContext_JLjava_lang_Object_;
		public unsafe void AssociateContext (long p0, global::Java.Lang.Object p1)
		{
			if (id_associateContext_JLjava_lang_Object_ == IntPtr.Zero)
				id_associateContext_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "associateContext", "(JLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			// The long goes into slot 0 as a 64-bit JValue and the object handle into slot 1,
			// matching (JLjava/lang/Object;)V. AssociateContext(7, o) passes 7 and o's handle.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_associateContext_JLjava_lang_Object_, __args);
		}

		static Delegate cb_clearContext_J;
#pragma warning disable 0169
		static Delegate GetClearContext_JHandler ()
		{
			if (cb_clearContext_J == null)
				cb_clearContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ClearContext_J);
			return cb_clearContext_J;
		}

		static void n_ClearContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearContext_J;
		/// <summary>
		/// Calls clearContext with the 64-bit key; J in the signature is the JNI code for long.
		/// </summary>
		public unsafe void ClearContext (long p0)
		{
			if (id_clearContext_J == IntPtr.Zero)
				id_clearContext_J = JNIEnv.GetMethodID (class_ref, "clearContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_clearContext_J, __args);
		}

		static Delegate cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
#pragma warning disable 0169
		static Delegate GetDeriveContext_Lcom_belrovo_android_api_GEventSink_Handler ()
		{
			if (cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ == null)
				cb_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeriveContext_Lcom_belrovo_android_api_GEventSink_);
			return cb_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		}

		static void n_DeriveContext_Lcom_belrovo_android_api_GEventSink_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventSink p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventSink> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeriveContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_deriveContext_Lcom_belrovo_android_api_GEventSink_;
		/// <summary>
		/// Passes the sink to deriveContext as its peer handle, or as Java null when p0 is null.
		/// </summary>
		public unsafe void DeriveContext (global::com.belrovo.android.api.IGEventSink p0)
		{
			if (id_deriveContext_Lcom_belrovo_android_api_GEventSink_ == IntPtr.Zero)
				id_deriveContext_Lcom_belrovo_android_api_GEventSink_ = JNIEnv.GetMethodID (class_ref, "deriveContext", "(Lcom/belrovo/android/api/GEventSink;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deriveContext_Lcom_belrovo_android_api_GEventSink_, __args);
		}

		static Delegate cb_getContext_J;
#pragma warning disable 0169
		static Delegate GetGetContext_JHandler ()
		{
			if (cb_getContext_J == null)
				cb_getContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetContext_J);
			return cb_getContext_J;
		}

		/// <summary>
		/// The long key passes straight through, and the managed result is returned to Java as a
		/// new local handle.
		/// </summary>
		static IntPtr n_GetContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContext (p0));
		}
#pragma warning restore 0169

		IntPtr id_getContext_J;
		/// <summary>
		/// Looks up the object stored for a long key through getContext; a Java null result comes
		/// back as null.
		/// </summary>
		public unsafe global::Java.Lang.Object GetContext (long p0)
		{
			if (id_getContext_J == IntPtr.Zero)
				id_getContext_J = JNIEnv.GetMethodID (class_ref, "getContext", "(J)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContext_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasContext_J;
#pragma warning disable 0169
		static Delegate GetHasContext_JHandler ()
		{
			if (cb_hasContext_J == null)
				cb_hasContext_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_HasContext_J);
			return cb_hasContext_J;
		}

		static bool n_HasContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasContext_J;
		/// <summary>
		/// Asks hasContext whether the key is present and returns the Java boolean as is.
		/// </summary>
		public unsafe bool HasContext (long p0)
		{
			if (id_hasContext_J == IntPtr.Zero)
				id_hasContext_J = JNIEnv.GetMethodID (class_ref, "hasContext", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_hasContext_J, __args);
		}

		static Delegate cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_belrovo_android_api_GEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_belrovo_android_api_GEventListener_ == null)
				cb_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Lcom_belrovo_android_api_GEventListener_);
			return cb_removeListener_Lcom_belrovo_android_api_GEventListener_;
		}

		static bool n_RemoveListener_Lcom_belrovo_android_api_GEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.IGEventListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_api_GEventListener_;
		/// <summary>
		/// The reverse of AddListener: it sends the listener handle to removeListener and returns
		/// the Java boolean result.
		/// </summary>
		public unsafe bool RemoveListener (global::com.belrovo.android.api.IGEventListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_api_GEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_api_GEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/belrovo/android/api/GEventListener;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Lcom_belrovo_android_api_GEventListener_, __args);
		}

		static Delegate cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_Handler ()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		}

		/// <summary>
		/// Inbound eventsOccurred: both object arguments are wrapped without taking ownership, and
		/// the ints p1 and p2 pass straight through in the same order.
		/// </summary>
		static void n_EventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::com.belrovo.android.api.IGFavoritesManager __this = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.IGFavoritesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.api.GBelrovo p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.api.GBelrovo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EventsOccurred (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_;
		public unsafe void EventsOccurred (global::com.belrovo.android.api.GBelrovo p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "eventsOccurred", "(Lcom/belrovo/android/api/GBelrovo;IILjava/lang/Object;)V");
			// Four slots are needed to match the signature (GBelrovo;IILjava/lang/Object;)V.
			// Reordering them would pass wrong types to the JNI call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Slot 3 takes the trailing object. EventsOccurred(g, 1, 2, null) fills the slots with
			// g's handle, 1, 2 and IntPtr.Zero.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_eventsOccurred_Lcom_belrovo_android_api_GBelrovo_IILjava_lang_Object_, __args);
		}
	}
}
