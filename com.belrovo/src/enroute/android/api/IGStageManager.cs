/*
 * Exposes a Java stage manager object to C#. The interface declares stage and task queries, stage
 * navigation, task begin and end, and session setup, and inherits listener members from GSource
 * and GListener; each member's Register attribute binds it to a Java method name and JNI
 * signature. IGStageManagerInvoker wraps a JNI handle to a Java object that implements the
 * interface. Its constructor checks the object's type and pins the object's runtime class, and
 * each member looks up its Java method ID on that class once, caches it per instance, packs any
 * arguments into JValues and calls through JNIEnv. The static n_ methods run the other way: they
 * turn raw JNI pointers back into managed objects without taking ownership and forward the call to
 * the interface member, and Dispose releases the class reference the constructor took.
 */
using System;

using Android.Runtime;
using com.belrovo.android.core;
using com.belrovo.android.toolbox.listener;

namespace com.belrovo.enroute.android.api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']"
	[Register("com/belrovo/enroute/android/api/GStageManager", "", "com.belrovo.enroute.android.api.IGStageManagerInvoker")]
	public partial interface IGStageManager : GSource, GListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getCurrentStage' and count(parameter)=0]"
		[Register("getCurrentStage", "()I", "")]
		int CurrentStage
		{
			// Read-only. The Register attribute binds this getter to Java getCurrentStage with
			// signature ()I, which takes no arguments and returns an int.
			get;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getCurrentTaskIndex' and count(parameter)=0]"
		[Register("getCurrentTaskIndex", "()I", "")]
		int CurrentTaskIndex
		{
			// Bound to getCurrentTaskIndex, ()I; the interface itself places no range on the index
			// it reports.
			get;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getCurrentTaskSubstage' and count(parameter)=0]"
		[Register("getCurrentTaskSubstage", "()I", "")]
		int CurrentTaskSubstage
		{
			// Bound to getCurrentTaskSubstage, ()I.
			get;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getStageCount' and count(parameter)=0]"
		[Register("getStageCount", "()I", "")]
		int StageCount
		{
			// Bound to getStageCount, ()I.
			get;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getStagesPerTask' and count(parameter)=0]"
		[Register("getStagesPerTask", "()I", "")]
		int StagesPerTask
		{
			// Bound to getStagesPerTask, ()I; nothing here ties it arithmetically to StageCount or
			// TaskCount.
			get;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getTaskCount' and count(parameter)=0]"
		[Register("getTaskCount", "()I", "")]
		int TaskCount
		{
			// Bound to getTaskCount, ()I.
			get;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='beginTask' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GTask']]"
		[Register("beginTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z", "")]
		bool BeginTask(GTask task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='endTask' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GTask']]"
		[Register("endTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z", "")]
		bool EndTask(GTask task);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getTask' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("getTask", "(I)Lcom/belrovo/enroute/android/api/GTask;", "")]
		GTask GetTask(int index);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='goToStage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("goToStage", "(I)I", "")]
		int GoToStage(int stage);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='nextStage' and count(parameter)=0]"
		[Register("nextStage", "()I", "")]
		int NextStage();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='nextTask' and count(parameter)=0]"
		[Register("nextTask", "()V", "")]
		void NextTask();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='previousStage' and count(parameter)=0]"
		[Register("previousStage", "()I", "")]
		int PreviousStage();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='setSession' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GSession']]"
		[Register("setSession", "(Lcom/belrovo/enroute/android/api/GSession;)V", "")]
		void SetSession(IGSession session);
	}

	/// <summary>
	/// DoNotGenerateAcw = true means no Java callable wrapper is produced for this class, because
	/// it only wraps Java objects that already implement GStageManager.
	/// </summary>
	[global::Android.Runtime.Register("com/belrovo/enroute/android/api/GStageManager", DoNotGenerateAcw = true)]
	internal class IGStageManagerInvoker : global::Java.Lang.Object, IGStageManager
	{

		/// <summary>
		/// Class reference for the GStageManager interface, looked up once when this type is first
		/// used; only Validate reads it, to test that an incoming handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/belrovo/enroute/android/api/GStageManager");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object. The constructor
		/// sets it and Dispose releases it, and every GetMethodID call below searches this class,
		/// so the IDs resolve against the implementing class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the Java.Lang.Object base the runtime class reference; after Dispose this is
		/// IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker's own managed type to the base class.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(IGStageManagerInvoker); }
		}

		/// <summary>
		/// Turns a raw handle into the managed interface through the runtime's object lookup;
		/// transfer says whether the caller's reference is handed over to the result.
		/// </summary>
		public static IGStageManager GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGStageManager>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle to an
		/// object that doesn't implement GStageManager therefore throws InvalidCastException naming
		/// its actual Java class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.belrovo.enroute.android.api.GStageManager"));
			// Returns the handle unchanged so the check can sit inline in the base constructor
			// argument.
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then zeroes the field so that a
		/// second Dispose skips the delete. The cached method IDs are left in place because JNI
		/// method IDs are not references and need no release.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base releases the object handle itself, after the class reference is gone.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Validate runs first, so an incompatible handle never reaches the base constructor.
		/// </summary>
		public IGStageManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current JNI
			// call frame. It is promoted to a global reference for use across later calls, and the
			// local one is deleted at once to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCurrentStage callback; it stays null until
		/// the handler below first runs.
		/// </summary>
		static Delegate cb_getCurrentStage;
#pragma warning disable 0169
		static Delegate GetGetCurrentStageHandler()
		{
			if (cb_getCurrentStage == null)
				cb_getCurrentStage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentStage);
			return cb_getCurrentStage;
		}

		/// <summary>
		/// Entry point from Java. It recovers the managed object behind native__this with
		/// DoNotTransfer, so the Java caller keeps its reference, and returns the property value as
		/// the JNI int.
		/// </summary>
		static int n_GetCurrentStage(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentStage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getCurrentStage, where IntPtr.Zero means it has not been looked up
		/// yet. It is an instance field because class_ref can differ from one wrapped object to
		/// another.
		/// </summary>
		IntPtr id_getCurrentStage;
		public unsafe int CurrentStage
		{
			get
			{
				if (id_getCurrentStage == IntPtr.Zero)
					id_getCurrentStage = JNIEnv.GetMethodID(class_ref, "getCurrentStage", "()I");
				// Calls Java on every read, so the value is never held on the managed side.
				return JNIEnv.CallIntMethod(Handle, id_getCurrentStage);
			}
		}

		/// <summary>
		/// Same pattern as getCurrentStage: a cached callback delegate, a Java entry point, a
		/// per-instance method ID, and a Java call on each read.
		/// </summary>
		static Delegate cb_getCurrentTaskIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentTaskIndexHandler()
		{
			if (cb_getCurrentTaskIndex == null)
				cb_getCurrentTaskIndex = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentTaskIndex);
			return cb_getCurrentTaskIndex;
		}

		static int n_GetCurrentTaskIndex(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentTaskIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getCurrentTaskIndex method ID.
		/// </summary>
		IntPtr id_getCurrentTaskIndex;
		public unsafe int CurrentTaskIndex
		{
			get
			{
				if (id_getCurrentTaskIndex == IntPtr.Zero)
					id_getCurrentTaskIndex = JNIEnv.GetMethodID(class_ref, "getCurrentTaskIndex", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getCurrentTaskIndex);
			}
		}

		/// <summary>
		/// getCurrentTaskSubstage follows the same callback, cache and call pattern.
		/// </summary>
		static Delegate cb_getCurrentTaskSubstage;
#pragma warning disable 0169
		static Delegate GetGetCurrentTaskSubstageHandler()
		{
			if (cb_getCurrentTaskSubstage == null)
				cb_getCurrentTaskSubstage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentTaskSubstage);
			return cb_getCurrentTaskSubstage;
		}

		static int n_GetCurrentTaskSubstage(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentTaskSubstage;
		}
#pragma warning restore 0169

		IntPtr id_getCurrentTaskSubstage;
		public unsafe int CurrentTaskSubstage
		{
			get
			{
				if (id_getCurrentTaskSubstage == IntPtr.Zero)
					id_getCurrentTaskSubstage = JNIEnv.GetMethodID(class_ref, "getCurrentTaskSubstage", "()I");
				// CallIntMethod is used because the signature ends in I.
				return JNIEnv.CallIntMethod(Handle, id_getCurrentTaskSubstage);
			}
		}

		/// <summary>
		/// getStageCount follows the same pattern.
		/// </summary>
		static Delegate cb_getStageCount;
#pragma warning disable 0169
		static Delegate GetGetStageCountHandler()
		{
			if (cb_getStageCount == null)
				cb_getStageCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetStageCount);
			return cb_getStageCount;
		}

		static int n_GetStageCount(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StageCount;
		}
#pragma warning restore 0169

		IntPtr id_getStageCount;
		public unsafe int StageCount
		{
			get
			{
				if (id_getStageCount == IntPtr.Zero)
					id_getStageCount = JNIEnv.GetMethodID(class_ref, "getStageCount", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getStageCount);
			}
		}

		/// <summary>
		/// getStagesPerTask follows the same pattern.
		/// </summary>
		static Delegate cb_getStagesPerTask;
#pragma warning disable 0169
		static Delegate GetGetStagesPerTaskHandler()
		{
			if (cb_getStagesPerTask == null)
				cb_getStagesPerTask = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetStagesPerTask);
			return cb_getStagesPerTask;
		}

		static int n_GetStagesPerTask(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StagesPerTask;
		}
