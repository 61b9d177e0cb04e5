using System;
using Android.Runtime;

namespace com.belrovo.enroute.android.api
{
	/// <summary>
	/// Binds this interface to the Java type GStageManager. It is both a listener source and a
	/// listener, so it can send and receive events through that toolbox.
	/// </summary>
	[Register ("com/belrovo/enroute/android/api/GStageManager", "", "com.belrovo.enroute.android.api.IGStageManagerInvoker")]
	public interface IGStageManager : global::com.belrovo.android.toolbox.listener.GSource, global::com.belrovo.android.toolbox.listener.GListener, global::com.belrovo.android.core.GCommon, IJavaObject, IDisposable
	{
		/// <summary>
		/// All stage and task positions are plain Java ints exposed as read-only properties. They
		/// change only through the methods below.
		/// </summary>
		int CurrentStage {
			[Register ("getCurrentStage", "()I", "GetGetCurrentStageHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")] get;
		}

		int CurrentTaskIndex {
			[Register ("getCurrentTaskIndex", "()I", "GetGetCurrentTaskIndexHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")] get;
		}

		int CurrentTaskSubstage {
			[Register ("getCurrentTaskSubstage", "()I", "GetGetCurrentTaskSubstageHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")] get;
		}

		int StageCount {
			[Register ("getStageCount", "()I", "GetGetStageCountHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")] get;
		}

		int StagesPerTask {
			[Register ("getStagesPerTask", "()I", "GetGetStagesPerTaskHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")] get;
		}

		int TaskCount {
			[Register ("getTaskCount", "()I", "GetGetTaskCountHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")] get;
		}

		/// <summary>
		/// Takes the concrete GTask class rather than an interface, so the argument must be that
		/// bound type or derive from it.
		/// </summary>
		[Register ("beginTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z", "GetBeginTask_Lcom_belrovo_enroute_android_api_GTask_Handler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		bool BeginTask (global::com.belrovo.enroute.android.api.GTask p0);

		[Register ("endTask", "(Lcom/belrovo/enroute/android/api/GTask;)Z", "GetEndTask_Lcom_belrovo_enroute_android_api_GTask_Handler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		bool EndTask (global::com.belrovo.enroute.android.api.GTask p0);

		[Register ("getTask", "(I)Lcom/belrovo/enroute/android/api/GTask;", "GetGetTask_IHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		global::com.belrovo.enroute.android.api.GTask GetTask (int p0);

		/// <summary>
		/// Returns an int per the "(I)I" signature, separate from the CurrentStage property.
		/// </summary>
		[Register ("goToStage", "(I)I", "GetGoToStage_IHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		int GoToStage (int p0);

		[Register ("nextStage", "()I", "GetNextStageHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		int NextStage ();

		[Register ("nextTask", "()V", "GetNextTaskHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		void NextTask ();

		[Register ("previousStage", "()I", "GetPreviousStageHandler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		int PreviousStage ();

		/// <summary>
		/// Bound as a method rather than a property setter because there is no matching getSession
		/// getter to pair it with.
		/// </summary>
		[Register ("setSession", "(Lcom/belrovo/enroute/android/api/GSession;)V", "GetSetSession_Lcom_belrovo_enroute_android_api_GSession_Handler:com.belrovo.enroute.android.api.IGStageManagerInvoker, EnRouteApi.Android")]
		void SetSession (global::com.belrovo.enroute.android.api.IGSession p0);
	}
}