#pragma warning restore 0169

		IntPtr id_getStagesPerTask;
		public unsafe int StagesPerTask
		{
			get
			{
				if (id_getStagesPerTask == IntPtr.Zero)
					id_getStagesPerTask = JNIEnv.GetMethodID(class_ref, "getStagesPerTask", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getStagesPerTask);
			}
		}

		/// <summary>
		/// getTaskCount follows the same pattern.
		/// </summary>
		static Delegate cb_getTaskCount;
#pragma warning disable 0169
		static Delegate GetGetTaskCountHandler()
		{
			if (cb_getTaskCount == null)
				cb_getTaskCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetTaskCount);
			return cb_getTaskCount;
		}

		static int n_GetTaskCount(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaskCount;
		}
#pragma warning restore 0169

		IntPtr id_getTaskCount;
		public unsafe int TaskCount
		{
			get
			{
				if (id_getTaskCount == IntPtr.Zero)
					id_getTaskCount = JNIEnv.GetMethodID(class_ref, "getTaskCount", "()I");
				// Like the other getters, this reads the Java value fresh, so two reads can differ
				// if Java state changes between them.
				return JNIEnv.CallIntMethod(Handle, id_getTaskCount);
			}
		}

		/// <summary>
		/// Cached delegate for the beginTask callback, typed to take the JNI environment, this and
		/// one object handle, and to return bool.
		/// </summary>
		static Delegate cb_beginTask_Lcom_belrovo_enroute_android_api_GTask_;
#pragma warning disable 0169
		static Delegate GetBeginTask_Lcom_belrovo_enroute_android_api_GTask_Handler()
		{
			if (cb_beginTask_Lcom_belrovo_enroute_android_api_GTask_ == null)
				cb_beginTask_Lcom_belrovo_enroute_android_api_GTask_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_BeginTask_Lcom_belrovo_enroute_android_api_GTask_);
			return cb_beginTask_Lcom_belrovo_enroute_android_api_GTask_;
		}

		/// <summary>
		/// The receiver and the GTask argument are both wrapped with DoNotTransfer, and the bool
		/// returned by BeginTask becomes the JNI boolean result.
		/// </summary>
		static bool n_BeginTask_Lcom_belrovo_enroute_android_api_GTask_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask>(native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BeginTask(p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the beginTask method ID; the signature takes one GTask and
		/// returns Z, a boolean.
		/// </summary>
		IntPtr id_beginTask_Lcom_belrovo_enroute_android_api_GTask_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='beginTask' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GTask']]"
		public unsafe bool BeginTask(global::com.belrovo.enroute.android.api.GTask p0)
		{
			if (id_beginTask_Lcom_belrovo_enroute_android_api_GTask_ == IntPtr.Zero)
				id_beginTask_Lcom_belrovo_enroute_android_api_GTask_ = JNIEnv.GetMethodID(class_ref, "beginTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z");
			// One JValue per Java parameter, in signature order. stackalloc keeps the array on the
			// stack for this call only, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			// CallBooleanMethod matches the Z return type in the signature.
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_beginTask_Lcom_belrovo_enroute_android_api_GTask_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the endTask callback, with the same shape as beginTask.
		/// </summary>
		static Delegate cb_endTask_Lcom_belrovo_enroute_android_api_GTask_;
#pragma warning disable 0169
		static Delegate GetEndTask_Lcom_belrovo_enroute_android_api_GTask_Handler()
		{
			if (cb_endTask_Lcom_belrovo_enroute_android_api_GTask_ == null)
				cb_endTask_Lcom_belrovo_enroute_android_api_GTask_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_EndTask_Lcom_belrovo_enroute_android_api_GTask_);
			return cb_endTask_Lcom_belrovo_enroute_android_api_GTask_;
		}

		/// <summary>
		/// Mirrors n_BeginTask: it wraps both handles without taking ownership and forwards the
		/// call to EndTask.
		/// </summary>
		static bool n_EndTask_Lcom_belrovo_enroute_android_api_GTask_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.GTask p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask>(native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EndTask(p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_endTask_Lcom_belrovo_enroute_android_api_GTask_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='endTask' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GTask']]"
		public unsafe bool EndTask(global::com.belrovo.enroute.android.api.GTask p0)
		{
			if (id_endTask_Lcom_belrovo_enroute_android_api_GTask_ == IntPtr.Zero)
				id_endTask_Lcom_belrovo_enroute_android_api_GTask_ = JNIEnv.GetMethodID(class_ref, "endTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z");
			// A single argument slot holds the task handle.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_endTask_Lcom_belrovo_enroute_android_api_GTask_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getTask callback, which takes an int index and returns an object
		/// handle.
		/// </summary>
		static Delegate cb_getTask_I;
#pragma warning disable 0169
		static Delegate GetGetTask_IHandler()
		{
			if (cb_getTask_I == null)
				cb_getTask_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetTask_I);
			return cb_getTask_I;
		}

		/// <summary>
		/// Entry point from Java: the index arrives as a plain int and needs no conversion.
		/// </summary>
		static IntPtr n_GetTask_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned task, which the
			// Java side owns once the callback returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetTask(p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getTask method ID with signature
		/// (I)Lcom/belrovo/enroute/android/api/GTask;.
		/// </summary>
		IntPtr id_getTask_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='getTask' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe global::com.belrovo.enroute.android.api.GTask GetTask(int p0)
		{
			if (id_getTask_I == IntPtr.Zero)
				id_getTask_I = JNIEnv.GetMethodID(class_ref, "getTask", "(I)Lcom/belrovo/enroute/android/api/GTask;");
			JValue* __args = stackalloc JValue[1];
			// The index goes in as an int JValue; for example, GetTask(2) sends 2 as the only
			// argument.
			__args[0] = new JValue(p0);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the managed
			// wrapper, which then owns and releases it, so callers must not delete that handle
			// themselves.
			global::com.belrovo.enroute.android.api.GTask __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.GTask>(JNIEnv.CallObjectMethod(Handle, id_getTask_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the goToStage callback, which takes an int and returns an int.
		/// </summary>
		static Delegate cb_goToStage_I;
#pragma warning disable 0169
		static Delegate GetGoToStage_IHandler()
		{
			if (cb_goToStage_I == null)
				cb_goToStage_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_GoToStage_I);
			return cb_goToStage_I;
		}

		/// <summary>
		/// Forwards the requested stage number as given and returns GoToStage's int result to Java.
		/// </summary>
		static int n_GoToStage_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GoToStage(p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_goToStage_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='goToStage' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int GoToStage(int p0)
		{
			if (id_goToStage_I == IntPtr.Zero)
				id_goToStage_I = JNIEnv.GetMethodID(class_ref, "goToStage", "(I)I");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			// The returned int is whatever Java goToStage yields; nothing here clamps the argument
			// or checks the result against StageCount.
			int __ret = JNIEnv.CallIntMethod(Handle, id_goToStage_I, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the nextStage callback, with no arguments and an int result.
		/// </summary>
		static Delegate cb_nextStage;
#pragma warning disable 0169
		static Delegate GetNextStageHandler()
		{
			if (cb_nextStage == null)
				cb_nextStage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_NextStage);
			return cb_nextStage;
		}

		/// <summary>
		/// Forwards the call to NextStage on the managed object and returns its int.
		/// </summary>
		static int n_NextStage(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.NextStage();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_nextStage;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='nextStage' and count(parameter)=0]"
		public unsafe int NextStage()
		{
			if (id_nextStage == IntPtr.Zero)
				id_nextStage = JNIEnv.GetMethodID(class_ref, "nextStage", "()I");
			// Returns the int that Java nextStage produces, with no further interpretation on this
			// side.
			int __ret = JNIEnv.CallIntMethod(Handle, id_nextStage);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for nextTask. It is an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_nextTask;
#pragma warning disable 0169
		static Delegate GetNextTaskHandler()
		{
			if (cb_nextTask == null)
				cb_nextTask = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_NextTask);
			return cb_nextTask;
		}

		/// <summary>
		/// Forwards the call to NextTask; there is no return value to marshal back.
		/// </summary>
		static void n_NextTask(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NextTask();
		}
#pragma warning restore 0169

		IntPtr id_nextTask;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='nextTask' and count(parameter)=0]"
		public unsafe void NextTask()
		{
			// The ()V signature means no arguments and a void return, hence CallVoidMethod below.
			if (id_nextTask == IntPtr.Zero)
				id_nextTask = JNIEnv.GetMethodID(class_ref, "nextTask", "()V");
			JNIEnv.CallVoidMethod(Handle, id_nextTask);
		}

		/// <summary>
		/// Cached delegate for the previousStage callback, with no arguments and an int result.
		/// </summary>
		static Delegate cb_previousStage;
#pragma warning disable 0169
		static Delegate GetPreviousStageHandler()
		{
			if (cb_previousStage == null)
				cb_previousStage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_PreviousStage);
			return cb_previousStage;
		}

		/// <summary>
		/// Forwards the call to PreviousStage and returns its int to Java.
		/// </summary>
		static int n_PreviousStage(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PreviousStage();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_previousStage;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='previousStage' and count(parameter)=0]"
		public unsafe int PreviousStage()
		{
			if (id_previousStage == IntPtr.Zero)
				id_previousStage = JNIEnv.GetMethodID(class_ref, "previousStage", "()I");
			// Returns Java previousStage's int unchanged.
			int __ret = JNIEnv.CallIntMethod(Handle, id_previousStage);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for setSession, an Action over the receiver and one session handle.
		/// </summary>
		static Delegate cb_setSession_Lcom_belrovo_enroute_android_api_GSession_;
#pragma warning disable 0169
		static Delegate GetSetSession_Lcom_belrovo_enroute_android_api_GSession_Handler()
		{
			if (cb_setSession_Lcom_belrovo_enroute_android_api_GSession_ == null)
				cb_setSession_Lcom_belrovo_enroute_android_api_GSession_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSession_Lcom_belrovo_enroute_android_api_GSession_);
			return cb_setSession_Lcom_belrovo_enroute_android_api_GSession_;
		}

		/// <summary>
		/// The session handle is wrapped as IGSession with DoNotTransfer before it is forwarded to
		/// SetSession.
		/// </summary>
		static void n_SetSession_Lcom_belrovo_enroute_android_api_GSession_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.enroute.android.api.IGSession p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.enroute.android.api.IGSession>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSession(p0);
		}
#pragma warning restore 0169

		IntPtr id_setSession_Lcom_belrovo_enroute_android_api_GSession_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belrovo.enroute.android.api']/interface[@name='GStageManager']/method[@name='setSession' and count(parameter)=1 and parameter[1][@type='com.belrovo.enroute.android.api.GSession']]"
		public unsafe void SetSession(global::com.belrovo.enroute.android.api.IGSession p0)
		{
			if (id_setSession_Lcom_belrovo_enroute_android_api_GSession_ == IntPtr.Zero)
				id_setSession_Lcom_belrovo_enroute_android_api_GSession_ = JNIEnv.GetMethodID(class_ref, "setSession", "(Lcom/belrovo/enroute/android/api/GSession;)V");
			JValue* __args = stackalloc JValue[1];
			// JValue takes the session object's JNI handle as its one argument.
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_setSession_Lcom_belrovo_enroute_android_api_GSession_, __args);
		}

		/// <summary>
		/// Cached delegate for getListeners, a member this interface gets through GSource.
		/// </summary>
		static Delegate cb_getListeners;
#pragma warning disable 0169
		static Delegate GetGetListenersHandler()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetListeners);
			return cb_getListeners;
		}

		/// <summary>
		/// Returns a new local reference to the listener GArray for Java to own.
		/// </summary>
		static IntPtr n_GetListeners(IntPtr jnienv, IntPtr native__this)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Listeners);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getListeners method ID; its signature returns
		/// com/belrovo/android/core/GArray.
		/// </summary>
		IntPtr id_getListeners;
		public unsafe global::com.belrovo.android.core.GArray Listeners
		{
			get
			{
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID(class_ref, "getListeners", "()Lcom/belrovo/android/core/GArray;");
				// TransferLocalRef hands the returned local reference to the GArray wrapper.
				global::com.belrovo.android.core.GArray __ret = global::Java.Lang.Object.GetObject<global::com.belrovo.android.core.GArray>(JNIEnv.CallObjectMethod(Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Cached delegate for addListener; the lowercase member names match the Java names as
		/// declared by the inherited interfaces.
		/// </summary>
		static Delegate cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		static Delegate GetaddListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler()
		{
			if (cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Wraps the GListener argument without taking ownership and returns addListener's bool to
		/// Java.
		/// </summary>
		static bool n_addListener_Lcom_belrovo_android_toolbox_listener_GListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.addListener(p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_;

		/// <summary>
		/// Inherited listener registration; the Java method returns a boolean result, which is
		/// passed back unchanged.
		/// </summary>
		public unsafe bool addListener(global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID(class_ref, "addListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			// One argument slot holds the listener handle, and CallBooleanMethod matches the Z
			// return type.
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_addListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for removeListener, with the same shape as addListener.
		/// </summary>
		static Delegate cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
#pragma warning disable 0169
		static Delegate GetremoveListener_Lcom_belrovo_android_toolbox_listener_GListener_Handler()
		{
			if (cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == null)
				cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_);
			return cb_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;
		}

		/// <summary>
		/// Mirrors the addListener entry point, but forwards the call to removeListener.
		/// </summary>
		static bool n_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GListener p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.removeListener(p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_;

		/// <summary>
		/// Inherited listener removal; it returns the Java boolean result unchanged.
		/// </summary>
		public unsafe bool removeListener(global::com.belrovo.android.toolbox.listener.GListener p0)
		{
			if (id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ == IntPtr.Zero)
				id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_ = JNIEnv.GetMethodID(class_ref, "removeListener", "(Lcom/belrovo/android/toolbox/listener/GListener;)Z");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_removeListener_Lcom_belrovo_android_toolbox_listener_GListener_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for eventsOccurred, which this type gets through GListener; it takes a
		/// source, two ints and two objects and returns void.
		/// </summary>
		static Delegate cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GeteventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_Handler()
		{
			if (cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == null)
				cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>)n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_);
			return cb_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Each of the three object handles is wrapped with DoNotTransfer, while the two ints pass
		/// through unchanged.
		/// </summary>
		static void n_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::com.belrovo.enroute.android.api.IGStageManager __this = global::Java.Lang.Object.GetObject<com.belrovo.enroute.android.api.IGStageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::com.belrovo.android.toolbox.listener.GSource p0 = global::Java.Lang.Object.GetObject<global::com.belrovo.android.toolbox.listener.GSource>(native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p4, JniHandleOwnership.DoNotTransfer);
			__this.eventsOccurred(p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_;

		/// <summary>
		/// Lets the wrapped Java object be handed events as a listener, with arguments passed
		/// through as given.
		/// </summary>
		public unsafe void eventsOccurred(global::com.belrovo.android.toolbox.listener.GSource p0, int p1, int p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			if (id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "eventsOccurred", "(Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V");
			// Five slots in signature order: source, int, int, object, object. Any reordering
			// would misalign with
			// (Lcom/belrovo/android/toolbox/listener/GSource;IILjava/lang/Object;Ljava/lang/Object;)V.
			JValue* __args = stackalloc JValue[5];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			__args[2] = new JValue(p2);
			__args[3] = new JValue(p3);
			__args[4] = new JValue(p4);
			// CallVoidMethod is used because the signature ends in V.
			JNIEnv.CallVoidMethod(Handle, id_eventsOccurred_Lcom_belrovo_android_toolbox_listener_GSource_IILjava_lang_Object_Ljava_lang_Object_, __args);
		}
	}
}
